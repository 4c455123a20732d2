/*
 * Runs a two-player turn-based round in which players drop cards from their hands into a shared
 * line. Start copies GameMaster.deck into a draw pile, lays one random card in the line, deals
 * five cards to each player, picks the starting player at random and sets up the speech bubbles
 * and deck covers. After each drop, Mode05InGameCommonDeck calls RemoveCardInDeckOfActualPlayer,
 * plus AddCardInMode5Deck and NewCardForActualPlayer when the card is misplaced, then NextPlayer.
 * Index 0 of playersList is the player whose turn it is, and rotating that list passes the turn.
 * Scene objects are reached by name through GameObject.Find, so renaming them in the scene breaks
 * this code.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

//                    CLASSE DU JEU 5

public class Mode05InGame : MonoBehaviour {

	/// <summary>
	/// Draw pile shared by the line and both hands: cards leave it when laid or dealt, and a
	/// misplaced card comes back through AddCardInMode5Deck.
	/// </summary>
	private static List<PlayCard> mode5Deck;
	private static List<PlayCard> mode5DeckPlayer01;
	private static List<PlayCard> mode5DeckPlayer02;
	/// <summary>
	/// Id of the player who moves last in each round, fixed in Start after the random rotation;
	/// NextPlayer only checks for the end after this player has played, so both players have had
	/// the same number of turns.
	/// </summary>
	public int lastPlayerID;
	/// <summary>
	/// Turn order: index 0 is the player to move, and NextPlayer moves that player to the back.
	/// </summary>
	private static List<Player> playersList;
	private Player player01;
	private Player player02;
	/// <summary>
	/// Id of the card last taken from the current hand; NewCardForActualPlayer rerolls while it
	/// draws this id, so a misplaced card is not dealt straight back.
	/// </summary>
	private int lastDestroyedCard;
	/// <summary>
	/// Copy of playersList[0].playerId; Mode05InGameCommonDeck reads it to pick which bubble
	/// answers a drop.
	/// </summary>
	public int actualPlayerID;
	
	/// <summary>
	/// Order matters here: the pile must exist before FirstCardInLine and dealing, and playersList
	/// must be filled before UpdatePlayersInformation and ShowDeckOfPlayer look players up in it.
	/// </summary>
	private void Start () {
		if (!GameMaster.fullGameVersion) {
			// Loaded at the start so ShowAd can display it when the round ends.
			GoogleMobileAd.LoadInterstitialAd();
		}
		GameMaster.tempScore = 0;
		GameMaster.tempCardsNumber = 0;
		GameMaster.LevelStartTime = Time.time;
		GameMaster.inGameIsFinish = false;
		// The list constructor copies the elements, so removing dealt cards leaves GameMaster.deck
		// unchanged.
		mode5Deck = new List<PlayCard>(GameMaster.deck);
		FirstCardInLine();
		playersList = new List<Player>();
		player01 = new Player();
		player02 = new Player();
		mode5DeckPlayer01 = new List<PlayCard>() {};
		player01.Set(1,GameMaster.firstCharacterID,mode5DeckPlayer01);
		NewDeckForPlayer(1);
		playersList.Add(player01);
		mode5DeckPlayer02 = new List<PlayCard>() {};
		player02.Set(2,GameMaster.secondCharacterID,mode5DeckPlayer02);
		NewDeckForPlayer(2);
		playersList.Add(player02);
		UpdatePlayersInformation();
		// The integer Random.Range excludes its upper bound, so there are 0 to 3 rotations; with
		// two players, 0 or 2 keep player 1 first, and 1 or 3 put player 2 first.
		int random = Random.Range (0,4);
		for (int index = 0; index < random; index++) {
			Player p = playersList[0];
			playersList.RemoveAt(0);
			playersList.Add(p);
		}
		// Taken after the rotation: if player 2 starts, the order is [2,1] and lastPlayerID is 1.
		lastPlayerID = playersList[playersList.Count - 1].playerId;
		ShowDeckOfPlayer(playersList[0].playerId);
		ShowDeckOfPlayer(playersList[1].playerId);
		GameObject gameDeckBackground = GameObject.Find("GameDeckBackground");
		GameObject miku1Label = GameObject.Find("Miku1Label");
		GameObject miku2Label = GameObject.Find("Miku2Label");
		GameObject miku1BubbleSprite = GameObject.Find("Miku1BubbleSprite");
		GameObject miku2BubbleSprite = GameObject.Find("Miku2BubbleSprite");
		// The two quaternions are opposite quarter turns about z. The starting player's bubble
		// gets the explanation, the other bubble says who is playing, and the waiting player's
		// hand is covered.
		if(playersList[0].playerId == 1) {
			gameDeckBackground.transform.localRotation = new Quaternion(0, 0,0.7f,-0.7f);
			miku1BubbleSprite.GetComponent<UISprite>().enabled = true;
			miku1Label.GetComponent<UILabel>().enabled = true;
			miku1Label.GetComponent<UILabel>().text = GameMaster.playableCharactersList[playersList[0].characterId].characterName + ", "+Localization.Get("ChangePlayerWindowTitle")+Localization.Get("MinamiExplanation");
			miku2BubbleSprite.GetComponent<UISprite>().enabled = true;
			miku2Label.GetComponent<UILabel>().enabled = true;
			miku2Label.GetComponent<UILabel>().text = GameMaster.playableCharactersList[playersList[0].characterId].characterName + Localization.Get("IsPlaying");
			BlockPlayer2Deck();
		} 
		else {
			gameDeckBackground.transform.localRotation = new Quaternion(0, 0,0.7f,0.7f);
			miku2BubbleSprite.GetComponent<UISprite>().enabled = true;
			miku2Label.GetComponent<UILabel>().enabled = true;
			miku2Label.GetComponent<UILabel>().text = GameMaster.playableCharactersList[playersList[0].characterId].characterName + ", "+Localization.Get("ChangePlayerWindowTitle")+Localization.Get("MinamiExplanation");
			miku1BubbleSprite.GetComponent<UISprite>().enabled = true;
			miku1Label.GetComponent<UILabel>().enabled = true;
			miku1Label.GetComponent<UILabel>().text = GameMaster.playableCharactersList[playersList[0].characterId].characterName + Localization.Get("IsPlaying");
			BlockPlayer1Deck();
		}
		actualPlayerID = playersList[0].playerId;
	}

	/// <summary>
	/// Seeds the line with one random card for the first drop to be compared against. Its collider
	/// is turned off so it cannot be dragged, and it is sized 140 by 197 like the hand cards. It is
	/// removed from the pile so it is never dealt, which requires the pile to be non-empty.
	/// </summary>
	public void FirstCardInLine () {
		int random = Random.Range(0,mode5Deck.Count);
		int randomCardId = mode5Deck[random].cardId;
		CardsListManager.CreateDraggablePlayCardWithoutData(randomCardId);
		if(GameMaster.showDataInGame == 1) {
			GameObject draggabledPlayCardData = GameObject.Find("CardData"+randomCardId.ToString("0000"));
			draggabledPlayCardData.GetComponent<UILabel>().enabled=true;
		}
		GameObject draggabledPlayCard = GameObject.Find(randomCardId.ToString("0000")+"DraggabledPlayCard");
		draggabledPlayCard.collider.enabled = false;
		GameObject gameDeckGrid = GameObject.Find("GameDeckGrid");
		gameDeckGrid.GetComponent<UIGrid>().AddChild(draggabledPlayCard.transform);
		draggabledPlayCard.transform.localRotation = new Quaternion(0,0,0,1);
		draggabledPlayCard.GetComponent<UIWidget>().width = 140;
		draggabledPlayCard.GetComponent<UIWidget>().height= 197;
		// Looks the card up again by id; with unique ids this is the same element as
		// mode5Deck[random].
		PlayCard cardToMove = mode5Deck.Find(delegate(PlayCard cardToFind) {          // On appelle la fonction trouver dans la cardList en utilisant deledgate
			return cardToFind.cardId == randomCardId;                                       // On décrit la manière de trouver      
		}); 
		mode5Deck.Remove(cardToMove);
	}

	/// <summary>
	/// Deals five cards (index 0 through 4) into the given hand. The pile needs at least five
	/// cards, since Random.Range(0,0) returns 0 and indexing an empty list throws. The switch only
	/// knows ids 1 and 2.
	/// </summary>
	public void NewDeckForPlayer(int playerID) {
		for (int index = 0;index <=4;index++) {
			int random = Random.Range(0,mode5Deck.Count);
			int randomCardID = mode5Deck[random].cardId;
			PlayCard cardToMove = mode5Deck.Find(delegate(PlayCard cardToFind) {          // On appelle la fonction trouver dans la cardList en utilisant deledgate
				return cardToFind.cardId == randomCardID;                                 // On décrit la manière de trouver      
			}); 
			mode5Deck.Remove(cardToMove);
			switch(playerID) {
			case 1:
				mode5DeckPlayer01.Add(cardToMove);
				break;
			case 2:
				mode5DeckPlayer02.Add(cardToMove);
				break;
			}
		}
	}

	/// <summary>
	/// Builds a card object for each card in the player's hand and places it in that player's grid.
	/// The player must already be in playersList, or FindIndex returns -1 and the indexing throws.
	/// </summary>
	public void ShowDeckOfPlayer(int playerID) {
		GameObject playerGameDeckGrid = null;
		switch (playerID) {
		case 1:
			playerGameDeckGrid = GameObject.Find("Player01DeckGrid");
			break;
		case 2:
			playerGameDeckGrid = GameObject.Find("Player02DeckGrid");
			break;
		}
		int actPlayerIndex = playersList.FindIndex(delegate(Player playerToFind) {          // On appelle la fonction trouver dans la cardList en utilisant deledgate
			return playerToFind.playerId == playerID;                                      // On décrit la manière de trouver      
		});
		Player actualPlayer = playersList[actPlayerIndex];
		for(int index=0;index<actualPlayer.playerDeck.Count;index++) {
			int cardIdCreateFrontCard = actualPlayer.playerDeck[index].cardId;
			CardsListManager.CreateDraggablePlayCardWithoutData(cardIdCreateFrontCard);                //Creation de la carte dans le deck que le joueur recevra
			GameObject playerDraggabledPlayCard = GameObject.Find(cardIdCreateFrontCard.ToString("0000")+"DraggabledPlayCard");
			playerGameDeckGrid.GetComponent<UIGrid>().AddChild(playerDraggabledPlayCard.transform);
			playerDraggabledPlayCard.transform.localRotation = new Quaternion(0,0,0,1);
			playerDraggabledPlayCard.GetComponent<UIWidget>().width = 140;
			playerDraggabledPlayCard.GetComponent<UIWidget>().height= 197;
		}
	}

	/// <summary>
	/// Acts on playersList[0], so it must run before NextPlayer rotates the turn; it also records
	/// the card id for NewCardForActualPlayer.
	/// </summary>
	public void RemoveCardInDeckOfActualPlayer (PlayCard playCardToRemove) {                     //Fonction pour retirer une carte dans un deck d'un joueur
		playersList[0].playerDeck.Remove(playCardToRemove);
		lastDestroyedCard=playCardToRemove.cardId;
	}

	/// <summary>
	/// Draws a random card other than lastDestroyedCard into the current hand, removes it from the
	/// pile and places its object in that player's grid. Example: a misplaced 0042 is removed from
	/// the hand (lastDestroyedCard = 42) and returned to the pile; if this draw picks 42, it draws
	/// again.
	/// </summary>
	public void NewCardForActualPlayer() {
		int random = Random.Range(0,mode5Deck.Count);
		int randomCardId = mode5Deck[random].cardId;
		PlayCard cardToAdd = mode5Deck.Find(delegate(PlayCard cardToFind) {                                 // On appelle la fonction trouver dans la cardList en utilisant deledgate
			return cardToFind.cardId == randomCardId;                                                       // On décrit la manière de trouver      
		}); 
		// The loop ends only if the pile holds some card other than lastDestroyedCard.
		while(cardToAdd.cardId == lastDestroyedCard) {                                                      //Si nouvelle carte == carte détruite, on en prend une nouvelle
			random = Random.Range(0,mode5Deck.Count);
			randomCardId = mode5Deck[random].cardId;
			cardToAdd = mode5Deck.Find(delegate(PlayCard cardToFind) {                                 		// On appelle la fonction trouver dans la cardList en utilisant deledgate
				return cardToFind.cardId == randomCardId;                                                   // On décrit la manière de trouver      
			}); 
		}
		playersList[0].playerDeck.Add(cardToAdd);
		PlayCard cardToMove = mode5Deck.Find(delegate(PlayCard cardToFind) {                                // On appelle la fonction trouver dans la cardList en utilisant deledgate
			return cardToFind.cardId == cardToAdd.cardId;                                                   // On décrit la manière de trouver      
		}); 
		mode5Deck.Remove(cardToMove);
		GameObject playerGameDeckGrid = null;
		switch (playersList[0].playerId) {
		case 1:
			playerGameDeckGrid = GameObject.Find("Player01DeckGrid");
			break;
		case 2:
			playerGameDeckGrid = GameObject.Find("Player02DeckGrid");
			break;
		}
		CardsListManager.CreateDraggablePlayCardWithoutData(cardToAdd.cardId);                                                // Création de la carte dans le deck que le joueur reçoit
		GameObject playerDraggabledPlayCard = GameObject.Find(cardToAdd.cardId.ToString("0000")+"DraggabledPlayCard");
		playerGameDeckGrid.GetComponent<UIGrid>().AddChild(playerDraggabledPlayCard.transform);
		playerDraggabledPlayCard.transform.localRotation = new Quaternion(0,0,0,1);
		playerDraggabledPlayCard.GetComponent<UIWidget>().width = 140;
		playerDraggabledPlayCard.GetComponent<UIWidget>().height= 197;
	}

	public void AddCardInMode5Deck (PlayCard playCardToAddInDeck) {     //Fonction pour ajouter une carte dans deck de la ligne mode5
		mode5Deck.Add(playCardToAddInDeck);
	}

	/// <summary>
	/// Ends the round or passes the turn. Example: with order [2,1] and lastPlayerID 1, after
	/// player 2 plays the front is 2, so there is no check and the order becomes [1,2]. After
	/// player 1 plays, the front equals lastPlayerID, so any empty hand ends the round. This lets
	/// player 1 finish the round even if player 2 has emptied their hand.
	/// </summary>
	public void NextPlayer() {               //Fonction du joueur suivant
		bool endMulti = false;
		if(playersList[0].playerId == lastPlayerID) {
			foreach (Player eachPlayer in playersList) {
				if(eachPlayer.playerDeck.Count == 0) {
					endMulti = true;
				}
			}
		}
		if (endMulti == true){
			ModeMultiEnd();
		}
		if (endMulti == false) {
			// Moves the player who just played to the back, so index 0 becomes the next player.
			Player playerUp = playersList[0];
			playersList.RemoveAt(0);
			playersList.Add(playerUp);
			GameObject gameDeckBackground = GameObject.Find("GameDeckBackground");
			GameObject miku1Label = GameObject.Find("Miku1Label");
			GameObject miku2Label = GameObject.Find("Miku2Label");
			// Same setup as in Start, without the explanation text, plus a tween on the new
			// player's character sprite.
			switch(playersList[0].playerId) {
			case 1:
				gameDeckBackground.transform.localRotation = new Quaternion(0, 0,0.7f,-0.7f);
				miku1Label.GetComponent<UILabel>().text = GameMaster.playableCharactersList[playersList[0].characterId].characterName + ", "+Localization.Get("ChangePlayerWindowTitle");
				miku2Label.GetComponent<UILabel>().text = GameMaster.playableCharactersList[playersList[0].characterId].characterName + Localization.Get("IsPlaying");
				BlockPlayer2Deck();
				UnblockPlayer1Deck();
				GameObject miku1Sprite = GameObject.Find("Miku1Sprite");
				miku1Sprite.GetComponent<TweenPosition>().PlayForward();
				break;
			case 2:
				gameDeckBackground.transform.localRotation = new Quaternion(0, 0,0.7f,0.7f);
				miku2Label.GetComponent<UILabel>().text = GameMaster.playableCharactersList[playersList[0].characterId].characterName + ", "+Localization.Get("ChangePlayerWindowTitle");
				miku1Label.GetComponent<UILabel>().text = GameMaster.playableCharactersList[playersList[0].characterId].characterName + Localization.Get("IsPlaying");
				BlockPlayer1Deck();
				UnblockPlayer2Deck();
				GameObject miku2Sprite = GameObject.Find("Miku2Sprite");
				miku2Sprite.GetComponent<TweenPosition>().PlayForward();
				break;
			}
			actualPlayerID = playersList[0].playerId;
		}
	}

	/// <summary>
	/// Moves the finish window to local x and y 0, keeping its z. It then sets inGameIsFinish,
	/// which stops the back key from opening the menu window, fills in the ranking and shows the
	/// ad.
	/// </summary>
	private void ModeMultiEnd() {         // Fonction de fin de partie
		GameObject finishWindow = GameObject.Find("FinishWindow");
		Vector3 finishWindowPosition = finishWindow.transform.localPosition;
		finishWindowPosition.x = 0;
		finishWindowPosition.y = 0;
		finishWindow.transform.localPosition = finishWindowPosition;
		GameMaster.inGameIsFinish = true;
		Player2Ranking();
		ShowAd ();
	}
	
	/// <summary>
	/// Sorts by remaining cards, lowest first, so the player with fewer cards takes first place.
	/// Example: 0 and 3 cards give gold and silver; 2 and 2 give gold to both. Reassigning
	/// playersList drops the turn order, which is no longer needed.
	/// </summary>
	private void Player2Ranking () {
		playersList = playersList.OrderBy(player => player.playerDeck.Count).ToList();
		ShowPlayer1(0,1);
		if(playersList[0].playerDeck.Count==playersList[1].playerDeck.Count) {
			ShowPlayer2(1,1);
		}
		else {
			ShowPlayer2(1,2);
		}
	}

	/// <summary>
	/// Shows the gold medal whatever positionToShow is.
	/// </summary>
	private void ShowPlayer1(int playerToShowIndex, int positionToShow) {
		GameObject character1sprite = GameObject.Find("FinishCharacter1Sprite");
		character1sprite.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[playersList[playerToShowIndex].characterId].characterBigImage;
		GameObject character1Position = GameObject.Find("FinishCharacter1Position");
		character1Position.GetComponent<UISprite>().spriteName = "medal-gold-256";
		GameObject character1Cards = GameObject.Find("FinishCharacter1Cards");
		character1Cards.GetComponent<UILabel>().text = playersList[playerToShowIndex].playerDeck.Count+" "+Localization.Get("remaining cards");
	}

	/// <summary>
	/// A positionToShow of 1 gives gold and 2 gives silver; any other value leaves the medal sprite
	/// as it is.
	/// </summary>
	private void ShowPlayer2(int playerToShowIndex, int positionToShow) {
		GameObject character2sprite = GameObject.Find("FinishCharacter2Sprite");
		character2sprite.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[playersList[playerToShowIndex].characterId].characterBigImage;
		GameObject character2Position = GameObject.Find("FinishCharacter2Position");
		if(positionToShow==1) {
			character2Position.GetComponent<UISprite>().spriteName = "medal-gold-256";
		}
		if(positionToShow == 2) {
			character2Position.GetComponent<UISprite>().spriteName = "medal-silver-256";
		}
		GameObject character2Cards = GameObject.Find("FinishCharacter2Cards");
		character2Cards.GetComponent<UILabel>().text = playersList[playerToShowIndex].playerDeck.Count+" "+Localization.Get("remaining cards");
	}

	/// <summary>
	/// Moves the cover sprite over player 1's hand so its cards cannot be picked.
	/// Mode05InGameCommonDeck covers both hands while it checks a drop, and NextPlayer uncovers the
	/// next player's hand.
	/// </summary>
	public void BlockPlayer1Deck () {
		GameObject spriteToBlock = GameObject.Find("SpriteToBlock");
		Vector3 spritePosition = spriteToBlock.transform.localPosition;
		spritePosition.x = -362;
		spriteToBlock.transform.localPosition = spritePosition;
	}

	public void BlockPlayer2Deck () {
		GameObject spriteToBlock = GameObject.Find("SpriteToBlock2");
		Vector3 spritePosition = spriteToBlock.transform.localPosition;
		spritePosition.x = 362;
		spriteToBlock.transform.localPosition = spritePosition;
	}

	/// <summary>
	/// Moves the cover far to the left, away from the hand.
	/// </summary>
	public void UnblockPlayer1Deck () {
		GameObject spriteToBlock = GameObject.Find("SpriteToBlock");
		Vector3 spritePosition = spriteToBlock.transform.localPosition;
		spritePosition.x = -7000;
		spriteToBlock.transform.localPosition = spritePosition;
	}

	public void UnblockPlayer2Deck () {
		GameObject spriteToBlock = GameObject.Find("SpriteToBlock2");
		Vector3 spritePosition = spriteToBlock.transform.localPosition;
		spritePosition.x = -7000;
		spriteToBlock.transform.localPosition = spritePosition;
	}

	/// <summary>
	/// Runs before Start rotates playersList, so index 0 is player 1 and index 1 is player 2 here.
	/// </summary>
	public void UpdatePlayersInformation () {
		GameObject characterSprite = GameObject.Find("CharacterSprite");
		characterSprite.GetComponent<UISprite>().spriteName=GameMaster.playableCharactersList[playersList[0].characterId].characterImage;
		GameObject character2Sprite = GameObject.Find("Character2Sprite");
		character2Sprite.GetComponent<UISprite>().spriteName=GameMaster.playableCharactersList[playersList[1].characterId].characterImage;
	}
	
	/// <summary>
	/// Only free versions show the ad, and GameMaster.adScore is reset when it is shown.
	/// </summary>
	public void ShowAd () {                        //Affichage de la pub
		if(GameMaster.fullGameVersion == false) {
			GoogleMobileAd.ShowInterstitialAd();
			GameMaster.adScore = 0;
		}
	}
}
