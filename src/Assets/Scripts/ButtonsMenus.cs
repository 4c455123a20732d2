/*
 * Handles the button, checkbox and popup callbacks of the menu scenes by reading and writing the
 * static settings on GameMaster, and copies them into PlayerPrefs with a Save before each scene
 * change that needs them. Panels are shown and hidden by moving their GameObjects, looked up by
 * name on every call, between an on-screen position and one far to the left; they are never
 * activated or deactivated. Starting a mode takes three steps. A ModeNNButton call records
 * preselectedModeInMenu and reveals a play button, PlayButton loads that mode's menu scene, and
 * the matching in-game method checks the chosen characters before saving and loading the game
 * scene. Sign-in to the platform game services starts on demand, and the result handlers record
 * success in GameMaster and PlayerPrefs. Each name lookup expects the object to exist in the
 * current scene; GameObject.Find returns null otherwise, and the next member access throws.
 */
using UnityEngine;

/// <summary>
/// Declares no fields of its own, so every instance in every scene reads and writes the same
/// GameMaster statics.
/// </summary>
public class ButtonsMenus : MonoBehaviour
{
	/// <summary>
	/// Copies fourteen settings from GameMaster into PlayerPrefs, each under a key equal to its
	/// field name, and calls Save before loading Menu so the values reach disk. GameMaster statics
	/// keep their values across the scene load; the PlayerPrefs copy is what carries them to the
	/// next launch.
	/// </summary>
	public void GoToMenu()
	{
		PlayerPrefs.SetInt("comparedDataSelectedID", GameMaster.comparedDataSelectedID);
		PlayerPrefs.SetInt("numberOfPlayersInMulti", GameMaster.numberOfPlayersInMulti);
		PlayerPrefs.SetInt("firstCharacterID", GameMaster.firstCharacterID);
		PlayerPrefs.SetInt("secondCharacterID", GameMaster.secondCharacterID);
		PlayerPrefs.SetInt("thirdCharacterID", GameMaster.thirdCharacterID);
		PlayerPrefs.SetInt("fourthCharacterID", GameMaster.fourthCharacterID);
		PlayerPrefs.SetInt("showDataInGame", GameMaster.showDataInGame);
		PlayerPrefs.SetInt("roundMode", GameMaster.roundMode);
		PlayerPrefs.SetInt("roundCardsNumber", GameMaster.roundCardsNumber);
		PlayerPrefs.SetInt("roundTime", GameMaster.roundTime);
		PlayerPrefs.SetInt("umInIn", GameMaster.umInIn);
		PlayerPrefs.SetInt("umInLbs", GameMaster.umInLbs);
		PlayerPrefs.SetInt("umInMph", GameMaster.umInMph);
		PlayerPrefs.SetInt("soundDisable", GameMaster.soundDisable);
		PlayerPrefs.Save();
		Application.LoadLevel("Menu");
	}
	/// <summary>
	/// Picks the first screen after start. Once a language has been chosen (languageSelected == 1)
	/// it does exactly what GoToMenu does; otherwise it saves the same fourteen keys and loads the
	/// language picker instead of Menu.
	/// </summary>
	public void GoToMenuFromStart()
	{
		if (GameMaster.languageSelected == 1)
		{
			this.GoToMenu();
		}
		else
		{
			PlayerPrefs.SetInt("comparedDataSelectedID", GameMaster.comparedDataSelectedID);
			PlayerPrefs.SetInt("numberOfPlayersInMulti", GameMaster.numberOfPlayersInMulti);
			PlayerPrefs.SetInt("firstCharacterID", GameMaster.firstCharacterID);
			PlayerPrefs.SetInt("secondCharacterID", GameMaster.secondCharacterID);
			PlayerPrefs.SetInt("thirdCharacterID", GameMaster.thirdCharacterID);
			PlayerPrefs.SetInt("fourthCharacterID", GameMaster.fourthCharacterID);
			PlayerPrefs.SetInt("showDataInGame", GameMaster.showDataInGame);
			PlayerPrefs.SetInt("roundMode", GameMaster.roundMode);
			PlayerPrefs.SetInt("roundCardsNumber", GameMaster.roundCardsNumber);
			PlayerPrefs.SetInt("roundTime", GameMaster.roundTime);
			PlayerPrefs.SetInt("umInIn", GameMaster.umInIn);
			PlayerPrefs.SetInt("umInLbs", GameMaster.umInLbs);
			PlayerPrefs.SetInt("umInMph", GameMaster.umInMph);
			PlayerPrefs.SetInt("soundDisable", GameMaster.soundDisable);
			PlayerPrefs.Save();
			Application.LoadLevel("LanguageMenu");
		}
	}
	/// <summary>
	/// Marks the language as chosen and saves that at once, so GoToMenuFromStart skips the picker
	/// on later launches. For English outside the Dates theme it stays in this scene and swaps
	/// panels: the measure-unit window moves to the visible spot (0, -78) and the large sprite
	/// moves to x = -4000. Any other language or theme loads Menu directly.
	/// </summary>
	public void GoToMenuFromLanguage()
	{
		GameMaster.languageSelected = 1;
		PlayerPrefs.SetInt("languageSelected", GameMaster.languageSelected);
		PlayerPrefs.Save();
		// With bool operands, & gives the same result as && but evaluates both sides, so both
		// conditions must hold. Localization.language must equal "English" exactly; any other
		// spelling falls through to the Menu load.
		if (Localization.language == "English" & GameMaster.gameTheme != "Dates")
		{
			GameObject mesureUnitWindow = GameObject.Find("MesureUnitWindow");
			Vector3 localPosition = mesureUnitWindow.transform.localPosition;
			localPosition.x = 0f;
			localPosition.y = -78f;
			mesureUnitWindow.transform.localPosition = localPosition;
			GameObject mikuSpriteBig = GameObject.Find("MikuSpriteBig");
			Vector3 localPosition2 = mikuSpriteBig.transform.localPosition;
			localPosition2.x = -4000f;
			localPosition2.y = 0f;
			mikuSpriteBig.transform.localPosition = localPosition2;
		}
		else
		{
			Application.LoadLevel("Menu");
		}
	}
	/// <summary>
	/// Persists the language choice the same way as GoToMenuFromLanguage but always loads Menu,
	/// with no measure-unit step.
	/// </summary>
	public void GoToMenuFromLanguageEnglish()
	{
		GameMaster.languageSelected = 1;
		PlayerPrefs.SetInt("languageSelected", GameMaster.languageSelected);
		PlayerPrefs.Save();
		Application.LoadLevel("Menu");
	}
	/// <summary>
	/// Resets the page counter before the load so that PageNext and PageBefore count from page 1 in
	/// the rules scene.
	/// </summary>
	public void GoToRulesMenu()
	{
		GameMaster.rulePageNumber = 1;
		Application.LoadLevel("RulesMenu");
	}
	public void GoToCardsListMenu()
	{
		Application.LoadLevel("CardsListMenu");
	}
	public void GoToCharactersListMenu()
	{
		Application.LoadLevel("CharactersListMenu");
	}
	public void GoToOptionsMenu()
	{
		Application.LoadLevel("OptionsMenu");
	}
	/// <summary>
	/// First step of solo mode selection. It shows the description sprite and the play button,
	/// enables the button's collider so it takes clicks, fills in both texts and records mode 1 for
	/// PlayButton. ReturnToMenuWindow undoes each of these steps.
	/// </summary>
	public void Mode01Button()
	{
		GameObject fullVersionButtonSolo = GameObject.Find("FullVersionButtonSolo");
		GameObject fullVersionButtonSoloText = GameObject.Find("FullVersionButtonSoloText");
		GameObject buttonPlaySolo = GameObject.Find("ButtonPlaySolo");
		GameObject buttonPlaySoloText = GameObject.Find("ButtonPlaySoloText");
		fullVersionButtonSolo.GetComponent<UISprite>().enabled = true;
		buttonPlaySolo.GetComponent<UISprite>().enabled = true;
		// Enabling the sprite only makes the button visible; clicks reach it through its collider,
		// which ReturnToMenuWindow turns off again.
		buttonPlaySolo.collider.enabled = true;
		// Rules002 is also the key that PageNext builds for rules page 2, so the description here
		// is the same text as that page.
		fullVersionButtonSoloText.GetComponent<UILabel>().text = Localization.Get("Rules002");
		buttonPlaySoloText.GetComponent<UILabel>().text = Localization.Get("Play");
		GameMaster.preselectedModeInMenu = 1;
	}
	/// <summary>
	/// Loads the solo mode 1 settings scene; PlayButton calls this when preselectedModeInMenu is 1.
	/// </summary>
	public void GoToMode01Menu()
	{
		Application.LoadLevel("Mode01Menu");
	}
	

	/// <summary>
	/// Refuses to start while player 1's character is locked and shows the character error window
	/// instead. Otherwise it saves only the solo subset of settings, leaving the stored player
	/// count, the other three character IDs and the sound flag as they were. firstCharacterID must
	/// be a valid index into playableCharactersList.
	/// </summary>
	public void GoToMode01InGame()
	{
		if (!GameMaster.playableCharactersList[GameMaster.firstCharacterID].isUnlock)
		{
			this.DisplayCharacterErrorMessageWindow();
		}
		else
		{
			PlayerPrefs.SetInt("comparedDataSelectedID", GameMaster.comparedDataSelectedID);
			PlayerPrefs.SetInt("firstCharacterID", GameMaster.firstCharacterID);
			PlayerPrefs.SetInt("showDataInGame", GameMaster.showDataInGame);
			PlayerPrefs.SetInt("roundMode", GameMaster.roundMode);
			PlayerPrefs.SetInt("roundCardsNumber", GameMaster.roundCardsNumber);
			PlayerPrefs.SetInt("roundTime", GameMaster.roundTime);
			PlayerPrefs.SetInt("umInIn", GameMaster.umInIn);
			PlayerPrefs.SetInt("umInLbs", GameMaster.umInLbs);
			PlayerPrefs.SetInt("umInMph", GameMaster.umInMph);
			PlayerPrefs.Save();
			Application.LoadLevel("Mode01InGame");
		}
	}
	/// <summary>
	/// Same steps as Mode01Button, with the Rules003 description (rules page 3) and mode 2.
	/// </summary>
	public void Mode02Button()
	{
		GameObject fullVersionButtonSolo = GameObject.Find("FullVersionButtonSolo");
		GameObject fullVersionButtonSoloText = GameObject.Find("FullVersionButtonSoloText");
		GameObject buttonPlaySolo = GameObject.Find("ButtonPlaySolo");
		GameObject buttonPlaySoloText = GameObject.Find("ButtonPlaySoloText");
		fullVersionButtonSolo.GetComponent<UISprite>().enabled = true;
		buttonPlaySolo.GetComponent<UISprite>().enabled = true;
		buttonPlaySolo.collider.enabled = true;
		fullVersionButtonSoloText.GetComponent<UILabel>().text = Localization.Get("Rules003");
		buttonPlaySoloText.GetComponent<UILabel>().text = Localization.Get("Play");
		GameMaster.preselectedModeInMenu = 2;
	}
	public void GoToMode02Menu()
	{
		Application.LoadLevel("Mode02Menu");
	}

	/// <summary>
	/// Solo start for mode 2, with the same lock check on player 1 and the same saved subset as
	/// GoToMode01InGame.
	/// </summary>
	public void GoToMode02InGame()
	{
		if (!GameMaster.playableCharactersList[GameMaster.firstCharacterID].isUnlock)
		{
			this.DisplayCharacterErrorMessageWindow();
		}
		else
		{
			PlayerPrefs.SetInt("comparedDataSelectedID", GameMaster.comparedDataSelectedID);
			PlayerPrefs.SetInt("firstCharacterID", GameMaster.firstCharacterID);
			PlayerPrefs.SetInt("showDataInGame", GameMaster.showDataInGame);
			PlayerPrefs.SetInt("roundMode", GameMaster.roundMode);
			PlayerPrefs.SetInt("roundCardsNumber", GameMaster.roundCardsNumber);
			PlayerPrefs.SetInt("roundTime", GameMaster.roundTime);
			PlayerPrefs.SetInt("umInIn", GameMaster.umInIn);
			PlayerPrefs.SetInt("umInLbs", GameMaster.umInLbs);
			PlayerPrefs.SetInt("umInMph", GameMaster.umInMph);
			PlayerPrefs.Save();
			Application.LoadLevel("Mode02InGame");
		}
	}
	/// <summary>
	/// Same steps as Mode01Button, with the Rules004 description and mode 3.
	/// </summary>
	public void Mode03Button()
	{
		GameObject fullVersionButtonSolo = GameObject.Find("FullVersionButtonSolo");
		GameObject fullVersionButtonSoloText = GameObject.Find("FullVersionButtonSoloText");
		GameObject buttonPlaySolo = GameObject.Find("ButtonPlaySolo");
		GameObject buttonPlaySoloText = GameObject.Find("ButtonPlaySoloText");
		fullVersionButtonSolo.GetComponent<UISprite>().enabled = true;
		buttonPlaySolo.GetComponent<UISprite>().enabled = true;
		buttonPlaySolo.collider.enabled = true;
		fullVersionButtonSoloText.GetComponent<UILabel>().text = Localization.Get("Rules004");
		buttonPlaySoloText.GetComponent<UILabel>().text = Localization.Get("Play");
		GameMaster.preselectedModeInMenu = 3;
	}
	public void GoToMode03Menu()
	{
		Application.LoadLevel("Mode03Menu");
	}
	
	/// <summary>
	/// Solo start for mode 3; only player 1's character is checked, as in the other solo starts.
	/// </summary>
	public void GoToMode03InGame()
	{
		if (!GameMaster.playableCharactersList[GameMaster.firstCharacterID].isUnlock)
		{
			this.DisplayCharacterErrorMessageWindow();
		}
		else
		{
			PlayerPrefs.SetInt("comparedDataSelectedID", GameMaster.comparedDataSelectedID);
			PlayerPrefs.SetInt("firstCharacterID", GameMaster.firstCharacterID);
			PlayerPrefs.SetInt("showDataInGame", GameMaster.showDataInGame);
			PlayerPrefs.SetInt("roundMode", GameMaster.roundMode);
			PlayerPrefs.SetInt("roundCardsNumber", GameMaster.roundCardsNumber);
			PlayerPrefs.SetInt("roundTime", GameMaster.roundTime);
			PlayerPrefs.SetInt("umInIn", GameMaster.umInIn);
			PlayerPrefs.SetInt("umInLbs", GameMaster.umInLbs);
			PlayerPrefs.SetInt("umInMph", GameMaster.umInMph);
			PlayerPrefs.Save();
			Application.LoadLevel("Mode03InGame");
		}
	}
	/// <summary>
	/// Multiplayer counterpart of Mode01Button. It works on the Multi panel objects, uses the
	/// Rules006 description and records mode 4.
	/// </summary>
	public void Mode04Button()
	{
		GameObject fullVersionButtonMulti = GameObject.Find("FullVersionButtonMulti");
		GameObject fullVersionButtonMultiText = GameObject.Find("FullVersionButtonMultiText");
		GameObject buttonPlayMulti = GameObject.Find("ButtonPlayMulti");
		GameObject buttonPlayMultiText = GameObject.Find("ButtonPlayMultiText");
		fullVersionButtonMulti.GetComponent<UISprite>().enabled = true;
		buttonPlayMulti.GetComponent<UISprite>().enabled = true;
		buttonPlayMulti.collider.enabled = true;
		fullVersionButtonMultiText.GetComponent<UILabel>().text = Localization.Get("Rules006");
		buttonPlayMultiText.GetComponent<UILabel>().text = Localization.Get("Play");
		GameMaster.preselectedModeInMenu = 4;
	}
	/// <summary>
	/// Loads the mode 4 settings scene, where the CheckboxPlayersNumber handlers set how many
	/// players Start04InGame checks.
	/// </summary>
	public void GoToMode04Menu()
	{
		Application.LoadLevel("Mode04Menu");
	}
	
	/// <summary>
	/// Checks the multiplayer line-up before handing off to GoToMode04InGame. For 2, 3 or 4 players
	/// it first rejects any repeated character with MessageWindow. It then checks each player's
	/// character in order and shows the character error window for the first locked one. Any other
	/// player count matches no case, and the call does nothing.
	/// </summary>
	public void Start04InGame()
	{
		switch (GameMaster.numberOfPlayersInMulti)
		{
		case 2:
			// Only players 1 and 2 are compared here, so the leftover IDs of players 3 and 4
			// cannot block a two-player game.
			if (GameMaster.firstCharacterID == GameMaster.secondCharacterID)
			{
				this.DisplayMessageWindow();
			}
			else
			{
				
			// The lock checks run only after the IDs are known to be distinct, and they stop at
			// the first locked character, so one press opens at most one window.
			if (!GameMaster.playableCharactersList[GameMaster.firstCharacterID].isUnlock)
			{
				this.DisplayCharacterErrorMessageWindow();
			}
			else
			{
			if (!GameMaster.playableCharactersList[GameMaster.secondCharacterID].isUnlock)
			{
					this.DisplayCharacterErrorMessageWindow();
			}
			else
			{
				this.GoToMode04InGame();
			}
			}
			}
			break;
		case 3:
			// The | operator evaluates all three pair comparisons and is true if any pair matches.
			// Example: IDs 2, 5, 2 make the first and third equal, so the message window opens.
			if (GameMaster.firstCharacterID == GameMaster.secondCharacterID | GameMaster.firstCharacterID == GameMaster.thirdCharacterID | GameMaster.secondCharacterID == GameMaster.thirdCharacterID)
			{
				this.DisplayMessageWindow();
			}
			else
			{
				
			if (!GameMaster.playableCharactersList[GameMaster.firstCharacterID].isUnlock)
			{
				this.DisplayCharacterErrorMessageWindow();
			}
			else
			{
			if (!GameMaster.playableCharactersList[GameMaster.secondCharacterID].isUnlock)
			{
					this.DisplayCharacterErrorMessageWindow();
			}
			else
			{
			if (!GameMaster.playableCharactersList[GameMaster.thirdCharacterID].isUnlock)
			{
					this.DisplayCharacterErrorMessageWindow();
			}
			else
			{
				this.GoToMode04InGame();
			}
			}
			}
			}
			break;
		case 4:
			// All six pairs among four players are compared: 1-2, 1-3, 1-4, 2-3, 2-4 and 3-4.
			if (GameMaster.firstCharacterID == GameMaster.secondCharacterID | GameMaster.firstCharacterID == GameMaster.thirdCharacterID | GameMaster.firstCharacterID == GameMaster.fourthCharacterID | GameMaster.secondCharacterID == GameMaster.thirdCharacterID | GameMaster.secondCharacterID == GameMaster.fourthCharacterID | GameMaster.thirdCharacterID == GameMaster.fourthCharacterID)
			{
				this.DisplayMessageWindow();
			}
			else
			{
				
			if (!GameMaster.playableCharactersList[GameMaster.firstCharacterID].isUnlock)
			{
				this.DisplayCharacterErrorMessageWindow();
			}
			else
			{
			if (!GameMaster.playableCharactersList[GameMaster.secondCharacterID].isUnlock)
			{
					this.DisplayCharacterErrorMessageWindow();
			}
			else
			{
			if (!GameMaster.playableCharactersList[GameMaster.thirdCharacterID].isUnlock)
			{
					this.DisplayCharacterErrorMessageWindow();
			}
			else
			{
			if (!GameMaster.playableCharactersList[GameMaster.fourthCharacterID].isUnlock)
			{
					this.DisplayCharacterErrorMessageWindow();
			}
			else
			{
				this.GoToMode04InGame();
			}
			}
			}
			}
			}
			break;
		}
	}
	/// <summary>
	/// Saves every setting GoToMenu saves except soundDisable, including all four character IDs
	/// even when fewer players take part, then loads the game scene. It runs no checks of its own,
	/// so callers must check first, as Start04InGame does.
	/// </summary>
	public void GoToMode04InGame()
	{
		PlayerPrefs.SetInt("comparedDataSelectedID", GameMaster.comparedDataSelectedID);
		PlayerPrefs.SetInt("numberOfPlayersInMulti", GameMaster.numberOfPlayersInMulti);
		PlayerPrefs.SetInt("firstCharacterID", GameMaster.firstCharacterID);
		PlayerPrefs.SetInt("secondCharacterID", GameMaster.secondCharacterID);
		PlayerPrefs.SetInt("thirdCharacterID", GameMaster.thirdCharacterID);
		PlayerPrefs.SetInt("fourthCharacterID", GameMaster.fourthCharacterID);
		PlayerPrefs.SetInt("showDataInGame", GameMaster.showDataInGame);
		PlayerPrefs.SetInt("roundMode", GameMaster.roundMode);
		PlayerPrefs.SetInt("roundCardsNumber", GameMaster.roundCardsNumber);
		PlayerPrefs.SetInt("roundTime", GameMaster.roundTime);
		PlayerPrefs.SetInt("umInIn", GameMaster.umInIn);
		PlayerPrefs.SetInt("umInLbs", GameMaster.umInLbs);
		PlayerPrefs.SetInt("umInMph", GameMaster.umInMph);
		PlayerPrefs.Save();
		Application.LoadLevel("Mode04InGame");
	}
	/// <summary>
	/// Same steps as Mode04Button, with the Rules007 description (the last rules page) and mode 5.
	/// </summary>
	public void Mode05Button()
	{
		GameObject fullVersionButtonMulti = GameObject.Find("FullVersionButtonMulti");
		GameObject fullVersionButtonMultiText = GameObject.Find("FullVersionButtonMultiText");
		GameObject buttonPlayMulti = GameObject.Find("ButtonPlayMulti");
		GameObject buttonPlayMultiText = GameObject.Find("ButtonPlayMultiText");
		fullVersionButtonMulti.GetComponent<UISprite>().enabled = true;
		buttonPlayMulti.GetComponent<UISprite>().enabled = true;
		buttonPlayMulti.collider.enabled = true;
		fullVersionButtonMultiText.GetComponent<UILabel>().text = Localization.Get("Rules007");
		buttonPlayMultiText.GetComponent<UILabel>().text = Localization.Get("Play");
		GameMaster.preselectedModeInMenu = 5;
	}
	/// <summary>
	/// Sets the player count to 2 before the scene loads, matching GoToMode05InGame, which checks
	/// only players 1 and 2. The count goes to PlayerPrefs here without a Save; the Save in
	/// GoToMode05InGame or GoToMenu writes it to disk.
	/// </summary>
	public void GoToMode05Menu()
	{
		GameMaster.numberOfPlayersInMulti = 2;
		PlayerPrefs.SetInt("numberOfPlayersInMulti", GameMaster.numberOfPlayersInMulti);
		Application.LoadLevel("Mode05Menu");
	}
	
	/// <summary>
	/// Two-player check. Identical characters open MessageWindow, and a locked character for either
	/// player opens the character error window. Only when all three checks pass does it save the
	/// multiplayer settings and load the scene.
	/// </summary>
	public void GoToMode05InGame()
	{
		if (GameMaster.firstCharacterID == GameMaster.secondCharacterID)
		{
			this.DisplayMessageWindow();
		}
		else
		{
		if (!GameMaster.playableCharactersList[GameMaster.firstCharacterID].isUnlock)
		{
			this.DisplayCharacterErrorMessageWindow();
		}
		else
		{
		if (!GameMaster.playableCharactersList[GameMaster.secondCharacterID].isUnlock)
		{
			this.DisplayCharacterErrorMessageWindow();
		}
		else
		{
		PlayerPrefs.SetInt("comparedDataSelectedID", GameMaster.comparedDataSelectedID);
		PlayerPrefs.SetInt("numberOfPlayersInMulti", GameMaster.numberOfPlayersInMulti);
		PlayerPrefs.SetInt("firstCharacterID", GameMaster.firstCharacterID);
		PlayerPrefs.SetInt("secondCharacterID", GameMaster.secondCharacterID);
		PlayerPrefs.SetInt("thirdCharacterID", GameMaster.thirdCharacterID);
		PlayerPrefs.SetInt("fourthCharacterID", GameMaster.fourthCharacterID);
		PlayerPrefs.SetInt("showDataInGame", GameMaster.showDataInGame);
		PlayerPrefs.SetInt("roundMode", GameMaster.roundMode);
		PlayerPrefs.SetInt("roundCardsNumber", GameMaster.roundCardsNumber);
		PlayerPrefs.SetInt("roundTime", GameMaster.roundTime);
		PlayerPrefs.SetInt("umInIn", GameMaster.umInIn);
		PlayerPrefs.SetInt("umInLbs", GameMaster.umInLbs);
		PlayerPrefs.SetInt("umInMph", GameMaster.umInMph);
		PlayerPrefs.Save();
		Application.LoadLevel("Mode05InGame");
		}
		}
		}
	}
	/// <summary>
	/// Brings back the main menu panel. The menu window moves to the visible spot (0, -78), and the
	/// solo and multi panels move to x = -4000. Everything the ModeNNButton methods set is then
	/// reverted, and preselectedModeInMenu returns to 0, so PlayButton does nothing until a mode is
	/// picked again.
	/// </summary>
	public void ReturnToMenuWindow()
	{
		GameObject menuWindow = GameObject.Find("MenuWindow");
		Vector3 localPosition = menuWindow.transform.localPosition;
		localPosition.x = 0f;
		localPosition.y = -78f;
		menuWindow.transform.localPosition = localPosition;
		GameObject soloWindow = GameObject.Find("SoloWindow");
		GameObject multiWindow = GameObject.Find("MultiWindow");
		Vector3 localPosition2 = soloWindow.transform.localPosition;
		localPosition2.x = -4000f;
		localPosition2.y = 0f;
		soloWindow.transform.localPosition = localPosition2;
		Vector3 localPosition3 = multiWindow.transform.localPosition;
		localPosition3.x = -4000f;
		localPosition3.y = 0f;
		multiWindow.transform.localPosition = localPosition3;
		GameObject fullVersionButtonSolo = GameObject.Find("FullVersionButtonSolo");
		GameObject fullVersionButtonSoloText = GameObject.Find("FullVersionButtonSoloText");
		GameObject buttonPlaySolo = GameObject.Find("ButtonPlaySolo");
		GameObject buttonPlaySoloText = GameObject.Find("ButtonPlaySoloText");
		fullVersionButtonSolo.GetComponent<UISprite>().enabled = false;
		buttonPlaySolo.GetComponent<UISprite>().enabled = false;
		// Turning the collider off keeps the hidden play button from taking clicks where it sits.
		buttonPlaySolo.collider.enabled = false;
		// Empty labels stop the texts from showing even though the label components stay enabled.
		fullVersionButtonSoloText.GetComponent<UILabel>().text = string.Empty;
		buttonPlaySoloText.GetComponent<UILabel>().text = string.Empty;
		GameObject fullVersionButtonMulti = GameObject.Find("FullVersionButtonMulti");
		GameObject fullVersionButtonMultiText = GameObject.Find("FullVersionButtonMultiText");
		GameObject buttonPlayMulti = GameObject.Find("ButtonPlayMulti");
		GameObject buttonPlayMultiText = GameObject.Find("ButtonPlayMultiText");
		fullVersionButtonMulti.GetComponent<UISprite>().enabled = false;
		buttonPlayMulti.GetComponent<UISprite>().enabled = false;
		buttonPlayMulti.collider.enabled = false;
		fullVersionButtonMultiText.GetComponent<UILabel>().text = string.Empty;
		buttonPlayMultiText.GetComponent<UILabel>().text = string.Empty;
		GameMaster.preselectedModeInMenu = 0;
	}
	/// <summary>
	/// Shows the solo panel at (0, -78) and moves the menu and multi panels to x = -4000, so only
	/// one of the three is on screen. Only positions change; any mode picked earlier stays in
	/// preselectedModeInMenu.
	/// </summary>
	public void DisplaySoloWindow()
	{
		GameObject soloWindow = GameObject.Find("SoloWindow");
		Vector3 localPosition = soloWindow.transform.localPosition;
		localPosition.x = 0f;
		localPosition.y = -78f;
		soloWindow.transform.localPosition = localPosition;
		GameObject menuWindow = GameObject.Find("MenuWindow");
		GameObject multiWindow = GameObject.Find("MultiWindow");
		Vector3 localPosition2 = menuWindow.transform.localPosition;
		localPosition2.x = -4000f;
		localPosition2.y = 0f;
		menuWindow.transform.localPosition = localPosition2;
		Vector3 localPosition3 = multiWindow.transform.localPosition;
		localPosition3.x = -4000f;
		localPosition3.y = 0f;
		multiWindow.transform.localPosition = localPosition3;
	}
	/// <summary>
	/// Mirror of DisplaySoloWindow with the multi panel brought into view.
	/// </summary>
	public void DisplayMultiWindow()
	{
		GameObject multiWindow = GameObject.Find("MultiWindow");
		Vector3 localPosition = multiWindow.transform.localPosition;
		localPosition.x = 0f;
		localPosition.y = -78f;
		multiWindow.transform.localPosition = localPosition;
		GameObject menuWindow = GameObject.Find("MenuWindow");
		GameObject soloWindow = GameObject.Find("SoloWindow");
		Vector3 localPosition2 = menuWindow.transform.localPosition;
		localPosition2.x = -4000f;
		localPosition2.y = 0f;
		menuWindow.transform.localPosition = localPosition2;
		Vector3 localPosition3 = soloWindow.transform.localPosition;
		localPosition3.x = -4000f;
		localPosition3.y = 0f;
		soloWindow.transform.localPosition = localPosition3;
	}
	/// <summary>
	/// Second step of mode selection: loads the menu scene for the mode stored by the last
	/// ModeNNButton call. A value of 0, set by ReturnToMenuWindow, or any value outside 1 to 5
	/// loads nothing.
	/// </summary>
	public void PlayButton()
	{
		switch (GameMaster.preselectedModeInMenu)
		{
		case 1:
			this.GoToMode01Menu();
			break;
		case 2:
			this.GoToMode02Menu();
			break;
		case 3:
			this.GoToMode03Menu();
			break;
		case 4:
			this.GoToMode04Menu();
			break;
		case 5:
			this.GoToMode05Menu();
			break;
		}
	}
	/// <summary>
	/// Moves the rating window to (-2826, 650), the same position RatingLater and NoteOK use,
	/// returns to the main panel and opens GameMaster.gameURL. It then stores alreadyRated = 1 with
	/// an immediate Save, so the flag is kept even if the app is left for the store.
	/// </summary>
	public void RatingOK()
	{
		GameObject ratingWindow = GameObject.Find("RatingWindow");
		Vector3 localPosition = ratingWindow.transform.localPosition;
		localPosition.x = -2826f;
		localPosition.y = 650f;
		ratingWindow.transform.localPosition = localPosition;
		this.ReturnToMenuWindow();
		Application.OpenURL(GameMaster.gameURL);
		GameMaster.alreadyRated = 1;
		PlayerPrefs.SetInt("alreadyRated", GameMaster.alreadyRated);
		PlayerPrefs.Save();
	}
	/// <summary>
	/// Closes the rating window the same way, but instead of marking the game rated it sets
	/// gameNumberSinceRatingRequest back to 0 and saves it, so that count starts over.
	/// </summary>
	public void RatingLater()
	{
		GameObject ratingWindow = GameObject.Find("RatingWindow");
		Vector3 localPosition = ratingWindow.transform.localPosition;
		localPosition.x = -2826f;
		localPosition.y = 650f;
		ratingWindow.transform.localPosition = localPosition;
		this.ReturnToMenuWindow();
		GameMaster.gameNumberSinceRatingRequest = 0;
		PlayerPrefs.SetInt("gameNumberSinceRatingRequest", GameMaster.gameNumberSinceRatingRequest);
		PlayerPrefs.Save();
	}
	/// <summary>
	/// Closes the note window and stores noteShowed = 1 with an immediate Save, after the same
	/// return to the main panel.
	/// </summary>
	public void NoteOK()
	{
		GameObject noteWindow = GameObject.Find("NoteWindow");
		Vector3 localPosition = noteWindow.transform.localPosition;
		localPosition.x = -2826f;
		localPosition.y = 650f;
		noteWindow.transform.localPosition = localPosition;
		this.ReturnToMenuWindow();
		GameMaster.noteShowed = 1;
		PlayerPrefs.SetInt("noteShowed", GameMaster.noteShowed);
		PlayerPrefs.Save();
	}
	/// <summary>
	/// On Android or iOS, shows the achievements screen if this session is already signed in.
	/// Otherwise it starts sign-in and subscribes a handler for the result. The handler switches
	/// the button label and sets connectedToGameServices, so the first press only signs in and a
	/// later press shows achievements. Other platforms do nothing.
	/// </summary>
	public void ButtonSocial()
	{
		if (Application.platform == RuntimePlatform.Android)
		{
			if (GameMaster.connectedToGameServices)
			{
				SA_Singleton<GooglePlayManager>.instance.ShowAchievementsUI();
			}
			else
			{
				// The handler is attached before connect is called, so even a result raised during
				// the connect call reaches it.
				GooglePlayConnection.ActionConnectionResultReceived += ActionConnectionResultReceived;
				SA_Singleton<GooglePlayConnection>.instance.connect();
			}
		}
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			if (GameMaster.connectedToGameServices)
			{
				GameCenterManager.ShowAchievements();
			}
			else
			{
				GameCenterManager.OnAuthFinished += OnAuthFinished;
				GameCenterManager.init();
			}
		}
	}
	/// <summary>
	/// Unsubscribes itself first, so each connect attempt runs this handler once. On success it
	/// stores gameServicesUsed = 1 for later launches, relabels the social button and marks this
	/// session as connected. On failure nothing changes, and the button keeps offering sign-in.
	/// </summary>
	private void ActionConnectionResultReceived(GooglePlayConnectionResult result)
	{
		GooglePlayConnection.ActionConnectionResultReceived -= ActionConnectionResultReceived;
		if (result.IsSuccess)
		{
			GameMaster.gameServicesUsed = 1;
			PlayerPrefs.SetInt("gameServicesUsed", GameMaster.gameServicesUsed);
			PlayerPrefs.Save();
			GameObject buttonSocialLabel = GameObject.Find("ButtonSocialLabel");
			buttonSocialLabel.GetComponent<UILabel>().text = Localization.Get("Achievements");
			GameMaster.connectedToGameServices = true;
		}
	}
	/// <summary>
	/// iOS counterpart of ActionConnectionResultReceived, with the same one-shot unsubscribe and
	/// the same three effects on success.
	/// </summary>
	private void OnAuthFinished(ISN_Result res)
	{
		GameCenterManager.OnAuthFinished -= OnAuthFinished;
		if (res.IsSucceeded)
		{
			GameMaster.gameServicesUsed = 1;
			PlayerPrefs.SetInt("gameServicesUsed", GameMaster.gameServicesUsed);
			PlayerPrefs.Save();
			GameObject buttonSocialLabel = GameObject.Find("ButtonSocialLabel");
			buttonSocialLabel.GetComponent<UILabel>().text = Localization.Get("Achievements");
			GameMaster.connectedToGameServices = true;
		}
	}
	/// <summary>
	/// Both events are static, so a subscription left in place would keep this component as a
	/// target after it is destroyed, for example by a scene load before a result arrives. In C#,
	/// removing a handler that is not subscribed has no effect, so both removals are harmless.
	/// </summary>
	private void OnDestroy()
	{
		GooglePlayConnection.ActionConnectionResultReceived -= ActionConnectionResultReceived;
		GameCenterManager.OnAuthFinished -= OnAuthFinished;
	}
	/// <summary>
	/// Saves first so that values set with SetInt but not yet saved are written. Application.Quit
	/// has no effect in the editor.
	/// </summary>
	public void QuitGame()
	{
		PlayerPrefs.Save();
		Application.Quit();
	}
	/// <summary>
	/// Opens another title's store page, with one address each for Android, iOS and Windows Phone
	/// 8. The three checks are separate ifs, but at most one can match, and other platforms open
	/// nothing.
	/// </summary>
	public void NessieOdysseusAdd()
	{
		if (Application.platform == RuntimePlatform.Android)
		{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.NessieOdysseus");
		}
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			Application.OpenURL("https://itunes.apple.com/us/app/nessie-odysseus-sea-snake/idNESSIE_ODYSSEUS_APPSTORE_ID");
		}
		if (Application.platform == RuntimePlatform.WP8Player)
		{
			Application.OpenURL("http://windowsphone.com/s?appId=NESSIE_ODYSSEUS_WP_APP_ID");
		}
	}
	/// <summary>
	/// Same platform pattern as the method above, for a different title's store page.
	/// </summary>
	public void CrazylinesAnimalsFreeAdd()
	{
		if (Application.platform == RuntimePlatform.Android)
		{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.CrazylinesAnimals");
		}
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			Application.OpenURL("https://itunes.apple.com/us/app/crazylines-animals/idCRAZYLINES_ANIMALS_APPSTORE_ID");
		}
		if (Application.platform == RuntimePlatform.WP8Player)
		{
			Application.OpenURL("http://windowsphone.com/s?appId=CRAZYLINES_ANIMALS_WP_APP_ID");
		}
	}
	/// <summary>
	/// Same platform pattern again, for another title.
	/// </summary>
	public void CrazylinesMonumentsFreeAdd()
	{
		if (Application.platform == RuntimePlatform.Android)
		{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.CrazylinesMonuments");
		}
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			Application.OpenURL("https://itunes.apple.com/us/app/crazylines-monuments/idCRAZYLINES_MONUMENTS_APPSTORE_ID?l=fr&ls=1&mt=8");
		}
		if (Application.platform == RuntimePlatform.WP8Player)
		{
			Application.OpenURL("http://windowsphone.com/s?appId=CRAZYLINES_MONUMENTS_WP_APP_ID");
		}
	}
	/// <summary>
	/// Same platform pattern again, for another title.
	/// </summary>
	public void CrazylinesEventsFreeAdd()
	{
		if (Application.platform == RuntimePlatform.Android)
		{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.CrazylinesEvents");
		}
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			Application.OpenURL("https://itunes.apple.com/us/app/crazylines-events/idCRAZYLINES_EVENTS_APPSTORE_ID?l=fr&ls=1&mt=8");
		}
		if (Application.platform == RuntimePlatform.WP8Player)
		{
			Application.OpenURL("http://windowsphone.com/s?appId=CRAZYLINES_EVENTS_WP_APP_ID");
		}
	}
	/// <summary>
	/// Opens the premium edition's store page for the current theme and platform. Only the Animals,
	/// Monuments and Dates themes are handled; a null theme, any other theme, or a platform outside
	/// the three opens nothing.
	/// </summary>
	public void FullVersionAdd()
	{
		string gameTheme = GameMaster.gameTheme;
		if (gameTheme != null)
		{
			if (!(gameTheme == "Animals"))
			{
				if (!(gameTheme == "Monuments"))
				{
					if (gameTheme == "Dates")
					{
						if (Application.platform == RuntimePlatform.Android)
						{
							Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.CrazylinesEventsPremium");
						}
						if (Application.platform == RuntimePlatform.IPhonePlayer)
						{
							Application.OpenURL("https://itunes.apple.com/us/app/crazylines-events-premium/idCRAZYLINES_EVENTS_PREMIUM_APPSTORE_ID?l=fr&ls=1&mt=8");
						}
						if (Application.platform == RuntimePlatform.WP8Player)
						{
							Application.OpenURL("http://windowsphone.com/s?appId=CRAZYLINES_EVENTS_PREMIUM_WP_APP_ID");
						}
					}
				}
				else
				{
					if (Application.platform == RuntimePlatform.Android)
					{
						Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.CrazylinesMonumentsPremium");
					}
					if (Application.platform == RuntimePlatform.IPhonePlayer)
					{
						Application.OpenURL("https://itunes.apple.com/us/app/crazylines-monuments-premium/idCRAZYLINES_MONUMENTS_PREMIUM_APPSTORE_ID?l=fr&ls=1&mt=8");
					}
					if (Application.platform == RuntimePlatform.WP8Player)
					{
						Application.OpenURL("http://windowsphone.com/s?appId=CRAZYLINES_MONUMENTS_PREMIUM_WP_APP_ID");
					}
				}
			}
			else
			{
				if (Application.platform == RuntimePlatform.Android)
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.CrazylinesAnimalsPremium");
				}
				if (Application.platform == RuntimePlatform.IPhonePlayer)
				{
					Application.OpenURL("https://itunes.apple.com/us/app/crazylines-animals-premium/idCRAZYLINES_ANIMALS_PREMIUM_APPSTORE_ID?l=fr&ls=1&mt=8");
				}
				if (Application.platform == RuntimePlatform.WP8Player)
				{
					Application.OpenURL("http://windowsphone.com/s?appId=CRAZYLINES_ANIMALS_PREMIUM_WP_APP_ID");
				}
			}
		}
	}
	/// <summary>
	/// On Android, iOS or Windows Phone 8 it opens a store listing; on every platform, including
	/// those with no listing, it unlocks the character at index 11. The unlock goes to GameMaster
	/// and to PlayerPrefs (hiddenCharacter4IsUnlocked = 1) with an immediate Save. The sprite named
	/// 0011CharacterSprite then turns white, the colour the pickers use for unlocked characters.
	/// playableCharactersList must have at least 12 entries.
	/// </summary>
	public void ListOfGameInStore()
	{
		if (Application.platform == RuntimePlatform.Android)
		{
			Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
			GameMaster.hiddenCharacter4IsUnlocked = 1;
			PlayerPrefs.SetInt("hiddenCharacter4IsUnlocked", 1);
			GameMaster.playableCharactersList[11].isUnlock = true;
			PlayerPrefs.Save();
			GameObject character11Sprite = GameObject.Find("0011CharacterSprite");
			character11Sprite.GetComponent<UISprite>().color = Color.white;
		}
		else if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			Application.OpenURL("https://itunes.apple.com/us/artist/example-studio/idDEVELOPER_APPSTORE_ID");
			GameMaster.hiddenCharacter4IsUnlocked = 1;
			PlayerPrefs.SetInt("hiddenCharacter4IsUnlocked", 1);
			GameMaster.playableCharactersList[11].isUnlock = true;
			PlayerPrefs.Save();
			GameObject character11Sprite = GameObject.Find("0011CharacterSprite");
			character11Sprite.GetComponent<UISprite>().color = Color.white;
		}
		else if (Application.platform == RuntimePlatform.WP8Player)
		{
			Application.OpenURL("http://www.windowsphone.com/en-gb/store/app/nessie-odysseus-sea-snake/NESSIE_ODYSSEUS_WP_APP_ID");
			GameMaster.hiddenCharacter4IsUnlocked = 1;
			PlayerPrefs.SetInt("hiddenCharacter4IsUnlocked", 1);
			GameMaster.playableCharactersList[11].isUnlock = true;
			PlayerPrefs.Save();
			GameObject character11Sprite = GameObject.Find("0011CharacterSprite");
			character11Sprite.GetComponent<UISprite>().color = Color.white;
		}
		else
		{
			GameMaster.hiddenCharacter4IsUnlocked = 1;
			PlayerPrefs.SetInt("hiddenCharacter4IsUnlocked", 1);
			GameMaster.playableCharactersList[11].isUnlock = true;
			PlayerPrefs.Save();
			GameObject character11Sprite = GameObject.Find("0011CharacterSprite");
			character11Sprite.GetComponent<UISprite>().color = Color.white;
		}
	}
	/// <summary>
	/// Steps player 1's character forward through playableCharactersList and wraps from the last
	/// index back to 1, so the pickers never select index 0. Example: with 12 entries the IDs run
	/// from 1 to 11, and a right press on 11 gives 1. The sprite and label are then refreshed.
	/// Locked characters can still be selected; they are shown gray, and the start methods refuse
	/// them.
	/// </summary>
	public void ChangeFirstCharacterRightButton()
	{
		GameObject characterSprite = GameObject.Find("CharacterSprite");
		GameObject characterLabel = GameObject.Find("CharacterLabel");
		if (GameMaster.firstCharacterID == GameMaster.playableCharactersList.Length - 1)
		{
			GameMaster.firstCharacterID = 1;
		}
		else
		{
			GameMaster.firstCharacterID++;
		}
		characterSprite.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterImage;
		// The label reads the localized player title, a colon and a line break, then the
		// character's name.
		characterLabel.GetComponent<UILabel>().text = Localization.Get("Player1") + ":\n" + GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterName;
		// Gray marks a locked character and white an unlocked one; both colours are set every
		// time, so a previous tint never carries over.
		if (!GameMaster.playableCharactersList[GameMaster.firstCharacterID].isUnlock)
		{
			characterSprite.GetComponent<UISprite>().color = Color.gray;
		}
		else
		{
			characterSprite.GetComponent<UISprite>().color = Color.white;
		}
	}
	/// <summary>
	/// Mirror of the right button: from 1 it wraps to the last index, e.g. 11 when the list has 12
	/// entries, and otherwise it steps back by one.
	/// </summary>
	public void ChangeFirstCharacterLeftButton()
	{
		GameObject characterSprite = GameObject.Find("CharacterSprite");
		GameObject characterLabel = GameObject.Find("CharacterLabel");
		if (GameMaster.firstCharacterID == 1)
		{
			GameMaster.firstCharacterID = GameMaster.playableCharactersList.Length - 1;
		}
		else
		{
			GameMaster.firstCharacterID--;
		}
		characterSprite.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterImage;
		characterLabel.GetComponent<UILabel>().text = Localization.Get("Player1") + ":\n" + GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterName;
		if (!GameMaster.playableCharactersList[GameMaster.firstCharacterID].isUnlock)
		{
			characterSprite.GetComponent<UISprite>().color = Color.gray;
		}
		else
		{
			characterSprite.GetComponent<UISprite>().color = Color.white;
		}
	}
	/// <summary>
	/// Player 2 version of the forward picker, with the same wrap to 1 after the last index and the
	/// same gray tint for locked characters.
	/// </summary>
	public void ChangeSecondCharacterRightButton()
	{
		GameObject character2Sprite = GameObject.Find("Character2Sprite");
		GameObject character2Label = GameObject.Find("Character2Label");
		if (GameMaster.secondCharacterID == GameMaster.playableCharactersList.Length - 1)
		{
			GameMaster.secondCharacterID = 1;
		}
		else
		{
			GameMaster.secondCharacterID++;
		}
		character2Sprite.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.secondCharacterID].characterImage;
		character2Label.GetComponent<UILabel>().text = Localization.Get("Player2") + ":\n" + GameMaster.playableCharactersList[GameMaster.secondCharacterID].characterName;
		if (!GameMaster.playableCharactersList[GameMaster.secondCharacterID].isUnlock)
		{
			character2Sprite.GetComponent<UISprite>().color = Color.gray;
		}
		else
		{
			character2Sprite.GetComponent<UISprite>().color = Color.white;
		}
	}
	/// <summary>
	/// Player 2 version of the backward picker, wrapping from 1 to the last index.
	/// </summary>
	public void ChangeSecondCharacterLeftButton()
	{
		GameObject character2Sprite = GameObject.Find("Character2Sprite");
		GameObject character2Label = GameObject.Find("Character2Label");
		if (GameMaster.secondCharacterID == 1)
		{
			GameMaster.secondCharacterID = GameMaster.playableCharactersList.Length - 1;
		}
		else
		{
			GameMaster.secondCharacterID--;
		}
		character2Sprite.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.secondCharacterID].characterImage;
		character2Label.GetComponent<UILabel>().text = Localization.Get("Player2") + ":\n" + GameMaster.playableCharactersList[GameMaster.secondCharacterID].characterName;
		if (!GameMaster.playableCharactersList[GameMaster.secondCharacterID].isUnlock)
		{
			character2Sprite.GetComponent<UISprite>().color = Color.gray;
		}
		else
		{
			character2Sprite.GetComponent<UISprite>().color = Color.white;
		}
	}
	/// <summary>
	/// Player 3 version of the forward picker; its sprite is hidden unless three or more players
	/// are selected.
	/// </summary>
	public void ChangeThirdCharacterRightButton()
	{
		GameObject character3Sprite = GameObject.Find("Character3Sprite");
		GameObject character3Label = GameObject.Find("Character3Label");
		if (GameMaster.thirdCharacterID == GameMaster.playableCharactersList.Length - 1)
		{
			GameMaster.thirdCharacterID = 1;
		}
		else
		{
			GameMaster.thirdCharacterID++;
		}
		character3Sprite.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.thirdCharacterID].characterImage;
		character3Label.GetComponent<UILabel>().text = Localization.Get("Player3") + ":\n" + GameMaster.playableCharactersList[GameMaster.thirdCharacterID].characterName;
		if (!GameMaster.playableCharactersList[GameMaster.thirdCharacterID].isUnlock)
		{
			character3Sprite.GetComponent<UISprite>().color = Color.gray;
		}
		else
		{
			character3Sprite.GetComponent<UISprite>().color = Color.white;
		}
	}
	/// <summary>
	/// Player 3 version of the backward picker.
	/// </summary>
	public void ChangeThirdCharacterLeftButton()
	{
		GameObject character3Sprite = GameObject.Find("Character3Sprite");
		GameObject character3Label = GameObject.Find("Character3Label");
		if (GameMaster.thirdCharacterID == 1)
		{
			GameMaster.thirdCharacterID = GameMaster.playableCharactersList.Length - 1;
		}
		else
		{
			GameMaster.thirdCharacterID--;
		}
		character3Sprite.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.thirdCharacterID].characterImage;
		character3Label.GetComponent<UILabel>().text = Localization.Get("Player3") + ":\n" + GameMaster.playableCharactersList[GameMaster.thirdCharacterID].characterName;
		if (!GameMaster.playableCharactersList[GameMaster.thirdCharacterID].isUnlock)
		{
			character3Sprite.GetComponent<UISprite>().color = Color.gray;
		}
		else
		{
			character3Sprite.GetComponent<UISprite>().color = Color.white;
		}
	}
	/// <summary>
	/// Player 4 version of the forward picker; its sprite is shown only when four players are
	/// selected.
	/// </summary>
	public void ChangeFourthCharacterRightButton()
	{
		GameObject character4Sprite = GameObject.Find("Character4Sprite");
		GameObject character4Label = GameObject.Find("Character4Label");
		if (GameMaster.fourthCharacterID == GameMaster.playableCharactersList.Length - 1)
		{
			GameMaster.fourthCharacterID = 1;
		}
		else
		{
			GameMaster.fourthCharacterID++;
		}
		character4Sprite.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.fourthCharacterID].characterImage;
		character4Label.GetComponent<UILabel>().text = Localization.Get("Player4") + ":\n" + GameMaster.playableCharactersList[GameMaster.fourthCharacterID].characterName;
		if (!GameMaster.playableCharactersList[GameMaster.fourthCharacterID].isUnlock)
		{
			character4Sprite.GetComponent<UISprite>().color = Color.gray;
		}
		else
		{
			character4Sprite.GetComponent<UISprite>().color = Color.white;
		}
	}
	/// <summary>
	/// Player 4 version of the backward picker.
	/// </summary>
	public void ChangeFourthCharacterLeftButton()
	{
		GameObject character4Sprite = GameObject.Find("Character4Sprite");
		GameObject character4Label = GameObject.Find("Character4Label");
		if (GameMaster.fourthCharacterID == 1)
		{
			GameMaster.fourthCharacterID = GameMaster.playableCharactersList.Length - 1;
		}
		else
		{
			GameMaster.fourthCharacterID--;
		}
		character4Sprite.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.fourthCharacterID].characterImage;
		character4Label.GetComponent<UILabel>().text = Localization.Get("Player4") + ":\n" + GameMaster.playableCharactersList[GameMaster.fourthCharacterID].characterName;
		if (!GameMaster.playableCharactersList[GameMaster.fourthCharacterID].isUnlock)
		{
			character4Sprite.GetComponent<UISprite>().color = Color.gray;
		}
		else
		{
			character4Sprite.GetComponent<UISprite>().color = Color.white;
		}
	}
	/// <summary>
	/// Acts only when the toggle is on, so a call that comes as the toggle switches off leaves the
	/// setting alone. The value stays in GameMaster until a scene-change method saves it.
	/// </summary>
	public void CheckboxShowDataYes()
	{
		GameObject checkboxShowDataYes = GameObject.Find("CheckboxShowDataYes");
		if (checkboxShowDataYes.GetComponent<UIToggle>().value)
		{
			GameMaster.showDataInGame = 1;
		}
	}
	/// <summary>
	/// Counterpart of CheckboxShowDataYes that sets showDataInGame to 0 when its own toggle is on.
	/// </summary>
	public void CheckboxShowDataNo()
	{
		GameObject checkboxShowDataNo = GameObject.Find("CheckboxShowDataNo");
		if (checkboxShowDataNo.GetComponent<UIToggle>().value)
		{
			GameMaster.showDataInGame = 0;
		}
	}
	/// <summary>
	/// Sets the player count to 2 and hides the third and fourth character sprites through the
	/// Mode04Menu component on the object of that name. Start04InGame checks exactly as many
	/// players as this count, so a hidden picker's ID is not checked.
	/// </summary>
	public void CheckboxPlayersNumber2()
	{
		GameObject checkboxPlayersNumber2 = GameObject.Find("CheckboxPlayersNumber2");
		if (checkboxPlayersNumber2.GetComponent<UIToggle>().value)
		{
			GameMaster.numberOfPlayersInMulti = 2;
			GameObject mode04Menu = GameObject.Find("Mode04Menu");
			mode04Menu.GetComponent<Mode04Menu>().Character3Sprite.SetActive(false);
			mode04Menu.GetComponent<Mode04Menu>().Character4Sprite.SetActive(false);
		}
	}
	/// <summary>
	/// Three players: the third picker is shown and the fourth hidden.
	/// </summary>
	public void CheckboxPlayersNumber3()
	{
		GameObject checkboxPlayersNumber3 = GameObject.Find("CheckboxPlayersNumber3");
		if (checkboxPlayersNumber3.GetComponent<UIToggle>().value)
		{
			GameMaster.numberOfPlayersInMulti = 3;
			GameObject mode04Menu = GameObject.Find("Mode04Menu");
			mode04Menu.GetComponent<Mode04Menu>().Character3Sprite.SetActive(true);
			mode04Menu.GetComponent<Mode04Menu>().Character4Sprite.SetActive(false);
		}
	}
	/// <summary>
	/// Four players: both extra pickers are shown.
	/// </summary>
	public void CheckboxPlayersNumber4()
	{
		GameObject checkboxPlayersNumber4 = GameObject.Find("CheckboxPlayersNumber4");
		if (checkboxPlayersNumber4.GetComponent<UIToggle>().value)
		{
			GameMaster.numberOfPlayersInMulti = 4;
			GameObject mode04Menu = GameObject.Find("Mode04Menu");
			mode04Menu.GetComponent<Mode04Menu>().Character3Sprite.SetActive(true);
			mode04Menu.GetComponent<Mode04Menu>().Character4Sprite.SetActive(true);
		}
	}
	/// <summary>
	/// Data IDs 1 to 4 each come from their own toggle; only the one whose toggle is on writes
	/// comparedDataSelectedID, which the next save persists.
	/// </summary>
	public void CheckboxData01Button()
	{
		GameObject checkboxData01 = GameObject.Find("CheckboxData01");
		if (checkboxData01.GetComponent<UIToggle>().value)
		{
			GameMaster.comparedDataSelectedID = 1;
		}
	}
	public void CheckboxData02Button()
	{
		GameObject checkboxData02 = GameObject.Find("CheckboxData02");
		if (checkboxData02.GetComponent<UIToggle>().value)
		{
			GameMaster.comparedDataSelectedID = 2;
		}
	}
	public void CheckboxData03Button()
	{
		GameObject checkboxData03 = GameObject.Find("CheckboxData03");
		if (checkboxData03.GetComponent<UIToggle>().value)
		{
			GameMaster.comparedDataSelectedID = 3;
		}
	}
	public void CheckboxData04Button()
	{
		GameObject checkboxData04 = GameObject.Find("CheckboxData04");
		if (checkboxData04.GetComponent<UIToggle>().value)
		{
			GameMaster.comparedDataSelectedID = 4;
		}
	}
	/// <summary>
	/// Selects round mode 1 and shows its explanation. It moves the arcade label to x = 0 and its
	/// popup list to x = -69, and moves the time-attack controls to x = -3000, out of view. Only x
	/// changes, so each control keeps its height. OptionsLabel is enabled for modes 1 and 2 and
	/// disabled only for mode 3.
	/// </summary>
	public void CheckboxArcadeButton()
	{
		GameObject checkboxArcade = GameObject.Find("CheckboxArcade");
		if (checkboxArcade.GetComponent<UIToggle>().value)
		{
			GameMaster.roundMode = 1;
			GameObject explanationLabel = GameObject.Find("ExplanationLabel");
			explanationLabel.GetComponent<UILabel>().text = Localization.Get("ExplanationArcade");
			GameObject arcadeLabel = GameObject.Find("ArcadeLabel");
			GameObject arcadePopupList = GameObject.Find("ArcadePopupList");
			Vector3 localPosition = arcadeLabel.transform.localPosition;
			localPosition.x = 0f;
			arcadeLabel.transform.localPosition = localPosition;
			Vector3 localPosition2 = arcadePopupList.transform.localPosition;
			localPosition2.x = -69f;
			arcadePopupList.transform.localPosition = localPosition2;
			GameObject timeAttackLabel = GameObject.Find("TimeAttackLabel");
			GameObject timerPopupList = GameObject.Find("TimerPopupList");
			Vector3 localPosition3 = timeAttackLabel.transform.localPosition;
			localPosition3.x = -3000f;
			timeAttackLabel.transform.localPosition = localPosition3;
			Vector3 localPosition4 = timerPopupList.transform.localPosition;
			localPosition4.x = -3000f;
			timerPopupList.transform.localPosition = localPosition4;
			GameObject optionsLabel = GameObject.Find("OptionsLabel");
			optionsLabel.GetComponent<UILabel>().enabled = true;
		}
	}
	/// <summary>
	/// Mode 2 uses the same layout with the roles swapped: the timer controls come into view and
	/// the arcade controls move to x = -3000.
	/// </summary>
	public void CheckboxTimeAttackButton()
	{
		GameObject checkboxTimeAttack = GameObject.Find("CheckboxTimeAttack");
		if (checkboxTimeAttack.GetComponent<UIToggle>().value)
		{
			GameMaster.roundMode = 2;
			GameObject explanationLabel = GameObject.Find("ExplanationLabel");
			explanationLabel.GetComponent<UILabel>().text = Localization.Get("ExplanationTimeAttack");
			GameObject timeAttackLabel = GameObject.Find("TimeAttackLabel");
			GameObject timerPopupList = GameObject.Find("TimerPopupList");
			Vector3 localPosition = timeAttackLabel.transform.localPosition;
			localPosition.x = 0f;
			timeAttackLabel.transform.localPosition = localPosition;
			Vector3 localPosition2 = timerPopupList.transform.localPosition;
			localPosition2.x = -69f;
			timerPopupList.transform.localPosition = localPosition2;
			GameObject arcadeLabel = GameObject.Find("ArcadeLabel");
			GameObject arcadePopupList = GameObject.Find("ArcadePopupList");
			Vector3 localPosition3 = arcadeLabel.transform.localPosition;
			localPosition3.x = -3000f;
			arcadeLabel.transform.localPosition = localPosition3;
			Vector3 localPosition4 = arcadePopupList.transform.localPosition;
			localPosition4.x = -3000f;
			arcadePopupList.transform.localPosition = localPosition4;
			GameObject optionsLabel = GameObject.Find("OptionsLabel");
			optionsLabel.GetComponent<UILabel>().enabled = true;
		}
	}
	/// <summary>
	/// Mode 3 moves both popup groups to x = -3000 and disables OptionsLabel, so no round length is
	/// offered. roundCardsNumber and roundTime keep their last values.
	/// </summary>
	public void CheckboxSurvivalButton()
	{
		GameObject checkboxSurvival = GameObject.Find("CheckboxSurvival");
		if (checkboxSurvival.GetComponent<UIToggle>().value)
		{
			GameMaster.roundMode = 3;
			GameObject explanationLabel = GameObject.Find("ExplanationLabel");
			explanationLabel.GetComponent<UILabel>().text = Localization.Get("ExplanationSurvival");
			GameObject timeAttackLabel = GameObject.Find("TimeAttackLabel");
			GameObject timerPopupList = GameObject.Find("TimerPopupList");
			Vector3 localPosition = timeAttackLabel.transform.localPosition;
			localPosition.x = -3000f;
			timeAttackLabel.transform.localPosition = localPosition;
			Vector3 localPosition2 = timerPopupList.transform.localPosition;
			localPosition2.x = -3000f;
			timerPopupList.transform.localPosition = localPosition2;
			GameObject arcadeLabel = GameObject.Find("ArcadeLabel");
			GameObject arcadePopupList = GameObject.Find("ArcadePopupList");
			Vector3 localPosition3 = arcadeLabel.transform.localPosition;
			localPosition3.x = -3000f;
			arcadeLabel.transform.localPosition = localPosition3;
			Vector3 localPosition4 = arcadePopupList.transform.localPosition;
			localPosition4.x = -3000f;
			arcadePopupList.transform.localPosition = localPosition4;
			GameObject optionsLabel = GameObject.Find("OptionsLabel");
			optionsLabel.GetComponent<UILabel>().enabled = false;
		}
	}
	/// <summary>
	/// Each unit flag is 0 for the metric choice and 1 for the imperial one: umInIn for length,
	/// umInLbs for weight and umInMph for speed.
	/// </summary>
	public void CheckboxUMCm()
	{
		GameObject checkboxUMCm = GameObject.Find("CheckboxUMCm");
		if (checkboxUMCm.GetComponent<UIToggle>().value)
		{
			GameMaster.umInIn = 0;
		}
	}
	/// <summary>
	/// Sets length to inches (umInIn = 1) when this toggle is on.
	/// </summary>
	public void CheckboxUMIn()
	{
		GameObject checkboxUMIn = GameObject.Find("CheckboxUMIn");
		if (checkboxUMIn.GetComponent<UIToggle>().value)
		{
			GameMaster.umInIn = 1;
		}
	}
	/// <summary>
	/// Sets weight back to kilograms (umInLbs = 0) when this toggle is on.
	/// </summary>
	public void CheckboxUMKg()
	{
		GameObject checkboxUMKg = GameObject.Find("CheckboxUMKg");
		if (checkboxUMKg.GetComponent<UIToggle>().value)
		{
			GameMaster.umInLbs = 0;
		}
	}
	/// <summary>
	/// Sets weight to pounds (umInLbs = 1) when this toggle is on.
	/// </summary>
	public void CheckboxUMLbs()
	{
		GameObject checkboxUMLbs = GameObject.Find("CheckboxUMLbs");
		if (checkboxUMLbs.GetComponent<UIToggle>().value)
		{
			GameMaster.umInLbs = 1;
		}
	}
	/// <summary>
	/// Sets speed back to km/h (umInMph = 0) when this toggle is on.
	/// </summary>
	public void CheckboxUMKmh()
	{
		GameObject checkboxUMKmh = GameObject.Find("CheckboxUMKmh");
		if (checkboxUMKmh.GetComponent<UIToggle>().value)
		{
			GameMaster.umInMph = 0;
		}
	}
	/// <summary>
	/// Sets speed to mph (umInMph = 1) when this toggle is on.
	/// </summary>
	public void CheckboxUMMph()
	{
		GameObject checkboxUMMph = GameObject.Find("CheckboxUMMph");
		if (checkboxUMMph.GetComponent<UIToggle>().value)
		{
			GameMaster.umInMph = 1;
		}
	}
	/// <summary>
	/// The change takes effect at once through AudioListener.volume, which scales all audio output;
	/// soundDisable is kept as 0 and written by GoToMenu's save.
	/// </summary>
	public void CheckboxEnableSoundYes()
	{
		GameObject enableSoundYes = GameObject.Find("EnableSoundYes");
		if (enableSoundYes.GetComponent<UIToggle>().value)
		{
			GameMaster.soundDisable = 0;
			AudioListener.volume = 1f;
		}
	}
	/// <summary>
	/// Mutes all audio at once with volume 0 and records soundDisable = 1 for GoToMenu to persist.
	/// </summary>
	public void CheckboxEnableSoundNo()
	{
		GameObject enableSoundNo = GameObject.Find("EnableSoundNo");
		if (enableSoundNo.GetComponent<UIToggle>().value)
		{
			GameMaster.soundDisable = 1;
			AudioListener.volume = 0f;
		}
	}
	/// <summary>
	/// Reads the card count from the popup label's text. The text must be a plain integer, because
	/// int.Parse throws on anything else. Example: a label reading 20 sets roundCardsNumber to 20.
	/// </summary>
	public void ArcadePopupList()
	{
		GameObject arcadePopupListLabel = GameObject.Find("ArcadePopupListLabel");
		GameMaster.roundCardsNumber = int.Parse(arcadePopupListLabel.GetComponent<UILabel>().text);
	}
	/// <summary>
	/// Reads roundTime from the timer popup label in the same way; a non-numeric label makes
	/// int.Parse throw.
	/// </summary>
	public void TimerPopupList()
	{
		GameObject timerPopupListLabel = GameObject.Find("TimerPopupListLabel");
		GameMaster.roundTime = int.Parse(timerPopupListLabel.GetComponent<UILabel>().text);
	}
	/// <summary>
	/// Shows the window at (0, 0), unlike the main menu panels at (0, -78). Its rotation is left as
	/// it is, including any turn set by the Player methods.
	/// </summary>
	public void DisplayMenuWindow()
	{
		GameObject menuWindow = GameObject.Find("MenuWindow");
		Vector3 localPosition = menuWindow.transform.localPosition;
		localPosition.x = 0f;
		localPosition.y = 0f;
		menuWindow.transform.localPosition = localPosition;
	}
	/// <summary>
	/// Also turns the window about z. The quaternion (0, 0, 0.7, -0.7) is roughly -90 degrees, and
	/// Player02's (0, 0, 0.7, 0.7) is roughly +90 degrees. The components are 0.7 rather than
	/// exactly 1/sqrt(2).
	/// </summary>
	public void DisplayMenuWindowPlayer01()
	{
		GameObject menuWindow = GameObject.Find("MenuWindow");
		Vector3 localPosition = menuWindow.transform.localPosition;
		localPosition.x = 0f;
		localPosition.y = 0f;
		menuWindow.transform.localPosition = localPosition;
		menuWindow.transform.localRotation = new Quaternion(0f, 0f, 0.7f, -0.7f);
	}
	/// <summary>
	/// Same as DisplayMenuWindowPlayer01, but turned the other way, roughly +90 degrees about z.
	/// </summary>
	public void DisplayMenuWindowPlayer02()
	{
		GameObject menuWindow = GameObject.Find("MenuWindow");
		Vector3 localPosition = menuWindow.transform.localPosition;
		localPosition.x = 0f;
		localPosition.y = 0f;
		menuWindow.transform.localPosition = localPosition;
		menuWindow.transform.localRotation = new Quaternion(0f, 0f, 0.7f, 0.7f);
	}
	/// <summary>
	/// Moves the window to x = -4000, out of view; its rotation stays as the last Display call set
	/// it.
	/// </summary>
	public void HideMenuWindow()
	{
		GameObject menuWindow = GameObject.Find("MenuWindow");
		Vector3 localPosition = menuWindow.transform.localPosition;
		localPosition.x = -4000f;
		localPosition.y = 0f;
		menuWindow.transform.localPosition = localPosition;
	}
	/// <summary>
	/// Brings the character error window to (0, 0). Every start method calls this when a chosen
	/// character is locked, and HideCharacterErrorMessageWindow sends it back to x = -4000.
	/// </summary>
	public void DisplayCharacterErrorMessageWindow()
	{
		GameObject characterErrorMessageWindow = GameObject.Find("CharacterErrorMessageWindow");
		Vector3 localPosition = characterErrorMessageWindow.transform.localPosition;
		localPosition.x = 0f;
		localPosition.y = 0f;
		characterErrorMessageWindow.transform.localPosition = localPosition;
	}
	public void HideCharacterErrorMessageWindow()
	{
		GameObject characterErrorMessageWindow = GameObject.Find("CharacterErrorMessageWindow");
		Vector3 localPosition = characterErrorMessageWindow.transform.localPosition;
		localPosition.x = -4000f;
		localPosition.y = 0f;
		characterErrorMessageWindow.transform.localPosition = localPosition;
	}
	/// <summary>
	/// Brings the message window to (0, 0). The multiplayer start methods call this when two
	/// players share a character, and HideMessageWindow sends it back to x = -4000.
	/// </summary>
	public void DisplayMessageWindow()
	{
		GameObject messageWindow = GameObject.Find("MessageWindow");
		Vector3 localPosition = messageWindow.transform.localPosition;
		localPosition.x = 0f;
		localPosition.y = 0f;
		messageWindow.transform.localPosition = localPosition;
	}
	public void HideMessageWindow()
	{
		GameObject messageWindow = GameObject.Find("MessageWindow");
		Vector3 localPosition = messageWindow.transform.localPosition;
		localPosition.x = -4000f;
		localPosition.y = 0f;
		messageWindow.transform.localPosition = localPosition;
	}
	/// <summary>
	/// Shows rules page 1, whose text depends on the theme: Rules001Animals, Rules001Monuments or
	/// Rules001Dates. A null or other theme leaves the label as it was. The previous button moves
	/// to x = -4190 (4000 left of its visible x of -190), the next button returns to 190 and the
	/// counter resets to 1. Paging therefore works again after ImportantNote or Credit001 hid both
	/// buttons.
	/// </summary>
	public void Rules001()
	{
		GameObject rulesText = GameObject.Find("RulesText");
		string gameTheme = GameMaster.gameTheme;
		if (gameTheme != null)
		{
			if (!(gameTheme == "Animals"))
			{
				if (!(gameTheme == "Monuments"))
				{
					if (gameTheme == "Dates")
					{
						rulesText.GetComponent<UILabel>().text = Localization.Get("Rules001Dates");
					}
				}
				else
				{
					rulesText.GetComponent<UILabel>().text = Localization.Get("Rules001Monuments");
				}
			}
			else
			{
				rulesText.GetComponent<UILabel>().text = Localization.Get("Rules001Animals");
			}
		}
		GameObject buttonPageBefore = GameObject.Find("ButtonPageBefore");
		Vector3 localPosition = buttonPageBefore.transform.localPosition;
		localPosition.x = -4190f;
		buttonPageBefore.transform.localPosition = localPosition;
		GameObject buttonPageNext = GameObject.Find("ButtonPageNext");
		Vector3 localPosition2 = buttonPageNext.transform.localPosition;
		localPosition2.x = 190f;
		buttonPageNext.transform.localPosition = localPosition2;
		GameMaster.rulePageNumber = 1;
	}
	/// <summary>
	/// Steps back one page. Page 1 shows the theme text and hides the previous button. Higher pages
	/// use the key "Rules00" + page, so page 3 reads Rules003. Landing on 6, which happens only
	/// when leaving the last page 7, puts the next button back at x = 190.
	/// </summary>
	public void PageBefore()
	{
		GameObject rulesText = GameObject.Find("RulesText");
		GameMaster.rulePageNumber--;
		if (GameMaster.rulePageNumber == 1)
		{
			GameObject buttonPageBefore = GameObject.Find("ButtonPageBefore");
			Vector3 localPosition = buttonPageBefore.transform.localPosition;
			localPosition.x = -4190f;
			buttonPageBefore.transform.localPosition = localPosition;
			string gameTheme = GameMaster.gameTheme;
			if (gameTheme != null)
			{
				if (!(gameTheme == "Animals"))
				{
					if (!(gameTheme == "Monuments"))
					{
						if (gameTheme == "Dates")
						{
							rulesText.GetComponent<UILabel>().text = Localization.Get("Rules001Dates");
						}
					}
					else
					{
						rulesText.GetComponent<UILabel>().text = Localization.Get("Rules001Monuments");
					}
				}
				else
				{
					rulesText.GetComponent<UILabel>().text = Localization.Get("Rules001Animals");
				}
			}
		}
		else
		{
			// The key is built by concatenation, so pages must stay single-digit to match the
			// Rules00N keys.
			rulesText.GetComponent<UILabel>().text = Localization.Get("Rules00" + GameMaster.rulePageNumber.ToString());
		}
		if (GameMaster.rulePageNumber == 6)
		{
			GameObject buttonPageNext = GameObject.Find("ButtonPageNext");
			Vector3 localPosition2 = buttonPageNext.transform.localPosition;
			localPosition2.x = 190f;
			buttonPageNext.transform.localPosition = localPosition2;
		}
	}
	/// <summary>
	/// Steps forward and shows Rules00N for the new page. Reaching 7 moves the next button to x =
	/// -4190, which makes 7 the last page, and reaching 2 brings the previous button to -190.
	/// Example: from page 1, a press sets 2, shows Rules002 and reveals the previous button.
	/// </summary>
	public void PageNext()
	{
		GameObject rulesText = GameObject.Find("RulesText");
		GameMaster.rulePageNumber++;
		rulesText.GetComponent<UILabel>().text = Localization.Get("Rules00" + GameMaster.rulePageNumber.ToString());
		if (GameMaster.rulePageNumber == 7)
		{
			GameObject buttonPageNext = GameObject.Find("ButtonPageNext");
			Vector3 localPosition = buttonPageNext.transform.localPosition;
			localPosition.x = -4190f;
			buttonPageNext.transform.localPosition = localPosition;
		}
		if (GameMaster.rulePageNumber == 2)
		{
			GameObject buttonPageBefore = GameObject.Find("ButtonPageBefore");
			Vector3 localPosition2 = buttonPageBefore.transform.localPosition;
			localPosition2.x = -190f;
			buttonPageBefore.transform.localPosition = localPosition2;
		}
	}
	/// <summary>
	/// Replaces the rules text with the theme's note: ImportantNote001 for Animals, 002 for
	/// Monuments and 003 for Dates. It hides both paging buttons at x = -4190 and leaves
	/// rulePageNumber as it was; Rules001 brings the buttons back.
	/// </summary>
	public void ImportantNote()
	{
		GameObject rulesText = GameObject.Find("RulesText");
		string gameTheme = GameMaster.gameTheme;
		if (gameTheme != null)
		{
			if (!(gameTheme == "Animals"))
			{
				if (!(gameTheme == "Monuments"))
				{
					if (gameTheme == "Dates")
					{
						rulesText.GetComponent<UILabel>().text = Localization.Get("ImportantNote003");
					}
				}
				else
				{
					rulesText.GetComponent<UILabel>().text = Localization.Get("ImportantNote002");
				}
			}
			else
			{
				rulesText.GetComponent<UILabel>().text = Localization.Get("ImportantNote001");
			}
		}
		GameObject buttonPageBefore = GameObject.Find("ButtonPageBefore");
		Vector3 localPosition = buttonPageBefore.transform.localPosition;
		localPosition.x = -4190f;
		buttonPageBefore.transform.localPosition = localPosition;
		GameObject buttonPageNext = GameObject.Find("ButtonPageNext");
		Vector3 localPosition2 = buttonPageNext.transform.localPosition;
		localPosition2.x = -4190f;
		buttonPageNext.transform.localPosition = localPosition2;
	}
	/// <summary>
	/// Shows the credits text with both paging buttons hidden; like ImportantNote, it leaves the
	/// page counter unchanged.
	/// </summary>
	public void Credit001()
	{
		GameObject rulesText = GameObject.Find("RulesText");
		rulesText.GetComponent<UILabel>().text = Localization.Get("Credit001");
		GameObject buttonPageBefore = GameObject.Find("ButtonPageBefore");
		Vector3 localPosition = buttonPageBefore.transform.localPosition;
		localPosition.x = -4190f;
		buttonPageBefore.transform.localPosition = localPosition;
		GameObject buttonPageNext = GameObject.Find("ButtonPageNext");
		Vector3 localPosition2 = buttonPageNext.transform.localPosition;
		localPosition2.x = -4190f;
		buttonPageNext.transform.localPosition = localPosition2;
	}
	/// <summary>
	/// Closes the unlock window by moving it to x = -4000; no unlock state is changed here.
	/// </summary>
	public void UnlockCharacterOK()
	{
		GameObject unlockCharacterWindow = GameObject.Find("UnlockCharacterWindow");
		Vector3 localPosition = unlockCharacterWindow.transform.localPosition;
		localPosition.x = -4000f;
		localPosition.y = 0f;
		unlockCharacterWindow.transform.localPosition = localPosition;
	}
	/// <summary>
	/// Shows a leaderboard when game services have been used before. The test is the persisted
	/// gameServicesUsed flag, not this session's connectedToGameServices. Otherwise it starts
	/// sign-in through the same handlers as ButtonSocial, and a later press shows the board once
	/// sign-in has succeeded. Android uses the ID leaderboard_duel_mode, and iOS uses grp.DuelMode.
	/// </summary>
	public void LeaderboardDuelMode()
	{
		if (GameMaster.gameServicesUsed == 1)
		{
			if (Application.platform == RuntimePlatform.Android)
			{
				SA_Singleton<GooglePlayManager>.instance.ShowLeaderBoard("leaderboard_duel_mode");
			}
			if (Application.platform == RuntimePlatform.IPhonePlayer)
			{
				GameCenterManager.ShowLeaderboard("grp.DuelMode");
			}
		}
		else
		{
			if (Application.platform == RuntimePlatform.Android)
			{
				GooglePlayConnection.ActionConnectionResultReceived += ActionConnectionResultReceived;
				SA_Singleton<GooglePlayConnection>.instance.connect();
			}
			if (Application.platform == RuntimePlatform.IPhonePlayer)
			{
				GameCenterManager.OnAuthFinished += OnAuthFinished;
				GameCenterManager.init();
			}
		}
	}
	/// <summary>
	/// Same flow as LeaderboardDuelMode, with leaderboard_crazylines_mode on Android and
	/// grp.CrazylinesMode on iOS.
	/// </summary>
	public void LeaderboardCrazylinesMode()
	{
		if (GameMaster.gameServicesUsed == 1)
		{
			if (Application.platform == RuntimePlatform.Android)
			{
				SA_Singleton<GooglePlayManager>.instance.ShowLeaderBoard("leaderboard_crazylines_mode");
			}
			if (Application.platform == RuntimePlatform.IPhonePlayer)
			{
				GameCenterManager.ShowLeaderboard("grp.CrazylinesMode");
			}
		}
		else
		{
			if (Application.platform == RuntimePlatform.Android)
			{
				GooglePlayConnection.ActionConnectionResultReceived += ActionConnectionResultReceived;
				SA_Singleton<GooglePlayConnection>.instance.connect();
			}
			if (Application.platform == RuntimePlatform.IPhonePlayer)
			{
				GameCenterManager.OnAuthFinished += OnAuthFinished;
				GameCenterManager.init();
			}
		}
	}
	/// <summary>
	/// Same flow again, with leaderboard_5_cards_mode on Android and grp.5CardsMode on iOS; a
	/// failed sign-in leaves gameServicesUsed at its old value, so the next press tries to sign in
	/// again.
	/// </summary>
	public void Leaderboard5CardsMode()
	{
		if (GameMaster.gameServicesUsed == 1)
		{
			if (Application.platform == RuntimePlatform.Android)
			{
				SA_Singleton<GooglePlayManager>.instance.ShowLeaderBoard("leaderboard_5_cards_mode");
			}
			if (Application.platform == RuntimePlatform.IPhonePlayer)
			{
				GameCenterManager.ShowLeaderboard("grp.5CardsMode");
			}
		}
		else
		{
			if (Application.platform == RuntimePlatform.Android)
			{
				GooglePlayConnection.ActionConnectionResultReceived += ActionConnectionResultReceived;
				SA_Singleton<GooglePlayConnection>.instance.connect();
			}
			if (Application.platform == RuntimePlatform.IPhonePlayer)
			{
				GameCenterManager.OnAuthFinished += OnAuthFinished;
				GameCenterManager.init();
			}
		}
	}
}
