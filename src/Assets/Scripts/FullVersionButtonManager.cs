/*
 * On start, deactivates the FullVersionButton object when GameMaster.fullGameVersion is true;
 * otherwise the button stays as it is.
 */
using UnityEngine;

public class FullVersionButtonManager : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		if (GameMaster.fullGameVersion == true) {
			
			GameObject fullVersionButton = GameObject.Find ("FullVersionButton");
			fullVersionButton.SetActive(false);
			
		}
				
	}
	
}
