/*
 * Runs one round of the card-ordering mode: at start it copies the shared deck into a static draw
 * pile, places one fixed card in the common line and deals the player one card, and each frame it
 * updates a count-up or countdown timer. The drop handler on the common line checks each placed
 * card, then calls back here to deal the next card, return a rejected card to the pile or end the
 * round. The three end methods compute a final score, show a result window, persist and report a
 * new best score, may open the character-unlock window and may trigger an interstitial ad.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;

public class Mode02InGame : MonoBehaviour
{
	//liste de toutes les cartes contenue dans le paquet commun
	private static List<PlayCard> mode2Deck;
	//liste des cartes déjà ajoutées à la ligne commune
	private static List<int> cardsList;
	//variable stockant l'identifiant de la carte à comparer
	private int playerCardID = 0;
	/// <summary>
	/// Whole seconds left in the timed mode, floored each frame and clamped to 0 for display.
	/// </summary>
	private float timeBeforeEnding;
	private GameObject timerLabel;
	/// <summary>
	/// Guards the timed-mode ending so ModeTimeAttackEnd runs once, even though Update keeps
	/// running after time is up.
	/// </summary>
	private bool gameOverShowed = false;
	/// <summary>
	/// Set by ModeSurvivalEnd and read by the drop handler so no new card is dealt and no arcade
	/// end is triggered after a survival loss.
	/// </summary>
	public bool gameLost = false;
	/// <summary>
	/// Set by ModeArcadeEnd; together with gameLost it stops Update from touching the timer once
	/// the round is over.
	/// </summary>
	private bool gameWon = false;

	private void Start()
	{
		// The interstitial is requested here only outside the full version, so ShowAd has one
		// ready to display at the end of the round.
		if(!GameMaster.fullGameVersion)
		{
			GoogleMobileAd.LoadInterstitialAd();
		}
		
		//on réinitialise les paramètres de la partie
		GameMaster.tempScore = 0;
		GameMaster.tempCardsNumber = 0;
		// All timer values are measured from this moment, so it must be set before the first
		// Update.
		GameMaster.LevelStartTime = Time.time;
		GameMaster.inGameIsFinish = false;
		
		//on envoie l'image du personnage choisi
		GameObject characterSprite = GameObject.Find("CharacterSprite");
		characterSprite.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterImage;

		timerLabel = GameObject.Find("TimeLabel");
		// Builds a new list, so removing drawn cards from the pile leaves GameMaster.deck itself
		// unchanged; the drop handler still looks up card data there.
		mode2Deck = new List<PlayCard>(GameMaster.deck);
		cardsList = new List<int>();
		// The line card is drawn first, so the player's first card is always drawn from the
		// remaining pile and can never be the same card.
		this.NewCardInLine();
		this.NewCardForPlayer();
	}

	private void Update()
	{
		if(!this.gameWon & !this.gameLost)
		{
			if(GameMaster.roundMode == 2)
			{
				//La partie est en mode avec temps

				//on met à jour le timer
				GameMaster.timer = Time.time - GameMaster.LevelStartTime;
				// Example: roundTime 60 and timer 60.3 give Floor(-0.3) = -1, which is clamped to
				// 0 below and starts the timed end once.
				this.timeBeforeEnding = Mathf.Floor(GameMaster.roundTime - GameMaster.timer);
				//on affiche le timer dans le label
				if(this.timeBeforeEnding < 0)
				{
					this.timeBeforeEnding = 0;
					if(!this.gameOverShowed)
					{
						this.gameOverShowed = true;
						this.ModeTimeAttackEnd();
					}
				}
				// The label shows the clamped value, so it stops at 0 and does not go negative.
				timerLabel.GetComponent<UILabel>().text = timeBeforeEnding.ToString();
				//si le temps restant est inférieur ou égal à 5, on change la couleur du timer en rouge
				if(timeBeforeEnding <= 5)
				{
					// Once the remaining time reaches 5 or less, the colour is set to red and is
					// not changed back later in this class.
					timerLabel.GetComponent<UILabel>().color = Color.red;
				}
			}
			else
			{
				//la partie est en mode normal ou en rythme cardiaque
				
				//on met à jour le timer
				GameMaster.timer = Time.time - GameMaster.LevelStartTime;
				//on affiche le timer dans le label
				timerLabel.GetComponent<UILabel>().text = Mathf.Floor(GameMaster.timer).ToString();
			}
		}
	}
	
	
	//fonction permettant de créer une nouvelle carte dans la ligne de carte commune
	public void NewCardInLine()
	{
		// Random.Range with int arguments excludes the upper bound, so the index is always valid,
		// but the pile must not be empty or the indexing throws.
		int index = UnityEngine.Random.Range(0, mode2Deck.Count);
		int randomCardId = mode2Deck[index].cardId;

		CardsListManager.CreateDraggablePlayCardWithoutData(randomCardId);

		//on affiche la case data associée
		if(GameMaster.showDataInGame == 1)
		{
			GameObject cardData = GameObject.Find("CardData" + randomCardId.ToString("0000"));
			cardData.GetComponent<UILabel>().enabled = true;
		}

		//on bloque la carte en place, pour qu'elle ne bouge plus
		GameObject draggabledPlayCard = GameObject.Find(randomCardId.ToString("0000")+"DraggabledPlayCard");
		// With its collider off, the starting card cannot be picked up, so it stays as the fixed
		// first card of the common line.
		draggabledPlayCard.GetComponent<Collider>().enabled = false;

		//on enregistre la carte comme déjà ajouté à la ligne commune
		cardsList.Add(randomCardId);

		//on cherche le panel de la GameDeck Grid et on y ajoute la carte
		GameObject gameDeckGrid = GameObject.Find("GameDeckGrid");
		gameDeckGrid.GetComponent<UIGrid>().AddChild( draggabledPlayCard.transform );
		
		//on supprime la carte du paquet commun
		PlayCard playCardToRemove = mode2Deck.Find(cardToFind => cardToFind.cardId == randomCardId);
		// Find returns the first card with this id, so only one entry leaves the pile and the same
		// card cannot be drawn again unless AddCardInMode2Deck puts it back.
		mode2Deck.Remove(playCardToRemove);
	}
	
	
	//fonction permettant de créer une nouvelle carte pour le joueur
	public void NewCardForPlayer()
	{
		int index = UnityEngine.Random.Range(0, mode2Deck.Count);
		int randomCardId = mode2Deck[index].cardId;
		// A card rejected by the drop handler goes back into the pile, so the loop redraws until
		// it differs from the previous player card; when only one card is left, the check is
		// skipped, because the loop could never end if that card matched.
		if(mode2Deck.Count > 1)
		{
			while(randomCardId == this.playerCardID)
			{
				index = UnityEngine.Random.Range(0, mode2Deck.Count);
				randomCardId = mode2Deck[index].cardId;
			}
		}
		// The chosen id is remembered so the next call can avoid dealing the same card twice in a
		// row.
		this.playerCardID = randomCardId;

		//on crée la carte et on la place dans la ligne du joueur
		CardsListManager.CreateDraggablePlayCardWithoutData(randomCardId);
		GameObject draggabledPlayCard = GameObject.Find(randomCardId.ToString("0000")+"DraggabledPlayCard");

		GameObject playerDeckGrid = GameObject.Find("PlayerDeckGrid");
		playerDeckGrid.GetComponent<UIGrid>().AddChild( draggabledPlayCard.transform );
		
		PlayCard playCardToRemove = mode2Deck.Find(cardToFind => cardToFind.cardId == randomCardId);
		mode2Deck.Remove(playCardToRemove);
	}
	
	
	//obtenir la taille du paquet commun
	public int GetMode2DeckSize()
	{
		return mode2Deck.Count;
	}
	
	
	//ajouter une carte dans le jeu commun
	public void AddCardInMode2Deck(PlayCard playCardToAddInDeck)
	{
		// The card goes back at the end of the list, but draws are random, so its position does
		// not affect when it is dealt again.
		mode2Deck.Add(playCardToAddInDeck);
	}


	#region End of game functions
	public void ModeArcadeEnd()
	{
		GameObject winWindow = GameObject.Find("WinWindow");
		Vector3 pos = winWindow.transform.localPosition;
		// Every end window and the unlock window are moved to the same fixed local coordinates
		// (72, -121).
		pos.x = 72;
		pos.y = -121;
		winWindow.transform.localPosition = pos;
		
		//all is OK, we show the end game window
		this.gameWon = true;
		
		GameMaster.inGameIsFinish = true;
		
		GameObject winCharacterSprite = GameObject.Find("WinCharacterSprite");
		winCharacterSprite.GetComponent<UISprite>().spriteName =  GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterBigImage;
		
		// Each point is worth 100 and each whole second costs 10; for example tempScore 30 after
		// 45.7 s gives 3000 - 450 = 2550, and any negative result is clamped to 0.
		int finalScore =  ( ( GameMaster.tempScore * 100 ) - ( (int)(GameMaster.timer) * 10 ) );
		if(finalScore < 0)
		{
			finalScore = 0;
		}
		
		GameObject winWindowFinalScore = GameObject.Find("WinWindowFinalScore");
		winWindowFinalScore.GetComponent<UILabel>().text = Localization.Get("FinalScore") + finalScore;
		
		if(finalScore > GameMaster.bestScoreInMode02)
		{
			GameMaster.bestScoreInMode02 = finalScore;
			PlayerPrefs.SetInt("bestScoreInMode02",GameMaster.bestScoreInMode02);
			PlayerPrefs.Save();
		}

		// Only a score strictly above the threshold opens the unlock window, and that method does
		// nothing if character 9 is already unlocked.
		if(finalScore > GameMaster.scoreToUnlockCharacter)
		{
			this.UnlockCharacterWindow(9);
		}
		
		if(GameMaster.connectedToGameServices)
		{
			if(Application.platform == RuntimePlatform.Android)
			{
				GooglePlayManager.instance.SubmitScore("leaderboard_crazylines_mode", finalScore);
			}
			if(Application.platform == RuntimePlatform.IPhonePlayer)
			{
				GameCenterManager.ReportScore(finalScore, "grp.CrazylinesMode");
			}
		}
		
		GameObject winWindowBestScore = GameObject.Find("WinWindowBestScore");
		winWindowBestScore.GetComponent<UILabel>().text = Localization.Get("BestScore") + GameMaster.bestScoreInMode02;

		// In this mode the ad counter grows by whole seconds played; ShowAd resets it only outside
		// the full version.
		GameMaster.adScore += (int)(GameMaster.timer);
		if(GameMaster.adScore > GameMaster.adScoreBeforeAd)
		{
			ShowAd();
		}
	}
	/// <summary>
	/// Update calls this once, when the countdown passes zero; unlike the other two endings it sets
	/// neither gameWon nor gameLost.
	/// </summary>
	public void ModeTimeAttackEnd()
	{
		GameObject finishWindow = GameObject.Find("FinishWindow");
		Vector3 pos = finishWindow.transform.localPosition;
		pos.x = 72;
		pos.y = -121;
		finishWindow.transform.localPosition = pos;

		GameMaster.inGameIsFinish = true;
		
		GameObject finishCharacterSprite = GameObject.Find("FinishCharacterSprite");
		finishCharacterSprite.GetComponent<UISprite>().spriteName =  GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterBigImage;
		
		// Time is not deducted in the timed mode, but tempScore can be negative after -5
		// penalties, so the clamp still applies.
		int finalScore =  ( ( GameMaster.tempScore * 100 ) );
		if(finalScore < 0)
		{
			finalScore = 0;
		}
		
		GameObject finishWindowFinalScore = GameObject.Find("FinishWindowFinalScore");
		finishWindowFinalScore.GetComponent<UILabel>().text = Localization.Get("FinalScore") + finalScore;
		
		if(finalScore > GameMaster.bestScoreInMode02)
		{
			GameMaster.bestScoreInMode02 = finalScore;
			PlayerPrefs.SetInt("bestScoreInMode02", GameMaster.bestScoreInMode02);
			PlayerPrefs.Save();
		}

		if(finalScore > GameMaster.scoreToUnlockCharacter)
		{
			this.UnlockCharacterWindow(9);
		}
		
		if(GameMaster.connectedToGameServices)
		{
			if(Application.platform == RuntimePlatform.Android)
			{
				GooglePlayManager.instance.SubmitScore("leaderboard_crazylines_mode", finalScore);
			}
			if(Application.platform == RuntimePlatform.IPhonePlayer)
			{
				GameCenterManager.ReportScore(finalScore, "grp.CrazylinesMode");
			}
		}
		
		GameObject finishWindowBestScore = GameObject.Find("FinishWindowBestScore");
		finishWindowBestScore.GetComponent<UILabel>().text = Localization.Get("BestScore") + GameMaster.bestScoreInMode02;

		// The full round length is added here, not the elapsed time, since the round always lasts
		// roundTime.
		GameMaster.adScore += GameMaster.roundTime;
		if(GameMaster.adScore > GameMaster.adScoreBeforeAd)
		{
			ShowAd();
		}
	}
	/// <summary>
	/// Called by the drop handler on the first wrong card when roundMode is 3, so a single mistake
	/// ends the round.
	/// </summary>
	public void ModeSurvivalEnd()
	{
		GameObject lostWindow = GameObject.Find("LostWindow");
		Vector3 pos = lostWindow.transform.localPosition;
		pos.x = 72;
		pos.y = -121;
		lostWindow.transform.localPosition = pos;
		
		//all is OK, we show the end game window
		this.gameLost = true;
		
		GameMaster.inGameIsFinish = true;
		
		GameObject lostCharacterSprite = GameObject.Find("LostCharacterSprite");
		lostCharacterSprite.GetComponent<UISprite>().spriteName =  GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterBigImage;
		
		// Uses the same formula as ModeArcadeEnd: 100 per point minus 10 per whole second, floored
		// at 0.
		int finalScore =  ( ( GameMaster.tempScore * 100 ) - ( (int)(GameMaster.timer) * 10 ) );
		if(finalScore < 0)
		{
			finalScore = 0;
		}
		
		GameObject lostWindowFinalScore = GameObject.Find("LostWindowFinalScore");
		lostWindowFinalScore.GetComponent<UILabel>().text = Localization.Get("FinalScore") + finalScore;
		
		if(finalScore > GameMaster.bestScoreInMode02)
		{
			GameMaster.bestScoreInMode02 = finalScore;
			PlayerPrefs.SetInt("bestScoreInMode02",GameMaster.bestScoreInMode02);
			PlayerPrefs.Save();
		}

		if(finalScore > GameMaster.scoreToUnlockCharacter)
		{
			this.UnlockCharacterWindow(9);
		}
		
		if(GameMaster.connectedToGameServices)
		{
			if(Application.platform == RuntimePlatform.Android)
			{
				GooglePlayManager.instance.SubmitScore("leaderboard_crazylines_mode", finalScore);
			}
			if(Application.platform == RuntimePlatform.IPhonePlayer)
			{
				GameCenterManager.ReportScore(finalScore, "grp.CrazylinesMode");
			}
		}
		
		GameObject lostWindowBestScore = GameObject.Find("LostWindowBestScore");
		lostWindowBestScore.GetComponent<UILabel>().text = Localization.Get("BestScore") + GameMaster.bestScoreInMode02;

		GameMaster.adScore += (int)(GameMaster.timer);
		if(GameMaster.adScore > GameMaster.adScoreBeforeAd)
		{
			ShowAd();
		}
	}
	public void ShowAd()
	{
		//s'il n'a pas la version full, on affiche une publicité
		if(!GameMaster.fullGameVersion)
		{
			GoogleMobileAd.ShowInterstitialAd();
			// The counter resets only when an ad is actually shown, so in the full version it
			// keeps growing.
			GameMaster.adScore = 0;
		}
	}
	#endregion

	#region unlock_character
	public void UnlockCharacterWindow(int unlockCharacterID)
	{
		// An already unlocked character gets no window, no saved flag and no achievement call, so
		// repeated high scores have no further effect.
		if(!GameMaster.playableCharactersList[unlockCharacterID].isUnlock)
		{
			GameObject unlockCharacterWindow = GameObject.Find("UnlockCharacterWindow");
			GameObject unlockCharacterButtonOK = GameObject.Find("UnlockCharacterButtonOK");
			GameObject unlockCharacterButtonLabel = GameObject.Find("UnlockCharacterButtonLabel");
			GameObject unlockCharacterSprite = GameObject.Find("UnlockCharacterSprite");
			GameObject unlockCharacterText = GameObject.Find("UnlockCharacterText");
			GameObject unlockCharacterName = GameObject.Find("UnlockCharacterName");
			
			Vector3 pos = unlockCharacterWindow.transform.localPosition;
			pos.x = 72;
			pos.y = -121;
			unlockCharacterWindow.transform.localPosition = pos;
			
			// Window, button and contents get rising NGUI depths 4, 5 and 6, so the button and
			// contents draw above the window background.
			unlockCharacterWindow.GetComponent<UIWidget>().depth = 4;
			unlockCharacterButtonOK.GetComponent<UIWidget>().depth = 5;
			unlockCharacterButtonLabel.GetComponent<UIWidget>().depth = 6;
			unlockCharacterSprite.GetComponent<UIWidget>().depth = 6;
			unlockCharacterText.GetComponent<UIWidget>().depth = 6;
			unlockCharacterName.GetComponent<UIWidget>().depth = 6;
			
			unlockCharacterSprite.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[unlockCharacterID].characterBigImage;
			unlockCharacterName.GetComponent<UILabel>().text = GameMaster.playableCharactersList[unlockCharacterID].characterName;
			
			// Each known id sets its matching GameMaster flag and isUnlock entry and stores the
			// flag in PlayerPrefs; any other id only shows the window.
			switch(unlockCharacterID)
			{
				case 8:
					GameMaster.hiddenCharacter1IsUnlocked = 1;
					PlayerPrefs.SetInt("hiddenCharacter1IsUnlocked",1);
					GameMaster.playableCharactersList[8].isUnlock = true;
					if(Application.platform == RuntimePlatform.Android)
					{
						// The achievement id depends on the current theme; a theme other than the
						// three listed unlocks no achievement on this platform.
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
						default:
							break;
						}
					}
					if(Application.platform == RuntimePlatform.IPhonePlayer)
					{
						switch(GameMaster.gameTheme)
						{
						case "Animals":
							GameCenterManager.SubmitAchievement(100.0f, "grp.erzsbet");
							break;
						case "Monuments":
							GameCenterManager.SubmitAchievement(100.0f, "grp.Ursula");
							break;
						case "Dates":
							GameCenterManager.SubmitAchievement(100.0f, "grp.Siegfried");
							break;
						default:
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
						default:
							break;
						}
					}
					if(Application.platform == RuntimePlatform.IPhonePlayer)
					{
						switch(GameMaster.gameTheme)
						{
						case "Animals":
							GameCenterManager.SubmitAchievement(100.0f, "grp.Gyges");
							break;
						case "Monuments":
							GameCenterManager.SubmitAchievement(100.0f, "grp.Kallikrates");
							break;
						case "Dates":
							GameCenterManager.SubmitAchievement(100.0f, "grp.Anne");
							break;
						default:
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
						GameCenterManager.SubmitAchievement(100.0f, "grp.Minami");
					}
					break;
				case 11:
					GameMaster.hiddenCharacter4IsUnlocked = 1;
					PlayerPrefs.SetInt("hiddenCharacter4IsUnlocked",1);
					GameMaster.playableCharactersList[11].isUnlock = true;
					break;
				default:
					break;
			}
			// A single Save at the end writes whichever unlock flag was set in the switch above.
			PlayerPrefs.Save();
		}
	}
	#endregion
}
