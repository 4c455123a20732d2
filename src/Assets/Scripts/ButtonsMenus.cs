using System;
using UnityEngine;

public class ButtonsMenus : MonoBehaviour
{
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
	public void GoToMenuFromLanguage()
	{
		GameMaster.languageSelected = 1;
		PlayerPrefs.SetInt("languageSelected", GameMaster.languageSelected);
		PlayerPrefs.Save();
		if (Localization.language == "English" & GameMaster.gameTheme != "Dates")
		{
			GameObject gameObject = GameObject.Find("MesureUnitWindow");
			Vector3 localPosition = gameObject.transform.localPosition;
			localPosition.x = 0f;
			localPosition.y = -78f;
			gameObject.transform.localPosition = localPosition;
			GameObject gameObject2 = GameObject.Find("MikuSpriteBig");
			Vector3 localPosition2 = gameObject2.transform.localPosition;
			localPosition2.x = -4000f;
			localPosition2.y = 0f;
			gameObject2.transform.localPosition = localPosition2;
		}
		else
		{
			Application.LoadLevel("Menu");
		}
	}
	public void GoToMenuFromLanguageEnglish()
	{
		GameMaster.languageSelected = 1;
		PlayerPrefs.SetInt("languageSelected", GameMaster.languageSelected);
		PlayerPrefs.Save();
		Application.LoadLevel("Menu");
	}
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
	public void Mode01Button()
	{
		GameObject gameObject = GameObject.Find("FullVersionButtonSolo");
		GameObject gameObject2 = GameObject.Find("FullVersionButtonSoloText");
		GameObject gameObject3 = GameObject.Find("ButtonPlaySolo");
		GameObject gameObject4 = GameObject.Find("ButtonPlaySoloText");
		gameObject.GetComponent<UISprite>().enabled = true;
		gameObject3.GetComponent<UISprite>().enabled = true;
		gameObject3.collider.enabled = true;
		gameObject2.GetComponent<UILabel>().text = Localization.Get("Rules002");
		gameObject4.GetComponent<UILabel>().text = Localization.Get("Play");
		GameMaster.preselectedModeInMenu = 1;
	}
	public void GoToMode01Menu()
	{
		Application.LoadLevel("Mode01Menu");
	}
	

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
	public void Mode02Button()
	{
		GameObject gameObject = GameObject.Find("FullVersionButtonSolo");
		GameObject gameObject2 = GameObject.Find("FullVersionButtonSoloText");
		GameObject gameObject3 = GameObject.Find("ButtonPlaySolo");
		GameObject gameObject4 = GameObject.Find("ButtonPlaySoloText");
		gameObject.GetComponent<UISprite>().enabled = true;
		gameObject3.GetComponent<UISprite>().enabled = true;
		gameObject3.collider.enabled = true;
		gameObject2.GetComponent<UILabel>().text = Localization.Get("Rules003");
		gameObject4.GetComponent<UILabel>().text = Localization.Get("Play");
		GameMaster.preselectedModeInMenu = 2;
	}
	public void GoToMode02Menu()
	{
		Application.LoadLevel("Mode02Menu");
	}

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
	public void Mode03Button()
	{
		GameObject gameObject = GameObject.Find("FullVersionButtonSolo");
		GameObject gameObject2 = GameObject.Find("FullVersionButtonSoloText");
		GameObject gameObject3 = GameObject.Find("ButtonPlaySolo");
		GameObject gameObject4 = GameObject.Find("ButtonPlaySoloText");
		gameObject.GetComponent<UISprite>().enabled = true;
		gameObject3.GetComponent<UISprite>().enabled = true;
		gameObject3.collider.enabled = true;
		gameObject2.GetComponent<UILabel>().text = Localization.Get("Rules004");
		gameObject4.GetComponent<UILabel>().text = Localization.Get("Play");
		GameMaster.preselectedModeInMenu = 3;
	}
	public void GoToMode03Menu()
	{
		Application.LoadLevel("Mode03Menu");
	}
	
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
	public void Mode04Button()
	{
		GameObject gameObject = GameObject.Find("FullVersionButtonMulti");
		GameObject gameObject2 = GameObject.Find("FullVersionButtonMultiText");
		GameObject gameObject3 = GameObject.Find("ButtonPlayMulti");
		GameObject gameObject4 = GameObject.Find("ButtonPlayMultiText");
		gameObject.GetComponent<UISprite>().enabled = true;
		gameObject3.GetComponent<UISprite>().enabled = true;
		gameObject3.collider.enabled = true;
		gameObject2.GetComponent<UILabel>().text = Localization.Get("Rules006");
		gameObject4.GetComponent<UILabel>().text = Localization.Get("Play");
		GameMaster.preselectedModeInMenu = 4;
	}
	public void GoToMode04Menu()
	{
		Application.LoadLevel("Mode04Menu");
	}
	
	public void Start04InGame()
	{
		switch (GameMaster.numberOfPlayersInMulti)
		{
		case 2:
			if ((GameMaster.firstCharacterID == GameMaster.secondCharacterID))
			{
				this.DisplayMessageWindow();
			}
			else
			{
				
			if ((!GameMaster.playableCharactersList[GameMaster.firstCharacterID].isUnlock))
			{
				this.DisplayCharacterErrorMessageWindow();
			}
			else
			{
			if ((!GameMaster.playableCharactersList[GameMaster.secondCharacterID].isUnlock))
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
			if ((GameMaster.firstCharacterID == GameMaster.secondCharacterID | GameMaster.firstCharacterID == GameMaster.thirdCharacterID | GameMaster.secondCharacterID == GameMaster.thirdCharacterID))
			{
				this.DisplayMessageWindow();
			}
			else
			{
				
			if ((!GameMaster.playableCharactersList[GameMaster.firstCharacterID].isUnlock))
			{
				this.DisplayCharacterErrorMessageWindow();
			}
			else
			{
			if ((!GameMaster.playableCharactersList[GameMaster.secondCharacterID].isUnlock))
			{
					this.DisplayCharacterErrorMessageWindow();
			}
			else
			{
			if ((!GameMaster.playableCharactersList[GameMaster.thirdCharacterID].isUnlock))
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
			if ((GameMaster.firstCharacterID == GameMaster.secondCharacterID | GameMaster.firstCharacterID == GameMaster.thirdCharacterID | GameMaster.firstCharacterID == GameMaster.fourthCharacterID | GameMaster.secondCharacterID == GameMaster.thirdCharacterID | GameMaster.secondCharacterID == GameMaster.fourthCharacterID | GameMaster.thirdCharacterID == GameMaster.fourthCharacterID))
			{
				this.DisplayMessageWindow();
			}
			else
			{
				
			if ((!GameMaster.playableCharactersList[GameMaster.firstCharacterID].isUnlock))
			{
				this.DisplayCharacterErrorMessageWindow();
			}
			else
			{
			if ((!GameMaster.playableCharactersList[GameMaster.secondCharacterID].isUnlock))
			{
					this.DisplayCharacterErrorMessageWindow();
			}
			else
			{
			if ((!GameMaster.playableCharactersList[GameMaster.thirdCharacterID].isUnlock))
			{
					this.DisplayCharacterErrorMessageWindow();
			}
			else
			{
			if ((!GameMaster.playableCharactersList[GameMaster.fourthCharacterID].isUnlock))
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
	public void Mode05Button()
	{
		GameObject gameObject = GameObject.Find("FullVersionButtonMulti");
		GameObject gameObject2 = GameObject.Find("FullVersionButtonMultiText");
		GameObject gameObject3 = GameObject.Find("ButtonPlayMulti");
		GameObject gameObject4 = GameObject.Find("ButtonPlayMultiText");
		gameObject.GetComponent<UISprite>().enabled = true;
		gameObject3.GetComponent<UISprite>().enabled = true;
		gameObject3.collider.enabled = true;
		gameObject2.GetComponent<UILabel>().text = Localization.Get("Rules007");
		gameObject4.GetComponent<UILabel>().text = Localization.Get("Play");
		GameMaster.preselectedModeInMenu = 5;
	}
	public void GoToMode05Menu()
	{
		GameMaster.numberOfPlayersInMulti = 2;
		PlayerPrefs.SetInt("numberOfPlayersInMulti", GameMaster.numberOfPlayersInMulti);
		Application.LoadLevel("Mode05Menu");
	}
	
	public void GoToMode05InGame()
	{
		if ((GameMaster.firstCharacterID == GameMaster.secondCharacterID))
		{
			this.DisplayMessageWindow();
		}
		else
		{
		if ((!GameMaster.playableCharactersList[GameMaster.firstCharacterID].isUnlock))
		{
			this.DisplayCharacterErrorMessageWindow();
		}
		else
		{
		if ((!GameMaster.playableCharactersList[GameMaster.secondCharacterID].isUnlock))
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
	public void ReturnToMenuWindow()
	{
		GameObject gameObject = GameObject.Find("MenuWindow");
		Vector3 localPosition = gameObject.transform.localPosition;
		localPosition.x = 0f;
		localPosition.y = -78f;
		gameObject.transform.localPosition = localPosition;
		GameObject gameObject2 = GameObject.Find("SoloWindow");
		GameObject gameObject3 = GameObject.Find("MultiWindow");
		Vector3 localPosition2 = gameObject2.transform.localPosition;
		localPosition2.x = -4000f;
		localPosition2.y = 0f;
		gameObject2.transform.localPosition = localPosition2;
		Vector3 localPosition3 = gameObject3.transform.localPosition;
		localPosition3.x = -4000f;
		localPosition3.y = 0f;
		gameObject3.transform.localPosition = localPosition3;
		GameObject gameObject4 = GameObject.Find("FullVersionButtonSolo");
		GameObject gameObject5 = GameObject.Find("FullVersionButtonSoloText");
		GameObject gameObject6 = GameObject.Find("ButtonPlaySolo");
		GameObject gameObject7 = GameObject.Find("ButtonPlaySoloText");
		gameObject4.GetComponent<UISprite>().enabled = false;
		gameObject6.GetComponent<UISprite>().enabled = false;
		gameObject6.collider.enabled = false;
		gameObject5.GetComponent<UILabel>().text = string.Empty;
		gameObject7.GetComponent<UILabel>().text = string.Empty;
		GameObject gameObject8 = GameObject.Find("FullVersionButtonMulti");
		GameObject gameObject9 = GameObject.Find("FullVersionButtonMultiText");
		GameObject gameObject10 = GameObject.Find("ButtonPlayMulti");
		GameObject gameObject11 = GameObject.Find("ButtonPlayMultiText");
		gameObject8.GetComponent<UISprite>().enabled = false;
		gameObject10.GetComponent<UISprite>().enabled = false;
		gameObject10.collider.enabled = false;
		gameObject9.GetComponent<UILabel>().text = string.Empty;
		gameObject11.GetComponent<UILabel>().text = string.Empty;
		GameMaster.preselectedModeInMenu = 0;
	}
	public void DisplaySoloWindow()
	{
		GameObject gameObject = GameObject.Find("SoloWindow");
		Vector3 localPosition = gameObject.transform.localPosition;
		localPosition.x = 0f;
		localPosition.y = -78f;
		gameObject.transform.localPosition = localPosition;
		GameObject gameObject2 = GameObject.Find("MenuWindow");
		GameObject gameObject3 = GameObject.Find("MultiWindow");
		Vector3 localPosition2 = gameObject2.transform.localPosition;
		localPosition2.x = -4000f;
		localPosition2.y = 0f;
		gameObject2.transform.localPosition = localPosition2;
		Vector3 localPosition3 = gameObject3.transform.localPosition;
		localPosition3.x = -4000f;
		localPosition3.y = 0f;
		gameObject3.transform.localPosition = localPosition3;
	}
	public void DisplayMultiWindow()
	{
		GameObject gameObject = GameObject.Find("MultiWindow");
		Vector3 localPosition = gameObject.transform.localPosition;
		localPosition.x = 0f;
		localPosition.y = -78f;
		gameObject.transform.localPosition = localPosition;
		GameObject gameObject2 = GameObject.Find("MenuWindow");
		GameObject gameObject3 = GameObject.Find("SoloWindow");
		Vector3 localPosition2 = gameObject2.transform.localPosition;
		localPosition2.x = -4000f;
		localPosition2.y = 0f;
		gameObject2.transform.localPosition = localPosition2;
		Vector3 localPosition3 = gameObject3.transform.localPosition;
		localPosition3.x = -4000f;
		localPosition3.y = 0f;
		gameObject3.transform.localPosition = localPosition3;
	}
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
	public void RatingOK()
	{
		GameObject gameObject = GameObject.Find("RatingWindow");
		Vector3 localPosition = gameObject.transform.localPosition;
		localPosition.x = -2826f;
		localPosition.y = 650f;
		gameObject.transform.localPosition = localPosition;
		this.ReturnToMenuWindow();
		Application.OpenURL(GameMaster.gameURL);
		GameMaster.alreadyRated = 1;
		PlayerPrefs.SetInt("alreadyRated", GameMaster.alreadyRated);
		PlayerPrefs.Save();
	}
	public void RatingLater()
	{
		GameObject gameObject = GameObject.Find("RatingWindow");
		Vector3 localPosition = gameObject.transform.localPosition;
		localPosition.x = -2826f;
		localPosition.y = 650f;
		gameObject.transform.localPosition = localPosition;
		this.ReturnToMenuWindow();
		GameMaster.gameNumberSinceRatingRequest = 0;
		PlayerPrefs.SetInt("gameNumberSinceRatingRequest", GameMaster.gameNumberSinceRatingRequest);
		PlayerPrefs.Save();
	}
	public void NoteOK()
	{
		GameObject gameObject = GameObject.Find("NoteWindow");
		Vector3 localPosition = gameObject.transform.localPosition;
		localPosition.x = -2826f;
		localPosition.y = 650f;
		gameObject.transform.localPosition = localPosition;
		this.ReturnToMenuWindow();
		GameMaster.noteShowed = 1;
		PlayerPrefs.SetInt("noteShowed", GameMaster.noteShowed);
		PlayerPrefs.Save();
	}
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
				GooglePlayConnection.ActionConnectionResultReceived += new Action<GooglePlayConnectionResult>(this.ActionConnectionResultReceived);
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
				GameCenterManager.OnAuthFinished += new Action<ISN_Result>(this.OnAuthFinished);
				GameCenterManager.init();
			}
		}
	}
	private void ActionConnectionResultReceived(GooglePlayConnectionResult result)
	{
		if (result.IsSuccess)
		{
			GameMaster.gameServicesUsed = 1;
			PlayerPrefs.SetInt("gameServicesUsed", GameMaster.gameServicesUsed);
			PlayerPrefs.Save();
			GameObject gameObject = GameObject.Find("ButtonSocialLabel");
			gameObject.GetComponent<UILabel>().text = Localization.Get("Achievements");
			GameMaster.connectedToGameServices = true;
		}
	}
	private void OnAuthFinished(ISN_Result res)
	{
		if (res.IsSucceeded)
		{
			GameMaster.gameServicesUsed = 1;
			PlayerPrefs.SetInt("gameServicesUsed", GameMaster.gameServicesUsed);
			PlayerPrefs.Save();
			GameObject gameObject = GameObject.Find("ButtonSocialLabel");
			gameObject.GetComponent<UILabel>().text = Localization.Get("Achievements");
			GameMaster.connectedToGameServices = true;
		}
	}
	public void QuitGame()
	{
		PlayerPrefs.Save();
		Application.Quit();
	}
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
	public void ListOfGameInStore()
	{
		if (Application.platform == RuntimePlatform.Android)
		{
			Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
			GameMaster.hiddenCharacter4IsUnlocked = 1;
			PlayerPrefs.SetInt("hiddenCharacter4IsUnlocked", 1);
			GameMaster.playableCharactersList[11].isUnlock = true;
			PlayerPrefs.Save();
			GameObject gameObject = GameObject.Find("0011CharacterSprite");
			gameObject.GetComponent<UISprite>().color = Color.white;
		}
		else if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			Application.OpenURL("https://itunes.apple.com/us/artist/example-studio/idDEVELOPER_APPSTORE_ID");
			GameMaster.hiddenCharacter4IsUnlocked = 1;
			PlayerPrefs.SetInt("hiddenCharacter4IsUnlocked", 1);
			GameMaster.playableCharactersList[11].isUnlock = true;
			PlayerPrefs.Save();
			GameObject gameObject2 = GameObject.Find("0011CharacterSprite");
			gameObject2.GetComponent<UISprite>().color = Color.white;
		}
		else if (Application.platform == RuntimePlatform.WP8Player)
		{
			Application.OpenURL("http://www.windowsphone.com/en-gb/store/app/nessie-odysseus-sea-snake/NESSIE_ODYSSEUS_WP_APP_ID");
			GameMaster.hiddenCharacter4IsUnlocked = 1;
			PlayerPrefs.SetInt("hiddenCharacter4IsUnlocked", 1);
			GameMaster.playableCharactersList[11].isUnlock = true;
			PlayerPrefs.Save();
			GameObject gameObject3 = GameObject.Find("0011CharacterSprite");
			gameObject3.GetComponent<UISprite>().color = Color.white;
		}
		else
		{
			GameMaster.hiddenCharacter4IsUnlocked = 1;
			PlayerPrefs.SetInt("hiddenCharacter4IsUnlocked", 1);
			GameMaster.playableCharactersList[11].isUnlock = true;
			PlayerPrefs.Save();
			GameObject gameObject4 = GameObject.Find("0011CharacterSprite");
			gameObject4.GetComponent<UISprite>().color = Color.white;
		}
	}
	public void ChangeFirstCharacterRightButton()
	{
		GameObject gameObject = GameObject.Find("CharacterSprite");
		GameObject gameObject2 = GameObject.Find("CharacterLabel");
		if (GameMaster.firstCharacterID == GameMaster.playableCharactersList.Length - 1)
		{
			GameMaster.firstCharacterID = 1;
		}
		else
		{
			GameMaster.firstCharacterID++;
		}
		gameObject.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterImage;
		gameObject2.GetComponent<UILabel>().text = Localization.Get("Player1") + ":\n" + GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterName;
		if (!GameMaster.playableCharactersList[GameMaster.firstCharacterID].isUnlock)
		{
			gameObject.GetComponent<UISprite>().color = Color.gray;
		}
		else
		{
			gameObject.GetComponent<UISprite>().color = Color.white;
		}
	}
	public void ChangeFirstCharacterLeftButton()
	{
		GameObject gameObject = GameObject.Find("CharacterSprite");
		GameObject gameObject2 = GameObject.Find("CharacterLabel");
		if (GameMaster.firstCharacterID == 1)
		{
			GameMaster.firstCharacterID = GameMaster.playableCharactersList.Length - 1;
		}
		else
		{
			GameMaster.firstCharacterID--;
		}
		gameObject.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterImage;
		gameObject2.GetComponent<UILabel>().text = Localization.Get("Player1") + ":\n" + GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterName;
		if (!GameMaster.playableCharactersList[GameMaster.firstCharacterID].isUnlock)
		{
			gameObject.GetComponent<UISprite>().color = Color.gray;
		}
		else
		{
			gameObject.GetComponent<UISprite>().color = Color.white;
		}
	}
	public void ChangeSecondCharacterRightButton()
	{
		GameObject gameObject = GameObject.Find("Character2Sprite");
		GameObject gameObject2 = GameObject.Find("Character2Label");
		if (GameMaster.secondCharacterID == GameMaster.playableCharactersList.Length - 1)
		{
			GameMaster.secondCharacterID = 1;
		}
		else
		{
			GameMaster.secondCharacterID++;
		}
		gameObject.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.secondCharacterID].characterImage;
		gameObject2.GetComponent<UILabel>().text = Localization.Get("Player2") + ":\n" + GameMaster.playableCharactersList[GameMaster.secondCharacterID].characterName;
		if (!GameMaster.playableCharactersList[GameMaster.secondCharacterID].isUnlock)
		{
			gameObject.GetComponent<UISprite>().color = Color.gray;
		}
		else
		{
			gameObject.GetComponent<UISprite>().color = Color.white;
		}
	}
	public void ChangeSecondCharacterLeftButton()
	{
		GameObject gameObject = GameObject.Find("Character2Sprite");
		GameObject gameObject2 = GameObject.Find("Character2Label");
		if (GameMaster.secondCharacterID == 1)
		{
			GameMaster.secondCharacterID = GameMaster.playableCharactersList.Length - 1;
		}
		else
		{
			GameMaster.secondCharacterID--;
		}
		gameObject.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.secondCharacterID].characterImage;
		gameObject2.GetComponent<UILabel>().text = Localization.Get("Player2") + ":\n" + GameMaster.playableCharactersList[GameMaster.secondCharacterID].characterName;
		if (!GameMaster.playableCharactersList[GameMaster.secondCharacterID].isUnlock)
		{
			gameObject.GetComponent<UISprite>().color = Color.gray;
		}
		else
		{
			gameObject.GetComponent<UISprite>().color = Color.white;
		}
	}
	public void ChangeThirdCharacterRightButton()
	{
		GameObject gameObject = GameObject.Find("Character3Sprite");
		GameObject gameObject2 = GameObject.Find("Character3Label");
		if (GameMaster.thirdCharacterID == GameMaster.playableCharactersList.Length - 1)
		{
			GameMaster.thirdCharacterID = 1;
		}
		else
		{
			GameMaster.thirdCharacterID++;
		}
		gameObject.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.thirdCharacterID].characterImage;
		gameObject2.GetComponent<UILabel>().text = Localization.Get("Player3") + ":\n" + GameMaster.playableCharactersList[GameMaster.thirdCharacterID].characterName;
		if (!GameMaster.playableCharactersList[GameMaster.thirdCharacterID].isUnlock)
		{
			gameObject.GetComponent<UISprite>().color = Color.gray;
		}
		else
		{
			gameObject.GetComponent<UISprite>().color = Color.white;
		}
	}
	public void ChangeThirdCharacterLeftButton()
	{
		GameObject gameObject = GameObject.Find("Character3Sprite");
		GameObject gameObject2 = GameObject.Find("Character3Label");
		if (GameMaster.thirdCharacterID == 1)
		{
			GameMaster.thirdCharacterID = GameMaster.playableCharactersList.Length - 1;
		}
		else
		{
			GameMaster.thirdCharacterID--;
		}
		gameObject.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.thirdCharacterID].characterImage;
		gameObject2.GetComponent<UILabel>().text = Localization.Get("Player3") + ":\n" + GameMaster.playableCharactersList[GameMaster.thirdCharacterID].characterName;
		if (!GameMaster.playableCharactersList[GameMaster.thirdCharacterID].isUnlock)
		{
			gameObject.GetComponent<UISprite>().color = Color.gray;
		}
		else
		{
			gameObject.GetComponent<UISprite>().color = Color.white;
		}
	}
	public void ChangeFourthCharacterRightButton()
	{
		GameObject gameObject = GameObject.Find("Character4Sprite");
		GameObject gameObject2 = GameObject.Find("Character4Label");
		if (GameMaster.fourthCharacterID == GameMaster.playableCharactersList.Length - 1)
		{
			GameMaster.fourthCharacterID = 1;
		}
		else
		{
			GameMaster.fourthCharacterID++;
		}
		gameObject.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.fourthCharacterID].characterImage;
		gameObject2.GetComponent<UILabel>().text = Localization.Get("Player4") + ":\n" + GameMaster.playableCharactersList[GameMaster.fourthCharacterID].characterName;
		if (!GameMaster.playableCharactersList[GameMaster.fourthCharacterID].isUnlock)
		{
			gameObject.GetComponent<UISprite>().color = Color.gray;
		}
		else
		{
			gameObject.GetComponent<UISprite>().color = Color.white;
		}
	}
	public void ChangeFourthCharacterLeftButton()
	{
		GameObject gameObject = GameObject.Find("Character4Sprite");
		GameObject gameObject2 = GameObject.Find("Character4Label");
		if (GameMaster.fourthCharacterID == 1)
		{
			GameMaster.fourthCharacterID = GameMaster.playableCharactersList.Length - 1;
		}
		else
		{
			GameMaster.fourthCharacterID--;
		}
		gameObject.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.fourthCharacterID].characterImage;
		gameObject2.GetComponent<UILabel>().text = Localization.Get("Player4") + ":\n" + GameMaster.playableCharactersList[GameMaster.fourthCharacterID].characterName;
		if (!GameMaster.playableCharactersList[GameMaster.fourthCharacterID].isUnlock)
		{
			gameObject.GetComponent<UISprite>().color = Color.gray;
		}
		else
		{
			gameObject.GetComponent<UISprite>().color = Color.white;
		}
	}
	public void CheckboxShowDataYes()
	{
		GameObject gameObject = GameObject.Find("CheckboxShowDataYes");
		if (gameObject.GetComponent<UIToggle>().value)
		{
			GameMaster.showDataInGame = 1;
		}
	}
	public void CheckboxShowDataNo()
	{
		GameObject gameObject = GameObject.Find("CheckboxShowDataNo");
		if (gameObject.GetComponent<UIToggle>().value)
		{
			GameMaster.showDataInGame = 0;
		}
	}
	public void CheckboxPlayersNumber2()
	{
		GameObject gameObject = GameObject.Find("CheckboxPlayersNumber2");
		if (gameObject.GetComponent<UIToggle>().value)
		{
			GameMaster.numberOfPlayersInMulti = 2;
			GameObject gameObject2 = GameObject.Find("Mode04Menu");
			gameObject2.GetComponent<Mode04Menu>().Character3Sprite.SetActive(false);
			gameObject2.GetComponent<Mode04Menu>().Character4Sprite.SetActive(false);
		}
	}
	public void CheckboxPlayersNumber3()
	{
		GameObject gameObject = GameObject.Find("CheckboxPlayersNumber3");
		if (gameObject.GetComponent<UIToggle>().value)
		{
			GameMaster.numberOfPlayersInMulti = 3;
			GameObject gameObject2 = GameObject.Find("Mode04Menu");
			gameObject2.GetComponent<Mode04Menu>().Character3Sprite.SetActive(true);
			gameObject2.GetComponent<Mode04Menu>().Character4Sprite.SetActive(false);
		}
	}
	public void CheckboxPlayersNumber4()
	{
		GameObject gameObject = GameObject.Find("CheckboxPlayersNumber4");
		if (gameObject.GetComponent<UIToggle>().value)
		{
			GameMaster.numberOfPlayersInMulti = 4;
			GameObject gameObject2 = GameObject.Find("Mode04Menu");
			gameObject2.GetComponent<Mode04Menu>().Character3Sprite.SetActive(true);
			gameObject2.GetComponent<Mode04Menu>().Character4Sprite.SetActive(true);
		}
	}
	public void CheckboxData01Button()
	{
		GameObject gameObject = GameObject.Find("CheckboxData01");
		if (gameObject.GetComponent<UIToggle>().value)
		{
			GameMaster.comparedDataSelectedID = 1;
		}
	}
	public void CheckboxData02Button()
	{
		GameObject gameObject = GameObject.Find("CheckboxData02");
		if (gameObject.GetComponent<UIToggle>().value)
		{
			GameMaster.comparedDataSelectedID = 2;
		}
	}
	public void CheckboxData03Button()
	{
		GameObject gameObject = GameObject.Find("CheckboxData03");
		if (gameObject.GetComponent<UIToggle>().value)
		{
			GameMaster.comparedDataSelectedID = 3;
		}
	}
	public void CheckboxData04Button()
	{
		GameObject gameObject = GameObject.Find("CheckboxData04");
		if (gameObject.GetComponent<UIToggle>().value)
		{
			GameMaster.comparedDataSelectedID = 4;
		}
	}
	public void CheckboxArcadeButton()
	{
		GameObject gameObject = GameObject.Find("CheckboxArcade");
		if (gameObject.GetComponent<UIToggle>().value)
		{
			GameMaster.roundMode = 1;
			GameObject gameObject2 = GameObject.Find("ExplanationLabel");
			gameObject2.GetComponent<UILabel>().text = Localization.Get("ExplanationArcade");
			GameObject gameObject3 = GameObject.Find("ArcadeLabel");
			GameObject gameObject4 = GameObject.Find("ArcadePopupList");
			Vector3 localPosition = gameObject3.transform.localPosition;
			localPosition.x = 0f;
			gameObject3.transform.localPosition = localPosition;
			Vector3 localPosition2 = gameObject4.transform.localPosition;
			localPosition2.x = -69f;
			gameObject4.transform.localPosition = localPosition2;
			GameObject gameObject5 = GameObject.Find("TimeAttackLabel");
			GameObject gameObject6 = GameObject.Find("TimerPopupList");
			Vector3 localPosition3 = gameObject5.transform.localPosition;
			localPosition3.x = -3000f;
			gameObject5.transform.localPosition = localPosition3;
			Vector3 localPosition4 = gameObject6.transform.localPosition;
			localPosition4.x = -3000f;
			gameObject6.transform.localPosition = localPosition4;
			GameObject gameObject7 = GameObject.Find("OptionsLabel");
			gameObject7.GetComponent<UILabel>().enabled = true;
		}
	}
	public void CheckboxTimeAttackButton()
	{
		GameObject gameObject = GameObject.Find("CheckboxTimeAttack");
		if (gameObject.GetComponent<UIToggle>().value)
		{
			GameMaster.roundMode = 2;
			GameObject gameObject2 = GameObject.Find("ExplanationLabel");
			gameObject2.GetComponent<UILabel>().text = Localization.Get("ExplanationTimeAttack");
			GameObject gameObject3 = GameObject.Find("TimeAttackLabel");
			GameObject gameObject4 = GameObject.Find("TimerPopupList");
			Vector3 localPosition = gameObject3.transform.localPosition;
			localPosition.x = 0f;
			gameObject3.transform.localPosition = localPosition;
			Vector3 localPosition2 = gameObject4.transform.localPosition;
			localPosition2.x = -69f;
			gameObject4.transform.localPosition = localPosition2;
			GameObject gameObject5 = GameObject.Find("ArcadeLabel");
			GameObject gameObject6 = GameObject.Find("ArcadePopupList");
			Vector3 localPosition3 = gameObject5.transform.localPosition;
			localPosition3.x = -3000f;
			gameObject5.transform.localPosition = localPosition3;
			Vector3 localPosition4 = gameObject6.transform.localPosition;
			localPosition4.x = -3000f;
			gameObject6.transform.localPosition = localPosition4;
			GameObject gameObject7 = GameObject.Find("OptionsLabel");
			gameObject7.GetComponent<UILabel>().enabled = true;
		}
	}
	public void CheckboxSurvivalButton()
	{
		GameObject gameObject = GameObject.Find("CheckboxSurvival");
		if (gameObject.GetComponent<UIToggle>().value)
		{
			GameMaster.roundMode = 3;
			GameObject gameObject2 = GameObject.Find("ExplanationLabel");
			gameObject2.GetComponent<UILabel>().text = Localization.Get("ExplanationSurvival");
			GameObject gameObject3 = GameObject.Find("TimeAttackLabel");
			GameObject gameObject4 = GameObject.Find("TimerPopupList");
			Vector3 localPosition = gameObject3.transform.localPosition;
			localPosition.x = -3000f;
			gameObject3.transform.localPosition = localPosition;
			Vector3 localPosition2 = gameObject4.transform.localPosition;
			localPosition2.x = -3000f;
			gameObject4.transform.localPosition = localPosition2;
			GameObject gameObject5 = GameObject.Find("ArcadeLabel");
			GameObject gameObject6 = GameObject.Find("ArcadePopupList");
			Vector3 localPosition3 = gameObject5.transform.localPosition;
			localPosition3.x = -3000f;
			gameObject5.transform.localPosition = localPosition3;
			Vector3 localPosition4 = gameObject6.transform.localPosition;
			localPosition4.x = -3000f;
			gameObject6.transform.localPosition = localPosition4;
			GameObject gameObject7 = GameObject.Find("OptionsLabel");
			gameObject7.GetComponent<UILabel>().enabled = false;
		}
	}
	public void CheckboxUMCm()
	{
		GameObject gameObject = GameObject.Find("CheckboxUMCm");
		if (gameObject.GetComponent<UIToggle>().value)
		{
			GameMaster.umInIn = 0;
		}
	}
	public void CheckboxUMIn()
	{
		GameObject gameObject = GameObject.Find("CheckboxUMIn");
		if (gameObject.GetComponent<UIToggle>().value)
		{
			GameMaster.umInIn = 1;
		}
	}
	public void CheckboxUMKg()
	{
		GameObject gameObject = GameObject.Find("CheckboxUMKg");
		if (gameObject.GetComponent<UIToggle>().value)
		{
			GameMaster.umInLbs = 0;
		}
	}
	public void CheckboxUMLbs()
	{
		GameObject gameObject = GameObject.Find("CheckboxUMLbs");
		if (gameObject.GetComponent<UIToggle>().value)
		{
			GameMaster.umInLbs = 1;
		}
	}
	public void CheckboxUMKmh()
	{
		GameObject gameObject = GameObject.Find("CheckboxUMKmh");
		if (gameObject.GetComponent<UIToggle>().value)
		{
			GameMaster.umInMph = 0;
		}
	}
	public void CheckboxUMMph()
	{
		GameObject gameObject = GameObject.Find("CheckboxUMMph");
		if (gameObject.GetComponent<UIToggle>().value)
		{
			GameMaster.umInMph = 1;
		}
	}
	public void CheckboxEnableSoundYes()
	{
		GameObject gameObject = GameObject.Find("EnableSoundYes");
		if (gameObject.GetComponent<UIToggle>().value)
		{
			GameMaster.soundDisable = 0;
			AudioListener.volume = 1f;
		}
	}
	public void CheckboxEnableSoundNo()
	{
		GameObject gameObject = GameObject.Find("EnableSoundNo");
		if (gameObject.GetComponent<UIToggle>().value)
		{
			GameMaster.soundDisable = 1;
			AudioListener.volume = 0f;
		}
	}
	public void ArcadePopupList()
	{
		GameObject gameObject = GameObject.Find("ArcadePopupListLabel");
		GameMaster.roundCardsNumber = int.Parse(gameObject.GetComponent<UILabel>().text);
	}
	public void TimerPopupList()
	{
		GameObject gameObject = GameObject.Find("TimerPopupListLabel");
		GameMaster.roundTime = int.Parse(gameObject.GetComponent<UILabel>().text);
	}
	public void DisplayMenuWindow()
	{
		GameObject gameObject = GameObject.Find("MenuWindow");
		Vector3 localPosition = gameObject.transform.localPosition;
		localPosition.x = 0f;
		localPosition.y = 0f;
		gameObject.transform.localPosition = localPosition;
	}
	public void DisplayMenuWindowPlayer01()
	{
		GameObject gameObject = GameObject.Find("MenuWindow");
		Vector3 localPosition = gameObject.transform.localPosition;
		localPosition.x = 0f;
		localPosition.y = 0f;
		gameObject.transform.localPosition = localPosition;
		gameObject.transform.localRotation = new Quaternion(0f, 0f, 0.7f, -0.7f);
	}
	public void DisplayMenuWindowPlayer02()
	{
		GameObject gameObject = GameObject.Find("MenuWindow");
		Vector3 localPosition = gameObject.transform.localPosition;
		localPosition.x = 0f;
		localPosition.y = 0f;
		gameObject.transform.localPosition = localPosition;
		gameObject.transform.localRotation = new Quaternion(0f, 0f, 0.7f, 0.7f);
	}
	public void HideMenuWindow()
	{
		GameObject gameObject = GameObject.Find("MenuWindow");
		Vector3 localPosition = gameObject.transform.localPosition;
		localPosition.x = -4000f;
		localPosition.y = 0f;
		gameObject.transform.localPosition = localPosition;
	}
	public void DisplayCharacterErrorMessageWindow()
	{
		GameObject gameObject = GameObject.Find("CharacterErrorMessageWindow");
		Vector3 localPosition = gameObject.transform.localPosition;
		localPosition.x = 0f;
		localPosition.y = 0f;
		gameObject.transform.localPosition = localPosition;
	}
	public void HideCharacterErrorMessageWindow()
	{
		GameObject gameObject = GameObject.Find("CharacterErrorMessageWindow");
		Vector3 localPosition = gameObject.transform.localPosition;
		localPosition.x = -4000f;
		localPosition.y = 0f;
		gameObject.transform.localPosition = localPosition;
	}
	public void DisplayMessageWindow()
	{
		GameObject gameObject = GameObject.Find("MessageWindow");
		Vector3 localPosition = gameObject.transform.localPosition;
		localPosition.x = 0f;
		localPosition.y = 0f;
		gameObject.transform.localPosition = localPosition;
	}
	public void HideMessageWindow()
	{
		GameObject gameObject = GameObject.Find("MessageWindow");
		Vector3 localPosition = gameObject.transform.localPosition;
		localPosition.x = -4000f;
		localPosition.y = 0f;
		gameObject.transform.localPosition = localPosition;
	}
	public void Rules001()
	{
		GameObject gameObject = GameObject.Find("RulesText");
		string gameTheme = GameMaster.gameTheme;
		if (gameTheme != null)
		{
			if (!(gameTheme == "Animals"))
			{
				if (!(gameTheme == "Monuments"))
				{
					if (gameTheme == "Dates")
					{
						gameObject.GetComponent<UILabel>().text = Localization.Get("Rules001Dates");
					}
				}
				else
				{
					gameObject.GetComponent<UILabel>().text = Localization.Get("Rules001Monuments");
				}
			}
			else
			{
				gameObject.GetComponent<UILabel>().text = Localization.Get("Rules001Animals");
			}
		}
		GameObject gameObject2 = GameObject.Find("ButtonPageBefore");
		Vector3 localPosition = gameObject2.transform.localPosition;
		localPosition.x = -4190f;
		gameObject2.transform.localPosition = localPosition;
		GameObject gameObject3 = GameObject.Find("ButtonPageNext");
		Vector3 localPosition2 = gameObject3.transform.localPosition;
		localPosition2.x = 190f;
		gameObject3.transform.localPosition = localPosition2;
		GameMaster.rulePageNumber = 1;
	}
	public void PageBefore()
	{
		GameObject gameObject = GameObject.Find("RulesText");
		GameMaster.rulePageNumber--;
		if (GameMaster.rulePageNumber == 1)
		{
			GameObject gameObject2 = GameObject.Find("ButtonPageBefore");
			Vector3 localPosition = gameObject2.transform.localPosition;
			localPosition.x = -4190f;
			gameObject2.transform.localPosition = localPosition;
			string gameTheme = GameMaster.gameTheme;
			if (gameTheme != null)
			{
				if (!(gameTheme == "Animals"))
				{
					if (!(gameTheme == "Monuments"))
					{
						if (gameTheme == "Dates")
						{
							gameObject.GetComponent<UILabel>().text = Localization.Get("Rules001Dates");
						}
					}
					else
					{
						gameObject.GetComponent<UILabel>().text = Localization.Get("Rules001Monuments");
					}
				}
				else
				{
					gameObject.GetComponent<UILabel>().text = Localization.Get("Rules001Animals");
				}
			}
		}
		else
		{
			gameObject.GetComponent<UILabel>().text = Localization.Get("Rules00" + GameMaster.rulePageNumber.ToString());
		}
		if (GameMaster.rulePageNumber == 6)
		{
			GameObject gameObject3 = GameObject.Find("ButtonPageNext");
			Vector3 localPosition2 = gameObject3.transform.localPosition;
			localPosition2.x = 190f;
			gameObject3.transform.localPosition = localPosition2;
		}
	}
	public void PageNext()
	{
		GameObject gameObject = GameObject.Find("RulesText");
		GameMaster.rulePageNumber++;
		gameObject.GetComponent<UILabel>().text = Localization.Get("Rules00" + GameMaster.rulePageNumber.ToString());
		if (GameMaster.rulePageNumber == 7)
		{
			GameObject gameObject2 = GameObject.Find("ButtonPageNext");
			Vector3 localPosition = gameObject2.transform.localPosition;
			localPosition.x = -4190f;
			gameObject2.transform.localPosition = localPosition;
		}
		if (GameMaster.rulePageNumber == 2)
		{
			GameObject gameObject3 = GameObject.Find("ButtonPageBefore");
			Vector3 localPosition2 = gameObject3.transform.localPosition;
			localPosition2.x = -190f;
			gameObject3.transform.localPosition = localPosition2;
		}
	}
	public void ImportantNote()
	{
		GameObject gameObject = GameObject.Find("RulesText");
		string gameTheme = GameMaster.gameTheme;
		if (gameTheme != null)
		{
			if (!(gameTheme == "Animals"))
			{
				if (!(gameTheme == "Monuments"))
				{
					if (gameTheme == "Dates")
					{
						gameObject.GetComponent<UILabel>().text = Localization.Get("ImportantNote003");
					}
				}
				else
				{
					gameObject.GetComponent<UILabel>().text = Localization.Get("ImportantNote002");
				}
			}
			else
			{
				gameObject.GetComponent<UILabel>().text = Localization.Get("ImportantNote001");
			}
		}
		GameObject gameObject2 = GameObject.Find("ButtonPageBefore");
		Vector3 localPosition = gameObject2.transform.localPosition;
		localPosition.x = -4190f;
		gameObject2.transform.localPosition = localPosition;
		GameObject gameObject3 = GameObject.Find("ButtonPageNext");
		Vector3 localPosition2 = gameObject3.transform.localPosition;
		localPosition2.x = -4190f;
		gameObject3.transform.localPosition = localPosition2;
	}
	public void Credit001()
	{
		GameObject gameObject = GameObject.Find("RulesText");
		gameObject.GetComponent<UILabel>().text = Localization.Get("Credit001");
		GameObject gameObject2 = GameObject.Find("ButtonPageBefore");
		Vector3 localPosition = gameObject2.transform.localPosition;
		localPosition.x = -4190f;
		gameObject2.transform.localPosition = localPosition;
		GameObject gameObject3 = GameObject.Find("ButtonPageNext");
		Vector3 localPosition2 = gameObject3.transform.localPosition;
		localPosition2.x = -4190f;
		gameObject3.transform.localPosition = localPosition2;
	}
	public void UnlockCharacterOK()
	{
		GameObject gameObject = GameObject.Find("UnlockCharacterWindow");
		Vector3 localPosition = gameObject.transform.localPosition;
		localPosition.x = -4000f;
		localPosition.y = 0f;
		gameObject.transform.localPosition = localPosition;
	}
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
				GooglePlayConnection.ActionConnectionResultReceived += new Action<GooglePlayConnectionResult>(this.ActionConnectionResultReceived);
				SA_Singleton<GooglePlayConnection>.instance.connect();
			}
			if (Application.platform == RuntimePlatform.IPhonePlayer)
			{
				GameCenterManager.OnAuthFinished += new Action<ISN_Result>(this.OnAuthFinished);
				GameCenterManager.init();
			}
		}
	}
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
				GooglePlayConnection.ActionConnectionResultReceived += new Action<GooglePlayConnectionResult>(this.ActionConnectionResultReceived);
				SA_Singleton<GooglePlayConnection>.instance.connect();
			}
			if (Application.platform == RuntimePlatform.IPhonePlayer)
			{
				GameCenterManager.OnAuthFinished += new Action<ISN_Result>(this.OnAuthFinished);
				GameCenterManager.init();
			}
		}
	}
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
				GooglePlayConnection.ActionConnectionResultReceived += new Action<GooglePlayConnectionResult>(this.ActionConnectionResultReceived);
				SA_Singleton<GooglePlayConnection>.instance.connect();
			}
			if (Application.platform == RuntimePlatform.IPhonePlayer)
			{
				GameCenterManager.OnAuthFinished += new Action<ISN_Result>(this.OnAuthFinished);
				GameCenterManager.init();
			}
		}
	}
}
