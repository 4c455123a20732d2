/*
 * Returns to the Menu scene on the back key: Escape on Android and Windows Phone players,
 * Backspace on the Windows player and the macOS editor. Before loading, it copies each GameMaster
 * setting into PlayerPrefs under a key of the same name and calls Save, so the choices are kept
 * for the next launch. The two branches differ only in the key test, so a setting added to one
 * must be added to the other too.
 */
using UnityEngine;

public class BackKeyToMenu : MonoBehaviour {
	void Update () {
		if ((Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.WP8Player) && Input.GetKeyDown(KeyCode.Escape)) {
			PlayerPrefs.SetInt("comparedDataSelectedID",GameMaster.comparedDataSelectedID);
			PlayerPrefs.SetInt("numberOfPlayersInMulti",GameMaster.numberOfPlayersInMulti);
			PlayerPrefs.SetInt("firstCharacterID",GameMaster.firstCharacterID);
			PlayerPrefs.SetInt("secondCharacterID",GameMaster.secondCharacterID);
			PlayerPrefs.SetInt("thirdCharacterID",GameMaster.thirdCharacterID);
			PlayerPrefs.SetInt("fourthCharacterID",GameMaster.fourthCharacterID);
			PlayerPrefs.SetInt("showDataInGame",GameMaster.showDataInGame);
			PlayerPrefs.SetInt("roundMode",GameMaster.roundMode);
			PlayerPrefs.SetInt("roundCardsNumber",GameMaster.roundCardsNumber);
			PlayerPrefs.SetInt("roundTime",GameMaster.roundTime);
			PlayerPrefs.SetInt("umInIn",GameMaster.umInIn);
			PlayerPrefs.SetInt("umInLbs",GameMaster.umInLbs);
			PlayerPrefs.SetInt("umInMph",GameMaster.umInMph);
			PlayerPrefs.SetInt("soundDisable",GameMaster.soundDisable);
			// SetInt only changes the values held in memory; Save writes them to disk before the
			// scene changes.
			PlayerPrefs.Save();
			Application.LoadLevel("Menu");
		}
		if ((Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXEditor) && Input.GetKeyDown(KeyCode.Backspace)) {
			PlayerPrefs.SetInt("comparedDataSelectedID",GameMaster.comparedDataSelectedID);
			PlayerPrefs.SetInt("numberOfPlayersInMulti",GameMaster.numberOfPlayersInMulti);
			PlayerPrefs.SetInt("firstCharacterID",GameMaster.firstCharacterID);
			PlayerPrefs.SetInt("secondCharacterID",GameMaster.secondCharacterID);
			PlayerPrefs.SetInt("thirdCharacterID",GameMaster.thirdCharacterID);
			PlayerPrefs.SetInt("fourthCharacterID",GameMaster.fourthCharacterID);
			PlayerPrefs.SetInt("showDataInGame",GameMaster.showDataInGame);
			PlayerPrefs.SetInt("roundMode",GameMaster.roundMode);
			PlayerPrefs.SetInt("roundCardsNumber",GameMaster.roundCardsNumber);
			PlayerPrefs.SetInt("roundTime",GameMaster.roundTime);
			PlayerPrefs.SetInt("umInIn",GameMaster.umInIn);
			PlayerPrefs.SetInt("umInLbs",GameMaster.umInLbs);
			PlayerPrefs.SetInt("umInMph",GameMaster.umInMph);
			PlayerPrefs.SetInt("soundDisable",GameMaster.soundDisable);
			PlayerPrefs.Save();
			Application.LoadLevel("Menu");
		}
	}
}
