/*
 * Opens the in-game menu window through the ButtonMenu object's ButtonsMenus component when the
 * back key is pressed (Escape on Android and Windows Phone, Backspace on the Windows player and
 * the macOS editor), but only while GameMaster.inGameIsFinish is false.
 */
using UnityEngine;

public class BackKeyToDisplayMenuWindow : MonoBehaviour {
	void Update () {
		if ((Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.WP8Player) && Input.GetKeyDown(KeyCode.Escape)) {
			if(GameMaster.inGameIsFinish == false) {
				GameObject buttonMenu = GameObject.Find("ButtonMenu");
				buttonMenu.GetComponent<ButtonsMenus>().DisplayMenuWindow();
			}
		}
		if ((Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXEditor) && Input.GetKeyDown(KeyCode.Backspace)) {
			if(GameMaster.inGameIsFinish == false) {
				GameObject buttonMenu = GameObject.Find("ButtonMenu");
				buttonMenu.GetComponent<ButtonsMenus>().DisplayMenuWindow();
			}
		}
	}
}
