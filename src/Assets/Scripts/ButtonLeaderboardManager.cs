/*
 * Hides the three best-score buttons at start on Windows Phone 8 and Windows Store players; other
 * platforms keep them.
 */
using UnityEngine;

public class ButtonLeaderboardManager : MonoBehaviour {

	void Start () 
	{		
		if (Application.platform == RuntimePlatform.WP8Player || Application.platform == RuntimePlatform.MetroPlayerARM || Application.platform == RuntimePlatform.MetroPlayerX64 || Application.platform == RuntimePlatform.MetroPlayerX86 || Application.platform == RuntimePlatform.WP8Player)
		{		
			GameObject bestScoresButton1 = GameObject.Find ("BestScoresButton1");
			GameObject bestScoresButton2 = GameObject.Find ("BestScoresButton2");
			GameObject bestScoresButton3 = GameObject.Find ("BestScoresButton3");
			
			// Each button must be active in the scene when found, or Find returns null and this
			// throws.
			bestScoresButton1.SetActive(false);
			bestScoresButton2.SetActive(false);
			bestScoresButton3.SetActive(false);
		}
	}
}
