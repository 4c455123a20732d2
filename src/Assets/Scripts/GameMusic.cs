/*
 * Keeps this object across scene loads, after destroying any object named InGameMusic.
 */
using UnityEngine;

public class GameMusic : MonoBehaviour {

		private void Awake () 
		{
				GameObject otherGO = GameObject.Find ("InGameMusic");
				
				if (otherGO) 
				{
						Destroy (otherGO);
				}
				
				DontDestroyOnLoad (gameObject);
		}
}
