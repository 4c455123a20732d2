using UnityEngine;

public class BackKeyToQuit : MonoBehaviour {
	void Update () {
		if ((Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.WP8Player) && Input.GetKey(KeyCode.Escape)) {
			PlayerPrefs.Save();
			Application.Quit();
		}
		if ((Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXEditor) && Input.GetKey(KeyCode.Backspace)) {
			PlayerPrefs.Save();
			Application.Quit();
		}
	}
}
