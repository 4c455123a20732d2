/*
 * Keeps one menu music object across scene loads. A duplicate destroys itself, while the first
 * copy removes any InGameMusic object and updates GameMaster's two music flags.
 */
using UnityEngine;

public class MenuMusic : MonoBehaviour {

	// Use this for initialization
	private void Awake() {
		
		if (GameMaster.menuMusicIsPlaying == true) {
		
			Destroy(gameObject);
			
		} else {
			
			GameObject inGameMusic = GameObject.Find("InGameMusic");
			
			if (inGameMusic) {
				Destroy(inGameMusic);
			}
			
			GameMaster.inGameMusicIsPlaying = false;
			GameMaster.menuMusicIsPlaying = true;
			
		}
		
        DontDestroyOnLoad(gameObject);
        
    }
	
}
