/*
 * On start, sets the GameTitle label to the localized text of GameMaster.gameTitle.
 */
using UnityEngine;

public class GameTitleManager : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		GameObject gameTitle = GameObject.Find ("GameTitle");
		
		gameTitle.GetComponent<UILabel>().text = Localization.Get (GameMaster.gameTitle);
	
	}
		
}
