/*
 * Runs one round of a card-ordering game mode. Five cards are dealt from a pool into a grid, the
 * player arranges them and presses validate, and the selected data value of each card must not
 * decrease from one card to the next. Start resets the shared GameMaster score state and copies
 * the deck into mode3Deck. NewCardsInLine and NewRound move cards between that pool and the grid,
 * Update drives the on-screen timer, and the validate coroutine scores each attempt and calls one
 * of three end methods depending on roundMode (1 arcade, 2 time attack, 3 survival). Windows are
 * shown and hidden by moving them on or off screen, and cards are identified by the first four
 * characters of their GameObject name, a zero-padded card id.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Mode03InGame : MonoBehaviour {

	void Start() {
		// The interstitial is only loaded for the free version; ShowAd checks the same flag before
		// showing it.
		if (!GameMaster.fullGameVersion) {
            GoogleMobileAd.LoadInterstitialAd();
		}
		
		// Score and correct-line count are static on GameMaster, so they are reset at the start of
		// every round.
		GameMaster.tempScore = 0;
		GameMaster.tempCardsNumber = 0;

		// Update measures elapsed time against this value, and the end methods read
		// GameMaster.timer, which is derived from it.
		GameMaster.LevelStartTime = Time.time;
		GameMaster.inGameIsFinish = false;

		GameObject characterSprite = GameObject.Find("CharacterSprite");
		characterSprite.GetComponent<UISprite>().spriteName = 
			GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterImage;

		timerLabel = GameObject.Find("TimeLabel");

		// A copy of the deck, so removing dealt cards from the pool never changes GameMaster.deck,
		// which the validate and return steps still search by id.
		mode3Deck = new List<PlayCard> (GameMaster.deck);
		// Must run after mode3Deck is filled, since dealing draws from it.
		NewCardsInLine();
	}

	/// <summary>
	/// Pool of cards not currently in the grid; static, so it is shared by every instance and
	/// refilled by each Start.
	/// </summary>
	private static List <PlayCard> mode3Deck;
	/// <summary>
	/// Whole seconds left in time attack, floored and clamped at zero.
	/// </summary>
	private float timeBeforeEnding;
	private GameObject timerLabel;
	/// <summary>
	/// Makes ModeTimeAttackEnd run once: that method sets neither gameWon nor gameLost, so Update
	/// keeps running after the time is up.
	/// </summary>
	private bool gameOverShowed = false;
	/// <summary>
	/// gameWon and gameLost stop Update from ticking the timer once arcade or survival has ended.
	/// </summary>
	private bool gameWon = false;
	public bool gameLost = false;

	void Update() {

		// Mode
		if (!gameWon & !gameLost) {
			// roundMode 2 counts down from roundTime; the other modes count elapsed seconds up.
			if (GameMaster.roundMode == 2) { // Mode Time Attack
				GameMaster.timer = Time.time - GameMaster.LevelStartTime;

				// Example: roundTime 60 and timer 55.3 give Floor(4.7) = 4, which is shown and
				// turns the label red; at timer 60.2 the result is -1, which triggers the end.
				timeBeforeEnding = Mathf.Floor (GameMaster.roundTime - GameMaster.timer);
				if (timeBeforeEnding < 0) {
					timeBeforeEnding = 0;
					if (gameOverShowed == false) {
						gameOverShowed = true;
						ModeTimeAttackEnd();
					}
				}
				timerLabel.GetComponent<UILabel>().text = timeBeforeEnding.ToString();
				// The label stays red once set; its colour is not reset here.
				if (timeBeforeEnding <= 5) {
					timerLabel.GetComponent<UILabel>().color = Color.red;
				}
			} else { // Mode Arcade or Survival
				GameMaster.timer = Time.time - GameMaster.LevelStartTime;
				timerLabel.GetComponent<UILabel>().text = Mathf.Floor(GameMaster.timer).ToString();
			}
		}
	}

	/// <summary>
	/// How many times the show-one-card option was used on the current line; reset by NewRound.
	/// </summary>
	private int numberOfShowedCard;

	/// <summary>
	/// Deals five cards: each is drawn at random from mode3Deck, created as a draggable card,
	/// parented to the grid and removed from the pool so it cannot be dealt twice in the same line.
	/// </summary>
	public void NewCardsInLine() {
		GameObject gameDeckGrid = GameObject.Find("GameDeckGrid");

		for (int i = 0; i<5; i++) {
			
			// get a random card from mode3Deck
			int randomCardInMode3DeckID = Random.Range(0,mode3Deck.Count);
			int randomCardID = mode3Deck[randomCardInMode3DeckID].cardId;
			
			CardsListManager.CreateDraggablePlayCardWithoutData(randomCardID);

			// The card is looked up by name, its id padded to four digits plus a suffix: id 42
			// gives "0042DraggabledPlayCard".
			GameObject cardInGrid = GameObject.Find(randomCardID.ToString("0000")+"DraggabledPlayCard");
			gameDeckGrid.GetComponent<UIGrid>().AddChild(cardInGrid.transform);

			// Removes the first pool entry with this id, matching by id rather than by index.
			PlayCard foundPlayCard = mode3Deck.Find(delegate(PlayCard cardToFind)   
			                                        {return cardToFind.cardId == randomCardID;}); 
			mode3Deck.Remove(foundPlayCard);
		}
	}

	/// <summary>
	/// Replaces the five cards in the grid: their ids are read and their objects destroyed, a fresh
	/// line is dealt, and only then are the old cards put back into the pool.
	/// </summary>
	public void NewRound() {
		GameObject gameDeckGrid = GameObject.Find("GameDeckGrid");

		List <Transform> cardsInDeckList = gameDeckGrid.GetComponent<UIGrid>().GetChildList();

		// save old cards Id and delete objects
		int[] cardsInGridIdList = new int[5];
		for (int i=0; i<5; i++) {
			// The first four characters of a card's name are its zero-padded id, so "0042..."
			// parses to 42.
			int cardID = int.Parse(cardsInDeckList[i].name.Substring(0,4));

			GameObject cardInGrid = GameObject.Find(cardID.ToString("0000")+"DraggabledPlayCard");
			NGUITools.Destroy(cardInGrid);

			cardsInGridIdList[i] = cardID;
		}

		// Dealing before returning the old cards means the new line never repeats a card from the
		// line just played.
		NewCardsInLine();

		//back old cards in mode3deck
		for (int i=0; i<5; i++) {
			// Old cards are looked up in the full GameMaster.deck, since they are no longer in
			// mode3Deck.
			PlayCard foundPlayCard = GameMaster.deck.Find(delegate(PlayCard cardToFind)   
			                                              {return cardToFind.cardId == cardsInGridIdList[i];}); 
			mode3Deck.Add(foundPlayCard);
		}

		// ShowOneCardButtonYes hides the button after its fifth use; it is restored here for the
		// new line.
		if (numberOfShowedCard == 5) {
			GameObject showOneCardButton = GameObject.Find("ButtonShowOneCard");
			GameObject showOneCardButtonLabel = GameObject.Find("ButtonShowOneCardLabel");
			showOneCardButton.GetComponent<UISprite>().enabled = true;
			showOneCardButton.collider.enabled = true;
			showOneCardButtonLabel.GetComponent<UILabel>().enabled = true;
		}

		numberOfShowedCard = 0;
	}
	
	/// <summary>
	/// Arcade ending, called when the required number of correct lines is reached. It shows the win
	/// window, stops the timer through gameWon and scores the run with a time penalty.
	/// </summary>
	public void ModeArcadeEnd() {
		GameObject winScreen = GameObject.Find("WinWindow");		
		// The window sits off screen and is shown by moving it to this fixed local position; the
		// other end windows use the same spot.
		Vector3 tempWinScreenV3 = winScreen.transform.localPosition;
		tempWinScreenV3.x = 72;
		tempWinScreenV3.y = -121;
		winScreen.transform.localPosition = tempWinScreenV3;

		gameWon = true;
		GameMaster.inGameIsFinish = true;

		GameObject characterSprite = GameObject.Find("WinCharacterSprite");
		characterSprite.GetComponent<UISprite>().spriteName = 
			GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterBigImage;

		// The cast applies to timer only, so each whole elapsed second costs 10 points: tempScore
		// 50 and timer 83.7 give 5000 - 830 = 4170. Negative results are clamped to 0.
		int tempScore = GameMaster.tempScore * 100 - (int)GameMaster.timer*10;
		if (tempScore < 0) tempScore = 0;
		GameObject WinWindowFinalScore = GameObject.Find("WinWindowFinalScore");
		WinWindowFinalScore.GetComponent<UILabel>().text = 
			Localization.Get("FinalScore") + tempScore.ToString();

		// The best score is shared by the three end methods of this mode and written to
		// PlayerPrefs only when beaten.
		if (tempScore > GameMaster.bestScoreInMode03) {
			GameMaster.bestScoreInMode03 = tempScore;

			PlayerPrefs.SetInt("bestScoreInMode03", GameMaster.bestScoreInMode03);
			PlayerPrefs.Save();
		}
		// Passing the threshold offers character 10; UnlockCharacterWindow does nothing if it is
		// already unlocked.
		if (tempScore > GameMaster.scoreToUnlockCharacter) {UnlockCharacterWindow(10);}

		if (GameMaster.connectedToGameServices) {
			if (Application.platform == RuntimePlatform.Android) {
				// Submit Score to leaderboard
				GooglePlayManager.instance.SubmitScore("leaderboard_5_cards_mode", tempScore);
			}
			
			if (Application.platform == RuntimePlatform.IPhonePlayer) {
				// Submit Score to leaderboard
				GameCenterManager.ReportScore(tempScore, "grp.5CardsMode");
			}
		}

		// Set after the best-score update, so a new record is shown here.
		GameObject WinWindowBestScore = GameObject.Find("WinWindowBestScore");
		WinWindowBestScore.GetComponent<UILabel>().text = 
			Localization.Get("BestScore") + GameMaster.bestScoreInMode03.ToString();

		// Ads
		GameMaster.adScore = GameMaster.adScore + (int)GameMaster.timer;	

		if (GameMaster.adScore > GameMaster.adScoreBeforeAd)
			ShowAd();
	}

	/// <summary>
	/// Time-attack ending, called once from Update when the countdown passes zero. No time penalty
	/// applies because the round length is fixed, and the data of all five cards is revealed.
	/// </summary>
	public void ModeTimeAttackEnd() {
		GameObject finishWindow = GameObject.Find("FinishWindow");		
		Vector3 finishWindowPosition = finishWindow.transform.localPosition;
		finishWindowPosition.x = 72;
		finishWindowPosition.y = -121;
		finishWindow.transform.localPosition = finishWindowPosition;

		GameMaster.inGameIsFinish = true;
		
		GameObject characterSprite = GameObject.Find("FinishCharacterSprite");
		characterSprite.GetComponent<UISprite>().spriteName = 
			GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterBigImage;

		// tempScore can be negative after penalties, hence the clamp.
		int tempScore = GameMaster.tempScore * 100;
		if (tempScore < 0) tempScore = 0;
		GameObject finishWindowFinalScore = GameObject.Find("FinishWindowFinalScore");
		finishWindowFinalScore.GetComponent<UILabel>().text = 
			Localization.Get("FinalScore") + tempScore.ToString();

		GameObject gameDeckGrid = GameObject.Find("GameDeckGrid");

		List <Transform> cardsInDeckList = gameDeckGrid.GetComponent<UIGrid>().GetChildList();
		// Reveals each card's hidden data label, found by "CardData" plus the four-digit id from
		// the card name.
		for (int i=0; i<5; i++) {
			GameObject cardData = GameObject.Find("CardData"+cardsInDeckList[i].name.Substring(0,4));
			cardData.GetComponent<UILabel>().enabled = true;
		}
		
		if (tempScore > GameMaster.bestScoreInMode03) {
			GameMaster.bestScoreInMode03 = tempScore;
			
			PlayerPrefs.SetInt("bestScoreInMode03", GameMaster.bestScoreInMode03);
			PlayerPrefs.Save();
		}
		if (tempScore > GameMaster.scoreToUnlockCharacter) {UnlockCharacterWindow(10);}

		if (GameMaster.connectedToGameServices) {
			if (Application.platform == RuntimePlatform.Android) {
				// Submit Score to leaderboard
				GooglePlayManager.instance.SubmitScore("leaderboard_5_cards_mode", tempScore);
			}
			
			if (Application.platform == RuntimePlatform.IPhonePlayer) {
				// Submit Score to leaderboard
				GameCenterManager.ReportScore(tempScore, "grp.5CardsMode");
			}
		}

		GameObject finishWindowBestScore = GameObject.Find("FinishWindowBestScore");
		finishWindowBestScore.GetComponent<UILabel>().text = 
			Localization.Get("BestScore") + GameMaster.bestScoreInMode03.ToString();

		// Ads
		GameMaster.adScore = GameMaster.adScore + GameMaster.roundTime;	
		
		if (GameMaster.adScore > GameMaster.adScoreBeforeAd)
			ShowAd();
	}

	/// <summary>
	/// Survival ending, called on the first wrong validation in roundMode 3. It sets gameLost,
	/// which stops the timer and keeps the coroutine from dealing another line.
	/// </summary>
	public void ModeSurvivalEnd() {
		GameObject lostWindow = GameObject.Find("LostWindow");		
		Vector3 lostWindowPosition = lostWindow.transform.localPosition;
		lostWindowPosition.x = 72;
		lostWindowPosition.y = -121;
		lostWindow.transform.localPosition = lostWindowPosition;

		gameLost = true;
		GameMaster.inGameIsFinish = true;
		
		GameObject characterSprite = GameObject.Find("LostCharacterSprite");
		characterSprite.GetComponent<UISprite>().spriteName = 
			GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterBigImage;
		
		// Same time penalty as arcade: 10 points per whole elapsed second.
		int tempScore = GameMaster.tempScore * 100 - (int)GameMaster.timer*10;
		if (tempScore < 0) tempScore = 0;
		GameObject lostWindowFinalScore = GameObject.Find("LostWindowFinalScore");
		lostWindowFinalScore.GetComponent<UILabel>().text = 
			Localization.Get("FinalScore") + tempScore.ToString();

		GameObject gameDeckGrid = GameObject.Find("GameDeckGrid");
		
		List <Transform> cardsInDeckList = gameDeckGrid.GetComponent<UIGrid>().GetChildList();
		for (int i=0; i<5; i++) {
			GameObject cardData = GameObject.Find("CardData"+cardsInDeckList[i].name.Substring(0,4));
			cardData.GetComponent<UILabel>().enabled = true;
		}
		
		if (tempScore > GameMaster.bestScoreInMode03) {
			GameMaster.bestScoreInMode03 = tempScore;
			
			PlayerPrefs.SetInt("bestScoreInMode03", GameMaster.bestScoreInMode03);
			PlayerPrefs.Save();
		}
		if (tempScore > GameMaster.scoreToUnlockCharacter) {UnlockCharacterWindow(10);}
		
		if (GameMaster.connectedToGameServices) {
			if (Application.platform == RuntimePlatform.Android) {
				// Submit Score to leaderboard
				GooglePlayManager.instance.SubmitScore("leaderboard_5_cards_mode", tempScore);
			}
			
			if (Application.platform == RuntimePlatform.IPhonePlayer) {
				// Submit Score to leaderboard
				GameCenterManager.ReportScore(tempScore, "grp.5CardsMode");
			}
		}
		
		GameObject lostWindowBestScore = GameObject.Find("LostWindowBestScore");
		lostWindowBestScore.GetComponent<UILabel>().text = 
			Localization.Get("BestScore") + GameMaster.bestScoreInMode03.ToString();

		// Ads
		GameMaster.adScore = GameMaster.adScore + (int)GameMaster.timer;	
		
		if (GameMaster.adScore > GameMaster.adScoreBeforeAd)
			ShowAd();
	}
	
	/// <summary>
	/// Started as a coroutine so the check can pause for feedback before moving on.
	/// </summary>
	public void Mode03ButtonValidate() {
		StartCoroutine("Mode03ButtonValidateCoroutine");
	}
	
	/// <summary>
	/// Checks the player's order, shows feedback for three seconds, then updates the score and
	/// either ends the game or deals a new line.
	/// </summary>
	IEnumerator Mode03ButtonValidateCoroutine() {
		// Covers the deck so cards cannot be dragged while the result is shown; UnblockDeck at the
		// end removes the cover.
		BlockDeck();

		GameObject gameDeckGrid = GameObject.Find("GameDeckGrid");
		
		List <Transform> cardsInDeckList = gameDeckGrid.GetComponent<UIGrid>().GetChildList();

		bool cardsAreCorrect = true;
		// Correct means non-decreasing: each card's compared value must not exceed the next
		// card's, so equal neighbours pass. The loop checks Count-1 adjacent pairs in the order
		// the grid returns them.
		for (int i=0; i<cardsInDeckList.Count-1; i++) {
			int cardID = int.Parse(cardsInDeckList[i].name.Substring(0,4));
			int nextCardID = int.Parse(cardsInDeckList[i+1].name.Substring(0,4));
			PlayCard playCard = GameMaster.deck.Find(delegate(PlayCard cardToFind)   
			                                          {return cardToFind.cardId == cardID;}); 

			PlayCard nextplayCard = GameMaster.deck.Find(delegate(PlayCard cardToFind)   
			                                         {return cardToFind.cardId == nextCardID;}); 

			if (playCard.cardDataList[GameMaster.comparedDataSelectedID] > 
			    nextplayCard.cardDataList[GameMaster.comparedDataSelectedID])
				cardsAreCorrect = false;
		}

		// Counts cards already in their sorted position, used only in the failure message: values
		// 3,1,2,4,5 sort to 1,2,3,4,5 and match at the last two positions, giving 2.
		List<float> dataInDeckList = new List<float>();
		List<float> dataInDeckOrderList = new List<float>();
		for (int i=0; i<cardsInDeckList.Count; i++) {
			int cardID = int.Parse(cardsInDeckList[i].name.Substring(0,4));
			PlayCard playCard = GameMaster.deck.Find(delegate(PlayCard cardToFind)   
			                                                           {return cardToFind.cardId == cardID;}); 
			
			float tempData = playCard.cardDataList[GameMaster.comparedDataSelectedID];
			dataInDeckList.Add(tempData);
			dataInDeckOrderList.Add(tempData);
		}

		dataInDeckOrderList.Sort();

		int numberOfidenticalCards=0;
		for (int i=0; i<dataInDeckList.Count; i++) {
			// Compared by value, so cards with equal values can each count as in place.
			if (dataInDeckList[i] == dataInDeckOrderList[i])
				numberOfidenticalCards++;
		}

		GameObject mikuLabel = GameObject.Find("MikuLabel");
		GameObject mikuBubbleSprite = GameObject.Find("MikuBubbleSprite");

		GameObject buttonShowOneCard = GameObject.Find("ButtonShowOneCard");
		GameObject buttonValidate = GameObject.Find("ButtonValidate");

		// The upper bound 5 is excluded, so messageID is 1 to 4 and picks one of four localized
		// messages.
		int messageID = Random.Range(1,5);

		if (cardsAreCorrect) {
			mikuBubbleSprite.GetComponent<UISprite>().enabled = true;
			mikuLabel.GetComponent<UILabel>().enabled = true;
			mikuLabel.GetComponent<UILabel>().text = Localization.Get("YouWin"+messageID);

			// Switch
			GameObject mikuSprite = GameObject.Find("MikuSprite");
			// The character sprite tween plays only on success.
			mikuSprite.GetComponent<TweenPosition>().PlayForward();

			// Both buttons are disabled during the three-second feedback in either branch.
			buttonShowOneCard.collider.enabled = false;
			buttonValidate.collider.enabled = false;
		} else {
			mikuBubbleSprite.GetComponent<UISprite>().enabled = true;
			mikuLabel.GetComponent<UILabel>().enabled = true;
			mikuLabel.GetComponent<UILabel>().text = Localization.Get("YouLose"+messageID) + 
				Localization.Get("Mode03YouLose") + numberOfidenticalCards + 
					Localization.Get("Mode03YouLoseEnd");
			
			buttonShowOneCard.collider.enabled = false;
			buttonValidate.collider.enabled = false;
		}

		// With data display enabled, a correct line reveals every card's value and tints its back
		// green.
		if (GameMaster.showDataInGame == 1 & cardsAreCorrect) {
			for (int i=0; i<cardsInDeckList.Count; i++) {
				int cardID = int.Parse(cardsInDeckList[i].name.Substring(0,4));
				GameObject draggabledPlayCardBack = GameObject.Find("PlayCardBack"+cardID.ToString("0000"));
				
				GameObject cardData = GameObject.Find("CardData"+cardID.ToString("0000"));
				cardData.GetComponent<UILabel>().enabled = true;

				draggabledPlayCardBack.GetComponent<UISprite>().color = Color.green;
			}
		}
		
		// Feedback stays for three seconds; the time-attack timer keeps running during it.
		yield return new WaitForSeconds(3);

		GameObject scoreLabel = GameObject.Find("ScoreNumberLabel");
		GameObject cardsNumber = GameObject.Find("CardNumberLabel");

		mikuBubbleSprite.GetComponent<UISprite>().enabled = false;
		mikuLabel.GetComponent<UILabel>().enabled = false;
		// If the game ended meanwhile, for example when the time-attack countdown ran out, the
		// coroutine stops here, leaving the buttons disabled and the deck covered.
		if (GameMaster.inGameIsFinish) yield break;
		
		buttonShowOneCard.collider.enabled = true;
		buttonValidate.collider.enabled = true;
		
		// Restores the buttons' normal tint.
		buttonShowOneCard.GetComponent<UISprite>().color = new Color(0.6901961f,0.5882352f,0.4078431f,1f);
		buttonValidate.GetComponent<UISprite>().color = new Color(0.6901961f,0.5882352f,0.4078431f,1f);

		if (cardsAreCorrect) {
			// A correct line is worth 10 points, and the count of correct lines drives the arcade
			// end.
			GameMaster.tempScore = GameMaster.tempScore + 10;
			scoreLabel.GetComponent<UILabel>().text = GameMaster.tempScore.ToString();
			
			GameMaster.tempCardsNumber++;
			cardsNumber.GetComponent<UILabel>().text = GameMaster.tempCardsNumber.ToString();
			
			// Arcade ends once tempCardsNumber equals roundCardsNumber; otherwise a new line is
			// dealt.
			if (GameMaster.roundMode == 1 & GameMaster.tempCardsNumber == GameMaster.roundCardsNumber)
				ModeArcadeEnd();
			else {
				if (!gameLost)
					NewRound();
			}	
		} else {
			// In survival one wrong answer ends the game; in the other modes it costs 5 points and
			// the same line stays for another try.
			if (GameMaster.roundMode == 3) {
				ModeSurvivalEnd();
			} else {
				GameMaster.tempScore = GameMaster.tempScore - 5;
				scoreLabel.GetComponent<UILabel>().text = GameMaster.tempScore.ToString();
			}
		}

		// Reached on every path except the early exit, including after an end method has run.
		UnblockDeck();
	}

	/// <summary>
	/// Moves a covering sprite over the deck to stop input; UnblockDeck moves it far off screen.
	/// </summary>
	public void BlockDeck() {
		GameObject spriteToBlock = GameObject.Find("SpriteToBlock");

		Vector3 position = spriteToBlock.transform.localPosition;
		position.x = 101;
		spriteToBlock.transform.localPosition = position;
	}

	public void UnblockDeck() {
		GameObject spriteToBlock = GameObject.Find("SpriteToBlock");
		
		Vector3 position = spriteToBlock.transform.localPosition;
		position.x = -7000;
		spriteToBlock.transform.localPosition = position;
	}
	
	/// <summary>
	/// Opens the confirmation window by moving it to the centre; the No and Yes handlers move it
	/// back off screen.
	/// </summary>
	public void ShowOneCardButton() {
		GameObject showOneCardWindow = GameObject.Find("ShowOneCardWindow");
		
		Vector3 showOneCardWindowPosition = showOneCardWindow.transform.localPosition;
		showOneCardWindowPosition.x = 0;
		showOneCardWindowPosition.y = 0;
		showOneCardWindow.transform.localPosition = showOneCardWindowPosition;
	}

	public void ShowOneCardButtonNo() {
		GameObject showOneCardWindow = GameObject.Find("ShowOneCardWindow");
		
		Vector3 showOneCardWindowPosition = showOneCardWindow.transform.localPosition;
		showOneCardWindowPosition.x = -7000;
		showOneCardWindowPosition.y = 0;
		showOneCardWindow.transform.localPosition = showOneCardWindowPosition;
	}

	/// <summary>
	/// Costs 2 points and reveals the data of one random, still-hidden card in the current line, up
	/// to five times per line.
	/// </summary>
	public void ShowOneCardButtonYes() {
		GameObject scoreLabel = GameObject.Find("ScoreNumberLabel");
		GameMaster.tempScore = GameMaster.tempScore - 2;
		scoreLabel.GetComponent<UILabel>().text = GameMaster.tempScore.ToString();

		GameObject gameDeckGrid = GameObject.Find("GameDeckGrid");
		
		List <Transform> cardsInDeckList = gameDeckGrid.GetComponent<UIGrid>().GetChildList();

		bool hiddenCardIsShown = false;
		numberOfShowedCard++;
		// The counter is incremented first, so a card is revealed only on uses 1 to 5.
		if (numberOfShowedCard < 6) {
			// Keeps drawing random grid positions until it finds a card whose data label is
			// hidden, so it finishes only when at least one label is still hidden.
			while (!hiddenCardIsShown) {
				int chosenCardInDeckID = Random.Range(0,5);
				int chosenCardID = int.Parse(cardsInDeckList[chosenCardInDeckID].name.Substring(0,4));
		
				GameObject cardData = GameObject.Find("CardData"+chosenCardID.ToString("0000"));
				if (!cardData.GetComponent<UILabel>().enabled) {
					cardData.GetComponent<UILabel>().enabled = true;
					hiddenCardIsShown = true;
				}
			}
		}
		GameObject showOneCardWindow = GameObject.Find("ShowOneCardWindow");
		
		Vector3 showOneCardWindowPosition = showOneCardWindow.transform.localPosition;
		showOneCardWindowPosition.x = -7000;
		showOneCardWindowPosition.y = 0;
		showOneCardWindow.transform.localPosition = showOneCardWindowPosition;	

		// After the fifth reveal the button and its label are hidden and made unclickable until
		// NewRound restores them.
		if (numberOfShowedCard == 5) {
			GameObject showOneCardButton = GameObject.Find("ButtonShowOneCard");
			GameObject showOneCardButtonLabel = GameObject.Find("ButtonShowOneCardLabel");
			showOneCardButton.GetComponent<UISprite>().enabled = false;
			showOneCardButton.collider.enabled = false;
			showOneCardButtonLabel.GetComponent<UILabel>().enabled = false;
		}
	}

    /// <summary>
    /// Shows the interstitial loaded in Start and resets the ad counter; the full version skips
    /// both, so its counter keeps growing.
    /// </summary>
    public void ShowAd() {
		if (!GameMaster.fullGameVersion) {
            GoogleMobileAd.ShowInterstitialAd();
			GameMaster.adScore = 0;
		}
	}

	/// <summary>
	/// Shows the unlock window for a character that is not yet unlocked and records the unlock. Ids
	/// 8 to 11 store a flag in GameMaster and PlayerPrefs and mark the character unlocked; 8 and 9
	/// report an achievement chosen by game theme, 10 reports one fixed achievement and 11 reports
	/// none. Any other id only shows the window.
	/// </summary>
	public void UnlockCharacterWindow(int unlockCharacterID) {
		if (!GameMaster.playableCharactersList [unlockCharacterID].isUnlock) {
			GameObject unlockCharacterWindow = GameObject.Find ("UnlockCharacterWindow");
			GameObject unlockCharacterButtonOK = GameObject.Find ("UnlockCharacterButtonOK");
			GameObject unlockCharacterButtonLabel = GameObject.Find ("UnlockCharacterButtonLabel");
			GameObject unlockCharacterSprite = GameObject.Find ("UnlockCharacterSprite");
			GameObject unlockCharacterText = GameObject.Find ("UnlockCharacterText");
			GameObject unlockCharacterName = GameObject.Find ("UnlockCharacterName");

			Vector3 unlockCharacterWindowPosition = unlockCharacterWindow.transform.localPosition;
			unlockCharacterWindowPosition.x = 72;
			unlockCharacterWindowPosition.y = -121;
			unlockCharacterWindow.transform.localPosition = unlockCharacterWindowPosition;

			// The raised depths draw the window above the end window at the same position, with
			// its button and contents above its background.
			unlockCharacterWindow.GetComponent<UIWidget> ().depth = 4;
			unlockCharacterButtonOK.GetComponent<UIWidget> ().depth = 5;
			unlockCharacterButtonLabel.GetComponent<UIWidget> ().depth = 6;
			unlockCharacterSprite.GetComponent<UIWidget> ().depth = 6;
			unlockCharacterText.GetComponent<UIWidget> ().depth = 6;
			unlockCharacterName.GetComponent<UIWidget> ().depth = 6;
	
			unlockCharacterSprite.GetComponent<UISprite> ().spriteName = GameMaster.playableCharactersList [unlockCharacterID].characterBigImage;
			unlockCharacterName.GetComponent<UILabel> ().text = GameMaster.playableCharactersList [unlockCharacterID].characterName;
	
			switch (unlockCharacterID) {
				case 8: 
					GameMaster.hiddenCharacter1IsUnlocked = 1;
					PlayerPrefs.SetInt ("hiddenCharacter1IsUnlocked", 1);
					GameMaster.playableCharactersList [8].isUnlock = true;


					// The achievement reported depends on both the platform and
					// GameMaster.gameTheme; a theme not listed reports nothing.
					if (Application.platform == RuntimePlatform.Android) {
						switch (GameMaster.gameTheme) {
						case "Animals":
							GooglePlayManager.instance.UnlockAchievement ("achievement_erzsbet");
							break;
						case "Monuments":
							GooglePlayManager.instance.UnlockAchievement ("achievement_ursula");
							break;
						case "Dates":
							GooglePlayManager.instance.UnlockAchievement ("achievement_siegfried");
							break;
						}
					}
					if (Application.platform == RuntimePlatform.IPhonePlayer) {
						switch (GameMaster.gameTheme) {
						case "Animals":
							GameCenterManager.SubmitAchievement (100, "grp.erzsbet");
							break;
						case "Monuments":
							GameCenterManager.SubmitAchievement (100, "grp.Ursula");
							break;
						case "Dates":
							GameCenterManager.SubmitAchievement (100, "grp.Siegfried");
							break;
						}
					}
					break;
				case 9: 
					GameMaster.hiddenCharacter2IsUnlocked = 1;
					PlayerPrefs.SetInt ("hiddenCharacter2IsUnlocked", 1);
					GameMaster.playableCharactersList [9].isUnlock = true;

					if (Application.platform == RuntimePlatform.Android) {
						switch (GameMaster.gameTheme) {
						case "Animals":
							GooglePlayManager.instance.UnlockAchievement ("achievement_gyges");
							break;
						case "Monuments":
							GooglePlayManager.instance.UnlockAchievement ("achievement_kallikrates");
							break;
						case "Dates":
							GooglePlayManager.instance.UnlockAchievement ("achievement_anne");
							break;
						}
					}
					if (Application.platform == RuntimePlatform.IPhonePlayer) {
						switch (GameMaster.gameTheme) {
						case "Animals":
							GameCenterManager.SubmitAchievement (100, "grp.Gyges");
							break;
						case "Monuments":
							GameCenterManager.SubmitAchievement (100, "grp.Kallikrates");
							break;
						case "Dates":
							GameCenterManager.SubmitAchievement (100, "grp.Anne");
							break;
						}
					}
					break;
				case 10: 
					GameMaster.hiddenCharacter3IsUnlocked = 1;
					PlayerPrefs.SetInt ("hiddenCharacter3IsUnlocked", 1);
					GameMaster.playableCharactersList [10].isUnlock = true;

					if (Application.platform == RuntimePlatform.Android) {
						GooglePlayManager.instance.UnlockAchievement ("achievement_minami");
					}
					if (Application.platform == RuntimePlatform.IPhonePlayer) {
						GameCenterManager.SubmitAchievement (100, "grp.Minami");
					}
					break;
				case 11: 
					GameMaster.hiddenCharacter4IsUnlocked = 1;
					PlayerPrefs.SetInt ("hiddenCharacter4IsUnlocked", 1);
					GameMaster.playableCharactersList [11].isUnlock = true;
					break;
			}
			// Saves the flags written by the switch.
			PlayerPrefs.Save ();
		}
	}
}
