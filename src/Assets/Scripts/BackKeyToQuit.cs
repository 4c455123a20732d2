/*
 * Saves PlayerPrefs and quits the application on the back key: Escape on Android and Windows
 * Phone, Backspace on the Windows player and the macOS editor.
 */
using UnityEngine;

public class BackKeyToQuit : MonoBehaviour {
	void Update () {
		if ((Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.WP8Player) && Input.GetKeyDown(KeyCode.Escape)) {
			PlayerPrefs.Save();
			Application.Quit();
		}
		if ((Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXEditor) && Input.GetKeyDown(KeyCode.Backspace)) {
			PlayerPrefs.Save();
			Application.Quit();
		}
	}
}
