/*
 * Runs one card-comparison game. Start resets the per-game counters in GameMaster, deals a random
 * opponent card and a different player card, and puts the player's draggable card into the deck
 * grid. Update drives the on-screen timer: it counts down in mode 2, where reaching zero ends the
 * game, and counts up in the other modes. Mode01InGameLess and Mode01InGameMore read the static
 * card indices set here, then call Mode01NewRound or one of the three end methods. Each end method
 * brings its result window into view, scores and saves the result, may unlock a hidden character
 * and may show an interstitial ad.
 */
using UnityEngine;

public class Mode01InGame : MonoBehaviour {
	/// <summary>
	/// Static so the drop handlers can read the dealt cards without a reference; static values also
	/// outlive a scene reload, which is why Start resets playerCardIndex.
	/// </summary>
	public static int opponentCardIndex;
	public static int playerCardIndex;
	public static int opponentCardId;
	public static int playerCardId;
	/// <summary>
	/// Whole seconds left in mode 2, floored and clamped at zero before display.
	/// </summary>
	private float timeBeforeEnding;
	private GameObject timerLabel;
	/// <summary>
	/// Set once the mode-2 time-out has fired, so ModeTimeAttackEnd runs only once; that method
	/// sets neither gameWon nor gameLost, so Update keeps running after it.
	/// </summary>
	private bool gameOverShowed;
	private bool gameWon;
	/// <summary>
	/// Public because the drop handlers check it before dealing a new round after a survival loss.
	/// </summary>
	public bool gameLost;

	void Start () 
	{	
		// Only the free version preloads an interstitial, so ShowAd has one to display at game
		// end.
		if(!GameMaster.fullGameVersion)
		{
			GoogleMobileAd.LoadInterstitialAd();
		}
		
		// Resets the per-game counters that the drop handlers and end methods update;
		// LevelStartTime is the zero point for the timer in Update.
		GameMaster.tempScore = 0;
		GameMaster.tempCardsNumber = 0;
		GameMaster.LevelStartTime = Time.time;
		GameMaster.inGameIsFinish = false;
		
		GameObject characterSprite = GameObject.Find("CharacterSprite");
		UISprite characterSpriteComp = characterSprite.GetComponent<UISprite>();
		characterSpriteComp.spriteName = GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterImage;
		
		timerLabel = GameObject.Find ("TimeLabel");
		
		// The opponent is dealt first so NewCardForPlayer can exclude its index.
		NewCardForOpponent();
		
		// -1 matches no deck index, so a player index left in the static field from an earlier
		// game does not restrict the first draw.
		playerCardIndex = -1;
		NewCardForPlayer();
		
		// The card object is found by a name built from its id padded to four digits, e.g. id 42
		// gives "0042DraggabledPlayCard", and is then parented under the grid.
		GameObject playerPlayCard = GameObject.Find (playerCardId.ToString("0000")+"DraggabledPlayCard");
		GameObject playerDeckGrid = GameObject.Find ("PlayerDeckGrid");
		playerDeckGrid.GetComponent<UIGrid>().AddChild(playerPlayCard.transform);
		
	}

	void Update()
	{
		// Once the game is won or lost, the timer label freezes.
		if(!gameWon && !gameLost)
		{
			if(GameMaster.roundMode == 2)
			{
				GameMaster.timer = Time.time - GameMaster.LevelStartTime;
				// Countdown example: roundTime 60 and timer 58.3 give Floor(1.7) = 1; once timer
				// passes 60 the floor is negative, so 0 is shown and the end is triggered.
				timeBeforeEnding = Mathf.Floor(GameMaster.roundTime - GameMaster.timer);

				if(timeBeforeEnding < 0)
				{
					timeBeforeEnding = 0;
					
					if(!gameOverShowed)
					{
						gameOverShowed = true;
						ModeTimeAttackEnd();
					}
				}

				timerLabel.GetComponent<UILabel>().text = timeBeforeEnding.ToString();
				
				// The red tint is never reset in this class, so it stays for the rest of the
				// scene.
				if(timeBeforeEnding <= 5)
				{
					timerLabel.GetComponent<UILabel>().color = Color.red;
				}
			}
			
			else
			{	
				// Other modes show the elapsed whole seconds, counting up.
				GameMaster.timer = Time.time - GameMaster.LevelStartTime;
				timerLabel.GetComponent<UILabel>().text = Mathf.Floor(GameMaster.timer).ToString();
			}
		}
	}
	
	public void NewCardForOpponent()
	{
		// Integer Random.Range excludes its upper bound, so any deck index can be picked; the deck
		// must not be empty.
		opponentCardIndex = Random.Range(0, GameMaster.deck.Count);
		opponentCardId = GameMaster.deck[opponentCardIndex].cardId;

		PlayCard currentPlayCard = GameMaster.deck[opponentCardIndex];
		
		GameObject opponentCardImage = GameObject.Find ("OpponentCardImage");
		GameObject opponentCardTitle = GameObject.Find ("OpponentCardTitle");
		GameObject opponentCardData = GameObject.Find ("OpponentCardData");
		
		// The card art is loaded from Resources by padded id, e.g. Cards/0042.
		opponentCardImage.GetComponent<UI2DSprite>().sprite2D = Resources.Load<Sprite>("Cards/"+currentPlayCard.cardId.ToString("0000"));		
		opponentCardTitle.GetComponent<UILabel>().text = Localization.Get(currentPlayCard.cardName);
		
		// The Monuments theme adds the localized country on a second line under the name.
		if(GameMaster.gameTheme == "Monuments")
		{
			opponentCardTitle.GetComponent<UILabel>().text = Localization.Get(currentPlayCard.cardName)
				+"\n"+"("+Localization.Get(currentPlayCard.cardDataCountry)+")";
		}
		
		opponentCardData.GetComponent<UILabel>().text = GameMaster.ShowCardData(currentPlayCard.cardId);		
		
		// The value label is filled but hidden; the drop handlers reveal it after the player plays
		// when showDataInGame is 1.
		opponentCardData.GetComponent<UILabel>().enabled = false;
		
	}
	
	public void NewCardForPlayer()
	{
		// Redraws until the index differs from both the opponent's card and the player's previous
		// card. The loop therefore needs at least three cards once a previous card exists, or two
		// on the first deal.
		int randomIndex = Random.Range(0, GameMaster.deck.Count);
		while(randomIndex == opponentCardIndex || randomIndex == playerCardIndex)
		{
			randomIndex = Random.Range(0, GameMaster.deck.Count);
		}
	
		playerCardIndex = randomIndex;
		playerCardId = GameMaster.deck[playerCardIndex].cardId;
		
		// The draggable object is created by id; callers then find it by its name and add it to
		// the grid.
		CardsListManager.CreateDraggablePlayCardWithoutData(playerCardId);
	}

	public void Mode01NewRound()
	{
		// The old card must be found before NewCardForPlayer runs, because its name is built from
		// playerCardId, which that call replaces.
		GameObject playerOldPlayCard = GameObject.Find(playerCardId.ToString("0000")+"DraggabledPlayCard");
		
		NGUITools.Destroy(playerOldPlayCard);
		
		NewCardForOpponent();		
		NewCardForPlayer();
		
		GameObject playerNewPlayCard = GameObject.Find (playerCardId.ToString("0000")+"DraggabledPlayCard");
		GameObject playerDeckGrid = GameObject.Find ("PlayerDeckGrid");
		playerDeckGrid.GetComponent<UIGrid>().AddChild(playerNewPlayCard.transform);
		
		// Hides the speech bubble left over from the previous result.
		GameObject mikuBubbleSprite = GameObject.Find ("MikuBubbleSprite");
		mikuBubbleSprite.GetComponent<UISprite>().enabled = false;
		GameObject mikuLabel = GameObject.Find ("MikuLabel");
		mikuLabel.GetComponent<UILabel>().enabled = false;
	}
	
	/// <summary>
	/// Ends an arcade game once the drop handlers see that the won-card target has been reached.
	/// </summary>
	public void ModeArcadeEnd()
	{
		
		// The result window is shown by moving it to local (72, -121); every result window and the
		// unlock popup use this same position.
		GameObject winWindow = GameObject.Find ("WinWindow");
		Vector3 newPos = winWindow.transform.localPosition;
		newPos.x = 72;
		newPos.y = -121;
		winWindow.transform.localPosition = newPos;

		// Stops the timer in Update and makes any drop coroutine that is still waiting stop after
		// its wait.
		gameWon = true;
		GameMaster.inGameIsFinish = true;
		
		GameObject characterSprite = GameObject.Find("WinCharacterSprite");
		UISprite characterSpriteComp = characterSprite.GetComponent<UISprite>();
		characterSpriteComp.spriteName = GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterBigImage;
		
		// Each score point is worth 100, minus 10 per whole elapsed second. For example, tempScore
		// 70 and timer 45.6 give 7000 - 450 = 6550; tempScore 20 and timer 300 give 2000 - 3000,
		// which is clamped to 0.
		int succeededResult = (GameMaster.tempScore * 100) - ((int)GameMaster.timer * 10);
		
		if(succeededResult < 0)
		{
			succeededResult = 0;
		}

		GameObject winWindowFinalScore = GameObject.Find ("WinWindowFinalScore");
		winWindowFinalScore.GetComponent<UILabel>().text = Localization.Get("FinalScore")+succeededResult;
		
		// Only a strictly higher score is stored and written to PlayerPrefs; all three modes share
		// this single best-score key.
		if(succeededResult > GameMaster.bestScoreInMode01)
		{
			GameMaster.bestScoreInMode01 = succeededResult;
			PlayerPrefs.SetInt("bestScoreInMode01", GameMaster.bestScoreInMode01);
			PlayerPrefs.Save();
		}

		// A score above the threshold offers hidden character 8; UnlockCharacterWindow does
		// nothing if it is already unlocked.
		if(succeededResult > GameMaster.scoreToUnlockCharacter)
		{
			UnlockCharacterWindow(8);
		}

		// All three end methods submit to the same leaderboard ids.
		if(GameMaster.connectedToGameServices)
		{
			if(Application.platform == RuntimePlatform.Android)
			{
				GooglePlayManager.instance.SubmitScore("leaderboard_duel_mode", succeededResult);
			}
			
			if(Application.platform == RuntimePlatform.IPhonePlayer)
			{
				GameCenterManager.ReportScore(succeededResult, "grp.DuelMode");
			}
		}
		
		GameObject winWindowBestScore = GameObject.Find ("WinWindowBestScore");
		winWindowBestScore.GetComponent<UILabel>().text = Localization.Get("BestScore")+GameMaster.bestScoreInMode01;
				
		// adScore accumulates play time across games; once it passes adScoreBeforeAd an
		// interstitial is shown, and ShowAd resets the counter.
		GameMaster.adScore += (int)GameMaster.timer;
		
		if(GameMaster.adScore > GameMaster.adScoreBeforeAd)
		{
			ShowAd();
		}
	}
	
	/// <summary>
	/// Called once from Update when the mode-2 countdown runs out. It sets neither gameWon nor
	/// gameLost, and its score has no time penalty because the duration is fixed.
	/// </summary>
	public void ModeTimeAttackEnd()
	{
		GameObject finishWindow = GameObject.Find ("FinishWindow");
		Vector3 newPos = finishWindow.transform.localPosition;
		newPos.x = 72;
		newPos.y = -121;
		finishWindow.transform.localPosition = newPos;

		GameMaster.inGameIsFinish = true;
		
		GameObject finishCharacterSprite = GameObject.Find("FinishCharacterSprite");
		UISprite finishCharacterSpriteComp = finishCharacterSprite.GetComponent<UISprite>();
		finishCharacterSpriteComp.spriteName = GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterBigImage;
		
		// The clamp handles a tempScore driven negative by -5 losses, e.g. tempScore -15 gives
		// -1500, which is shown as 0.
		int succeededResult = (GameMaster.tempScore * 100);
		
		if(succeededResult < 0)
		{
			succeededResult = 0;
		}
		
		GameObject finishWindowFinalScore = GameObject.Find ("FinishWindowFinalScore");
		finishWindowFinalScore.GetComponent<UILabel>().text = Localization.Get("FinalScore")+succeededResult;
		
		if(succeededResult > GameMaster.bestScoreInMode01)
		{
			GameMaster.bestScoreInMode01 = succeededResult;
			PlayerPrefs.SetInt("bestScoreInMode01", GameMaster.bestScoreInMode01);
			PlayerPrefs.Save();
		}
		
		if(succeededResult > GameMaster.scoreToUnlockCharacter)
		{
			UnlockCharacterWindow(8);
		}
		
		if(GameMaster.connectedToGameServices)
		{
			if(Application.platform == RuntimePlatform.Android)
			{
				GooglePlayManager.instance.SubmitScore("leaderboard_duel_mode", succeededResult);
			}
			
			if(Application.platform == RuntimePlatform.IPhonePlayer)
			{
				GameCenterManager.ReportScore(succeededResult, "grp.DuelMode");
			}
		}
		
		GameObject finishWindowBestScore = GameObject.Find ("FinishWindowBestScore");
		finishWindowBestScore.GetComponent<UILabel>().text = Localization.Get("BestScore")+GameMaster.bestScoreInMode01;
	
		// Adds the full round length rather than the elapsed time.
		GameMaster.adScore += GameMaster.roundTime;
		
		if(GameMaster.adScore > GameMaster.adScoreBeforeAd)
		{
			ShowAd();
		}
	}
	
	/// <summary>
	/// Called from the drop handlers on the first lost comparison in mode 3; the gameLost flag set
	/// here stops them dealing another round.
	/// </summary>
	public void ModeSurvivalEnd()
	{
		GameObject lostWindow = GameObject.Find ("LostWindow");
		Vector3 newPos = lostWindow.transform.localPosition;
		newPos.x = 72;
		newPos.y = -121;
		lostWindow.transform.localPosition = newPos;

		gameLost = true;
		GameMaster.inGameIsFinish = true;
		
		GameObject lostCharacterSprite = GameObject.Find("LostCharacterSprite");
		UISprite lostCharacterSpriteComp = lostCharacterSprite.GetComponent<UISprite>();
		lostCharacterSpriteComp.spriteName = GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterBigImage;
		
		// Scored as in arcade, e.g. tempScore 50 and timer 20.9 give 5000 - 200 = 4800.
		int succeededResult = (GameMaster.tempScore * 100) - ((int)GameMaster.timer * 10);	
		
		if(succeededResult < 0)
		{
			succeededResult = 0;
		}

		GameObject lostWindowFinalScore = GameObject.Find ("LostWindowFinalScore");
		lostWindowFinalScore.GetComponent<UILabel>().text = Localization.Get("FinalScore")+succeededResult;	
		
		if(succeededResult > GameMaster.bestScoreInMode01)
		{
			GameMaster.bestScoreInMode01 = succeededResult;
			PlayerPrefs.SetInt("bestScoreInMode01", GameMaster.bestScoreInMode01);
			PlayerPrefs.Save();
		}

		if(succeededResult > GameMaster.scoreToUnlockCharacter)
		{
			UnlockCharacterWindow(8);
		}
		
		if(GameMaster.connectedToGameServices)
		{
			if(Application.platform == RuntimePlatform.Android)
			{
				GooglePlayManager.instance.SubmitScore("leaderboard_duel_mode", succeededResult);
			}
			
			if(Application.platform == RuntimePlatform.IPhonePlayer)
			{
				GameCenterManager.ReportScore(succeededResult, "grp.DuelMode");
			}
		}
		
		GameObject lostWindowBestScore = GameObject.Find ("LostWindowBestScore");
		lostWindowBestScore.GetComponent<UILabel>().text = Localization.Get("BestScore")+GameMaster.bestScoreInMode01;
		
		GameMaster.adScore += (int)GameMaster.timer;
		
		if(GameMaster.adScore > GameMaster.adScoreBeforeAd)
		{
			ShowAd();
		}
	}
	
	/// <summary>
	/// In the full version nothing is shown and adScore is not reset.
	/// </summary>
	public void ShowAd()
	{
		if(!GameMaster.fullGameVersion)
		{
			GoogleMobileAd.ShowInterstitialAd();
			GameMaster.adScore = 0;
		}
	}
	
	/// <summary>
	/// Shows the popup and records the unlock only while the character is still locked, so later
	/// high scores do not show it again.
	/// </summary>
	public void UnlockCharacterWindow(int unlockCharacterID)
	{
		if(GameMaster.playableCharactersList[unlockCharacterID].isUnlock == false)
		{
			GameObject unlockCharacterWindow = GameObject.Find ("UnlockCharacterWindow");
			GameObject unlockCharacterButtonOK = GameObject.Find ("UnlockCharacterButtonOK");
			GameObject unlockCharacterButtonLabel = GameObject.Find ("UnlockCharacterButtonLabel");
			GameObject unlockCharacterSprite = GameObject.Find ("UnlockCharacterSprite");
			GameObject unlockCharacterText = GameObject.Find ("UnlockCharacterText");
			GameObject unlockCharacterName = GameObject.Find ("UnlockCharacterName");
			
			Vector3 newPos = unlockCharacterWindow.transform.localPosition;
			newPos.x = 72;
			newPos.y = -121;
			unlockCharacterWindow.transform.localPosition = newPos;
			
			// Depths 4 to 6 lift the popup and its button, label, sprite and texts above
			// lower-depth widgets, since NGUI draws higher depths on top.
			unlockCharacterWindow.GetComponent<UIWidget>().depth = 4;
			unlockCharacterButtonOK.GetComponent<UIWidget>().depth = 5;
			unlockCharacterButtonLabel.GetComponent<UIWidget>().depth = 6;
			unlockCharacterSprite.GetComponent<UIWidget>().depth = 6;
			unlockCharacterText.GetComponent<UIWidget>().depth = 6;
			unlockCharacterName.GetComponent<UIWidget>().depth = 6;
			
			unlockCharacterSprite.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[unlockCharacterID].characterBigImage;
			unlockCharacterName.GetComponent<UILabel>().text = GameMaster.playableCharactersList[unlockCharacterID].characterName;
			
			// Each case sets the GameMaster flag, the PlayerPrefs flag and isUnlock. Cases 8 and 9
			// then pick the achievement by theme, case 10 reports one for every theme and case 11
			// reports none; this class only passes 8.
			switch(unlockCharacterID)
			{					
			case 8:
				GameMaster.hiddenCharacter1IsUnlocked = 1;
				PlayerPrefs.SetInt("hiddenCharacter1IsUnlocked",1);
				
				GameMaster.playableCharactersList[8].isUnlock = true;
				
				if(Application.platform == RuntimePlatform.Android)
				{
					switch(GameMaster.gameTheme)
					{
						case "Animals":
							GooglePlayManager.instance.UnlockAchievement("achievement_erzsbet");
							break;
						
						case "Monuments":
							GooglePlayManager.instance.UnlockAchievement("achievement_ursula");
							break;
						
						case "Dates":
							GooglePlayManager.instance.UnlockAchievement("achievement_siegfried");
							break;
					}
				}
				
				if(Application.platform == RuntimePlatform.IPhonePlayer)
				{
					switch(GameMaster.gameTheme)
					{
						case "Animals":
							GameCenterManager.SubmitAchievement (100.0f, "grp.erzsbet");
							break;
						
						case "Monuments":
							GameCenterManager.SubmitAchievement (100.0f, "grp.Ursula");
							break;
						
						case "Dates":
							GameCenterManager.SubmitAchievement (100.0f, "grp.Siegfried");
							break;
					}
				}							

												
				break;
				
			case 9:
				GameMaster.hiddenCharacter2IsUnlocked = 1;
				PlayerPrefs.SetInt("hiddenCharacter2IsUnlocked",1);
				
				GameMaster.playableCharactersList[9].isUnlock = true;
				
				if(Application.platform == RuntimePlatform.Android)
				{
					switch(GameMaster.gameTheme)
					{
						case "Animals":
							GooglePlayManager.instance.UnlockAchievement("achievement_gyges");
							break;
						
						case "Monuments":
							GooglePlayManager.instance.UnlockAchievement("achievement_kallikrates");
							break;
						
						case "Dates":
							GooglePlayManager.instance.UnlockAchievement("achievement_anne");
							break;
					}
				}
				
				if(Application.platform == RuntimePlatform.IPhonePlayer)
				{
					switch(GameMaster.gameTheme)
					{
						case "Animals":
							GameCenterManager.SubmitAchievement (100.0f, "grp.Gyges");
							break;
						
						case "Monuments":
							GameCenterManager.SubmitAchievement (100.0f, "grp.Kallikrates");
							break;
						
						case "Dates":
							GameCenterManager.SubmitAchievement (100.0f, "grp.Anne");
							break;
					}
				}
								
				break;
				
			case 10:
				GameMaster.hiddenCharacter3IsUnlocked = 1;
				PlayerPrefs.SetInt("hiddenCharacter3IsUnlocked",1);
				
				GameMaster.playableCharactersList[10].isUnlock = true;
				
				if(Application.platform == RuntimePlatform.Android)
				{
					GooglePlayManager.instance.UnlockAchievement("achievement_minami");
				}
				
				if(Application.platform == RuntimePlatform.IPhonePlayer)
				{
					GameCenterManager.SubmitAchievement (100.0f, "grp.Minami");
				}				

								
				break;
				
			case 11:
				GameMaster.hiddenCharacter4IsUnlocked = 1;
				PlayerPrefs.SetInt("hiddenCharacter4IsUnlocked",1);
				GameMaster.playableCharactersList[11].isUnlock = true;
				break;
			}	
			
			// One Save persists the flag written by whichever case ran.
			PlayerPrefs.Save();
		}
	}
}
