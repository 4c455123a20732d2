/*
 * Keeps one in-game music object across scenes: a later copy destroys itself while the flag is
 * set, otherwise it removes MenuMusic and updates both flags.
 */
using UnityEngine;

public class InGameMusic : MonoBehaviour {

		private void Awake () 
		{
				if(GameMaster.inGameMusicIsPlaying)
				{
						Destroy(gameObject);
				}
				
				else
				{
						GameObject otherGO = GameObject.Find ("MenuMusic");
						
						if (otherGO) 
						{
								Destroy (otherGO);
						}
						
						GameMaster.inGameMusicIsPlaying = true;
						GameMaster.menuMusicIsPlaying = false;
				}
				
				DontDestroyOnLoad (gameObject);
		}
}
