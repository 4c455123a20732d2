/*
 * Runs the multiplayer card-line mode for at least two and up to four players sharing one device.
 * Start copies GameMaster.deck into a static draw pile, puts one random card in the line grid and
 * deals five cards to each active player. It then rotates the turn order randomly and shows the
 * first player's hand. Each drop handled by Mode04InGameCommonDeck calls
 * RemoveCardInDeckOfActualPlayer; on a wrong placement it also calls AddCardInMode4Deck and
 * NewCardForActualPlayer, and it always ends with NextPlayer. Index 0 of playersList is the player
 * whose turn is running, so turns advance by rotating that list. When a full round ends with any
 * hand empty, players are ranked by remaining cards on the finish window.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;

public class Mode04InGame : MonoBehaviour
{

	/// <summary>
	/// Static draw pile for this mode. It starts as a copy of GameMaster.deck and loses each card
	/// that is dealt or laid in the line. Wrongly placed cards are appended back to it by
	/// AddCardInMode4Deck.
	/// </summary>
	static List<PlayCard> mode4Deck;
	/// <summary>
	/// Per-player hand lists for player ids 1 to 4. NewDeckForPlayer fills them by that id, and
	/// lists 03 and 04 are only created when that many players take part.
	/// </summary>
	static List<PlayCard> mode4DeckPlayer01;
	static List<PlayCard> mode4DeckPlayer02;
	static List<PlayCard> mode4DeckPlayer03;
	static List<PlayCard> mode4DeckPlayer04;
	/// <summary>
	/// Id of the player who is last in the turn order after the random rotation in Start.
	/// NextPlayer only checks for empty hands right after that player has moved, so every player
	/// gets the same number of turns before the game can end.
	/// </summary>
	public int lastPlayerID;
	/// <summary>
	/// Turn order, with index 0 as the current player; NextPlayer moves that player to the end. The
	/// ranking methods replace this list with one sorted by hand size.
	/// </summary>
	static List<Player> playersList;
	/// <summary>
	/// All four Player objects are created in Start, but players 3 and 4 are only set up and added
	/// to playersList when the player count needs them.
	/// </summary>
	Player player01;
	Player player02;
	Player player03;
	Player player04;
	/// <summary>
	/// Card id most recently removed from the current hand. NewCardForActualPlayer will not draw a
	/// card with this id.
	/// </summary>
	int lastDestroyedCard;
	
	void Start ()
	{
		//Cargamos el intersticial
		if (!GameMaster.fullGameVersion)
			GoogleMobileAd.LoadInterstitialAd ();
		
		GameMaster.tempScore = 0;
		GameMaster.tempCardsNumber = 0;

		//Iniciamos cronómetro
		GameMaster.LevelStartTime = Time.time;
		// Cleared here and set back to true only by ModeMultiEnd.
		GameMaster.inGameIsFinish = false;

		//Generamos el mazo
		mode4Deck = new List<PlayCard> (GameMaster.deck);

		//Generamos la primera en la línea
		FirstCardInLine ();

		playersList = new List<Player> ();
		//Generamos los mazos para cada jugador
		player01 = new Player ();
		player02 = new Player ();
		player03 = new Player ();
		player04 = new Player ();
		mode4DeckPlayer01 = new List<PlayCard> ();
		// Each seat gets an id from 1 to 4, the character chosen for it and its static hand list.
		// NewDeckForPlayer then deals five cards into that list using the same id.
		player01.Set (1, GameMaster.firstCharacterID, mode4DeckPlayer01);
		NewDeckForPlayer (1);
		playersList.Add (player01);
		mode4DeckPlayer02 = new List<PlayCard> ();
		player02.Set (2, GameMaster.secondCharacterID, mode4DeckPlayer02);
		NewDeckForPlayer (2);
		playersList.Add (player02);
		
		// Seats 3 and 4 are only dealt when the player count is above 2 and above 3. With two
		// players, ten cards leave the pile for hands and one for the line.
		if (GameMaster.numberOfPlayersInMulti > 2) {
			mode4DeckPlayer03 = new List<PlayCard> ();
			player03.Set (3, GameMaster.thirdCharacterID, mode4DeckPlayer03);
			NewDeckForPlayer (3);
			playersList.Add (player03);
		}
		if (GameMaster.numberOfPlayersInMulti > 3) {
			mode4DeckPlayer04 = new List<PlayCard> ();
			player04.Set (4, GameMaster.fourthCharacterID, mode4DeckPlayer04);
			NewDeckForPlayer (4);
			playersList.Add (player04);
		}

		//Ocultamos los jugadores que no sean necesarios de la ventana del juego
		if (GameMaster.numberOfPlayersInMulti < 4) {
			// GameObject.Find only returns active objects, so the unused sprites are found and
			// hidden here. UpdatePlayersInformation skips slots 3 and 4 under the same count
			// checks.
			GameObject Character4Sprite = GameObject.Find ("Character4Sprite");
			Character4Sprite.SetActive (false);
		}
		if (GameMaster.numberOfPlayersInMulti < 3) {
			GameObject Character3Sprite = GameObject.Find ("Character3Sprite");
			Character3Sprite.SetActive (false);
		}

		//Aleatorizamos la lista de jugadores para iniciar el juego
		int j = Random.Range (0, playersList.Count);
		// Rotates the list left j times, where j runs from 0 to Count minus 1 because the integer
		// Random.Range excludes its maximum. For example, with three players and j = 2, order
		// 1,2,3 becomes 3,1,2, so player 3 starts and player 2 closes each round.
		for (int i=0; i < j; i++) {
			Player playerToShow = playersList [0];
			
			playersList.RemoveAt (0);
			playersList.Add (playerToShow);
		}
		
		//Guardamos el ID del último jugador del Array para saber cuando acaba la vuelta
		lastPlayerID = playersList [playersList.Count - 1].playerId;
		//Actializamos la información de los jugadores
		UpdatePlayersInformation ();
		//Mostramos el mazo del primer jugador
		ShowDeckOfPlayer (playersList [0].playerId);
		//Actualizamos la información de la ventana
		GameObject ChangePlayerWindow = GameObject.Find ("ChangePlayerWindow");
		// Slides in the change-player window before the first turn; CloseChangePlayerWindow in the
		// common deck script plays the tween in reverse.
		ChangePlayerWindow.GetComponent<TweenPosition> ().PlayForward ();
		UpdateChangePlayerFirstWindow ();
	}
	
	//Generar la primera en la línea
	public void FirstCardInLine ()
	{
		// Picks one random card from the pile as the starting card of the line. Start calls this
		// before any hand is dealt, so this card cannot end up in a hand.
		int j = Random.Range (0, mode4Deck.Count);
		int randomCardId = mode4Deck [j].cardId;
		CardsListManager.CreateDraggablePlayCardWithoutData (randomCardId);
		
		if (GameMaster.showDataInGame == 1) {
			// Card objects are looked up by a four-digit zero-padded id; for example, id 42 gives
			// CardData0042 and 0042DraggabledPlayCard.
			GameObject cardData = GameObject.Find ("CardData" + randomCardId.ToString ("0000"));
			cardData.GetComponent<UILabel> ().enabled = true;
		}
		
		GameObject draggabledPlayCardVar = GameObject.Find (randomCardId.ToString ("0000") + "DraggabledPlayCard");
		// With its collider off, the starting card can't be dragged and stays fixed in the line.
		draggabledPlayCardVar.collider.enabled = false;
		GameObject gameDeckGrid = GameObject.Find ("GameDeckGrid");
		gameDeckGrid.GetComponent<UIGrid> ().AddChild (draggabledPlayCardVar.transform);
		// Find returns the first card with the chosen id, so Remove takes exactly one entry out of
		// the pile.
		PlayCard cardToDelete = mode4Deck.Find (delegate (PlayCard cardToFind) {
			return cardToFind.cardId == randomCardId;
		});
		mode4Deck.Remove (cardToDelete);
	}
	
	//Generar el mazo 
	public void NewDeckForPlayer (int playerID)
	{
		//Sacamos las cartas aleatorias del common deck
		for (int i=0; i < 5; i++) {
			// Each of the five draws removes a random entry from mode4Deck, so a dealt card entry
			// is no longer in the pile.
			int j = Random.Range (0, mode4Deck.Count);
			int randomCardID = mode4Deck [j].cardId;
			PlayCard cardToAdd = mode4Deck.Find (delegate (PlayCard cardToFind) {
				return cardToFind.cardId == randomCardID;
			});
			mode4Deck.Remove (cardToAdd);

			//Depende del id guardamos la carta en el array del jugador correspondiente
			switch (playerID) {
				case 1:
					mode4DeckPlayer01.Add (cardToAdd);
					break;
				case 2:
					mode4DeckPlayer02.Add (cardToAdd);
					break;
				case 3:
					mode4DeckPlayer03.Add (cardToAdd);
					break;
				case 4:
					mode4DeckPlayer04.Add (cardToAdd);
					break;
			}
		}
	}
	
	public void ShowDeckOfPlayer (int playerID)
	{
		//MOSTRAMOS EL MAZO DEL JUGADOR ACTUAL
		GameObject playerDeckGrid = GameObject.Find ("PlayerDeckGrid");
		// The id must be in playersList, because FindIndex returns -1 when no player matches. One
		// card object is built in PlayerDeckGrid for each card in that player's hand.
		int currentPlayerIndex = playersList.FindIndex (delegate (Player playerToFind) {
			return playerToFind.playerId == playerID;
		});
		Player currentPlayer = playersList [currentPlayerIndex];

		for (int i=0; i < currentPlayer.playerDeck.Count; i++) {
			int playerDeckCardId = currentPlayer.playerDeck [i].cardId;
			//Genero la carta en el grid
			CardsListManager.CreateDraggablePlayCardWithoutData (playerDeckCardId);
			GameObject cardToShow = GameObject.Find (playerDeckCardId.ToString ("0000") + "DraggabledPlayCard");
			playerDeckGrid.GetComponent<UIGrid> ().AddChild (cardToShow.transform);
		}
	}

	public void HidePlayerDeck ()
	{
		//Ocultamos el mazo actual para mostrar el siguiente mazo
		GameObject playerDeckGrid = GameObject.Find ("PlayerDeckGrid");
		// Destroys every card object in PlayerDeckGrid. NextPlayer calls this before
		// ShowDeckOfPlayer builds the next hand, so only one hand is shown at a time.
		List<Transform> currentDeck = playerDeckGrid.GetComponent<UIGrid> ().GetChildList ();
		for (int i=0; i < currentDeck.Count; i++) {
			GameObject cardToRemove = GameObject.Find (currentDeck [i].name);
			NGUITools.Destroy (cardToRemove);
		}
	}


	//Eliminar carta del mazo del jugador actual
	public void RemoveCardInDeckOfActualPlayer (PlayCard playCardToRemove)
	{
		// playersList[0] is the player whose turn is running, so the drop handler removes from
		// that hand without passing an id. The removed id is kept for NewCardForActualPlayer.
		playersList [0].playerDeck.Remove (playCardToRemove);
		lastDestroyedCard = playCardToRemove.cardId;
	}
	
	//Nueva carta al jugador
	public void NewCardForActualPlayer ()
	{
		// Draws a replacement card after a wrong drop. The drop handler first appends the wrong
		// card to mode4Deck, so this loop draws again whenever the pick has the id in
		// lastDestroyedCard. That keeps the player from getting the same card straight back.
		int j = Random.Range (0, mode4Deck.Count);
		int randomCardId = mode4Deck [j].cardId;
		PlayCard cardToAdd = mode4Deck.Find (delegate (PlayCard cardToFind) {
			return cardToFind.cardId == randomCardId;
		});
		while (cardToAdd.cardId == lastDestroyedCard) {
			j = Random.Range (0, mode4Deck.Count);
			randomCardId = mode4Deck [j].cardId;
			cardToAdd = mode4Deck.Find (delegate (PlayCard cardToFind) {
				return cardToFind.cardId == randomCardId;
			});
		}
		playersList [0].playerDeck.Add (cardToAdd);

		// Looks the card up again by id and takes the first entry with that id out of the pile.
		PlayCard cardToDelete = mode4Deck.Find (delegate (PlayCard cardToFind) {
			return cardToFind.cardId == cardToAdd.cardId;
		});
		mode4Deck.Remove (cardToDelete);
	}

	/// <summary>
	/// Label and sprite slots follow the rotated turn order, not player ids. Slot 1 shows the
	/// current player, slot 2 the next one, and so on.
	/// </summary>
	public void UpdatePlayersInformation ()
	{
		//Actualizamos la información de los jugadores
		//Primer jugador
		GameObject cardNumberLabel = GameObject.Find ("CardNumberLabel");
		cardNumberLabel.GetComponent<UILabel> ().text = playersList [0].playerDeck.Count.ToString ();
		//Segundo jugador
		GameObject cardNumber2Label = GameObject.Find ("CardNumber2Label");
		cardNumber2Label.GetComponent<UILabel> ().text = playersList [1].playerDeck.Count.ToString ();
		//Tercer jugador
		if (GameMaster.numberOfPlayersInMulti > 2) {
			GameObject cardNumber3Label = GameObject.Find ("CardNumber3Label");
			cardNumber3Label.GetComponent<UILabel> ().text = playersList [2].playerDeck.Count.ToString ();
		}
		//Cuarto jugador
		if (GameMaster.numberOfPlayersInMulti > 3) {
			GameObject cardNumber4Label = GameObject.Find ("CardNumber4Label");
			cardNumber4Label.GetComponent<UILabel> ().text = playersList [3].playerDeck.Count.ToString ();
		}

		//Actualizar imágenes de los jugadores
		GameObject characterSprite = GameObject.Find ("CharacterSprite");
		// characterId is used as an index into playableCharactersList.
		characterSprite.GetComponent<UISprite> ().spriteName = GameMaster.playableCharactersList [playersList [0].characterId].characterImage;
		GameObject character2Sprite = GameObject.Find ("Character2Sprite");
		character2Sprite.GetComponent<UISprite> ().spriteName = GameMaster.playableCharactersList [playersList [1].characterId].characterImage;
		if (GameMaster.numberOfPlayersInMulti > 2) {
			GameObject character3Sprite = GameObject.Find ("Character3Sprite");
			character3Sprite.GetComponent<UISprite> ().spriteName = GameMaster.playableCharactersList [playersList [2].characterId].characterImage;
		}
		if (GameMaster.numberOfPlayersInMulti > 3) {
			GameObject character4Sprite = GameObject.Find ("Character4Sprite");
			character4Sprite.GetComponent<UISprite> ().spriteName = GameMaster.playableCharactersList [playersList [3].characterId].characterImage;
		}
	}
	
	//Añadir al final de la línea
	public void AddCardInMode4Deck (PlayCard playCardToAddInDeck)
	{
		// Appends the card to the end of the pile. NewCardForActualPlayer picks at random, so this
		// position does not decide when the card is drawn again.
		mode4Deck.Add (playCardToAddInDeck);
	}
	
	public void NextPlayer ()
	{
		//Comprobamos si el jugador tiene cartas, si no es así acaba la partida
		bool playerWithoutCards = false;
		// The empty-hand check runs only after the player who closes the round has moved. For
		// example, with order 3,1,2, player 1 emptying a hand still lets player 2 play; the game
		// then ends because a hand is empty.
		if (playersList [0].playerId == lastPlayerID) {
			foreach (Player currentPlayer in playersList) {
				if (currentPlayer.playerDeck.Count == 0) {
					playerWithoutCards = true;
				}
			}
		}
		
		//Si alguien no tiene cartas, acabamos judego, si no seguimos
		if (playerWithoutCards) {
			ModeMultiEnd ();
		} else {
			//Ocultamos el mazo del actual jugador
			HidePlayerDeck ();
			
			//Siguiente jugador
			Player playerToHide = playersList [0];
			
			// Moving the front player to the end makes the next player current. This has to happen
			// before UpdatePlayersInformation and ShowDeckOfPlayer, because both read index 0.
			playersList.RemoveAt (0);
			playersList.Add (playerToHide);
			
			//Actualizamos la información de los jugadores
			UpdatePlayersInformation ();
			
			//Mostramos y actualizamos la opción de cambio de jugador
			ShowDeckOfPlayer (playersList [0].playerId);
			UpdateChangePlayerWindow ();
			GameObject ChangePlayerWindow = GameObject.Find ("ChangePlayerWindow");
			GameObject ChangePlayerWindowEmptySprite = GameObject.Find ("ChangePlayerWindowEmptySprite");
			// Enables the collider on the window's empty sprite while the change-player window is
			// shown; CloseChangePlayerWindow disables it again.
			ChangePlayerWindowEmptySprite.collider.enabled = true;
			ChangePlayerWindow.GetComponent<TweenPosition> ().PlayForward ();
		}
	}
	
	void ModeMultiEnd ()
	{
		//Mostramos la ventana de fin
		GameObject finishWindow = GameObject.Find ("FinishWindow");
		// Moving FinishWindow to the local origin is what brings it on screen. Player counts other
		// than 2, 3 or 4 get no ranking below.
		Vector3 position = finishWindow.transform.localPosition;
		position.x = 0;
		position.y = 0;
		finishWindow.transform.localPosition = position;
		
		//Indicamos por variable que la partida acabó
		GameMaster.inGameIsFinish = true;
		
		if (GameMaster.numberOfPlayersInMulti == 2) {
			Player2Ranking ();
		}
		if (GameMaster.numberOfPlayersInMulti == 3) {
			Player3Ranking ();
		}
		if (GameMaster.numberOfPlayersInMulti == 4) {
			Player4Ranking ();
		}
		
		//Mostramos el anuncio
		ShowAd ();
	}
	
	void Player2Ranking ()
	{
		//Ocultamos los jugadores que no sean necesarios de la ventana
		GameObject finishCharacter3Sprite = GameObject.Find ("FinishCharacter3Sprite");
		// These unused finish slots must be hidden while they are still active, because
		// GameObject.Find does not return inactive objects.
		finishCharacter3Sprite.SetActive (false);
		GameObject finishCharacter3Position = GameObject.Find ("FinishCharacter3Position");
		finishCharacter3Position.SetActive (false);
		GameObject finishCharacter3Cards = GameObject.Find ("FinishCharacter3Cards");
		finishCharacter3Cards.SetActive (false);		
		GameObject finishCharacter4Sprite = GameObject.Find ("FinishCharacter4Sprite");
		finishCharacter4Sprite.SetActive (false);
		GameObject finishCharacter4Position = GameObject.Find ("FinishCharacter4Position");
		finishCharacter4Position.SetActive (false);
		GameObject finishCharacter4Cards = GameObject.Find ("FinishCharacter4Cards");
		finishCharacter4Cards.SetActive (false);
		
		//Ordenamos la lista de jugadores
		playersList = playersList.OrderBy (player => player.playerDeck.Count).ToList ();
		
		//Mostramos al jugador 1
		ShowPlayer1 (0, 1);
		//Mostramos al jugador 2
		if (playersList [0].playerDeck.Count == playersList [1].playerDeck.Count) {
			ShowPlayer2 (1, 1);
		} else {
			ShowPlayer2 (1, 2);
		}
	}
	
	void Player3Ranking ()
	{
		//Ocultamos los jugadores que no sean necesarios de la ventana
		GameObject finishCharacter4Sprite = GameObject.Find ("FinishCharacter4Sprite");
		finishCharacter4Sprite.SetActive (false);
		GameObject finishCharacter4Position = GameObject.Find ("FinishCharacter4Position");
		finishCharacter4Position.SetActive (false);
		GameObject finishCharacter4Cards = GameObject.Find ("FinishCharacter4Cards");
		finishCharacter4Cards.SetActive (false);
		
		//Ordenamos la lista de jugadores
		playersList = playersList.OrderBy (player => player.playerDeck.Count).ToList ();	
		
		//Mostramos al jugador 1
		ShowPlayer1 (0, 1);
		//Mostramos al jugador 2
		if (playersList [0].playerDeck.Count == playersList [1].playerDeck.Count) {
			ShowPlayer2 (1, 1);
		} else {
			ShowPlayer2 (1, 2);
		}
		//Mostramos al jugador 3
		if (playersList [0].playerDeck.Count == playersList [2].playerDeck.Count) {
			ShowPlayer3 (2, 1);
		} else if (playersList [1].playerDeck.Count == playersList [2].playerDeck.Count) {
			ShowPlayer3 (2, 2);
		} else {
			ShowPlayer3 (2, 3);
		}
	}
	
	void Player4Ranking ()
	{
		//Ordenamos la lista de jugadores
		playersList = playersList.OrderBy (player => player.playerDeck.Count).ToList ();	
		
		//Mostramos al jugador 1
		ShowPlayer1 (0, 1);
		//Mostramos al jugador 2
		if (playersList [0].playerDeck.Count == playersList [1].playerDeck.Count) {
			ShowPlayer2 (1, 1);
		} else {
			ShowPlayer2 (1, 2);
		}
		//Mostramos al jugador 3
		if (playersList [0].playerDeck.Count == playersList [2].playerDeck.Count) {
			ShowPlayer3 (2, 1);
		} else if (playersList [1].playerDeck.Count == playersList [2].playerDeck.Count) {
			ShowPlayer3 (2, 2);
		} else {
			ShowPlayer3 (2, 3);
		}
		//Mostramos al jugador 4
		if (playersList [0].playerDeck.Count == playersList [3].playerDeck.Count) {
			ShowPlayer4 (3, 1);
		} else if (playersList [1].playerDeck.Count == playersList [3].playerDeck.Count) {
			ShowPlayer4 (3, 2);
		} else if (playersList [2].playerDeck.Count == playersList [3].playerDeck.Count) {
			ShowPlayer4 (3, 3);
		} else {
			ShowPlayer4 (3, 4);
		}

	}

	/// <summary>
	/// positionToShow is not read here. The first slot always gets the gold medal, which matches
	/// the sorted list where index 0 has the fewest cards.
	/// </summary>
	void ShowPlayer1 (int playerToShowIndex, int positionToShow)
	{
		GameObject finishCharacterSprite = GameObject.Find ("FinishCharacter1Sprite");
		finishCharacterSprite.GetComponent<UISprite> ().spriteName = GameMaster.playableCharactersList [playersList [playerToShowIndex].characterId].characterBigImage;
		GameObject finishCharacterPosition = GameObject.Find ("FinishCharacter1Position");
		finishCharacterPosition.GetComponent<UISprite> ().spriteName = "medal-gold-256";
		GameObject finishCharacterCards = GameObject.Find ("FinishCharacter1Cards");
		finishCharacterCards.GetComponent<UILabel> ().text = playersList [playerToShowIndex].playerDeck.Count + " " + Localization.Get ("remaining cards");
	}

	void ShowPlayer2 (int playerToShowIndex, int positionToShow)
	{
		GameObject finishCharacterSprite = GameObject.Find ("FinishCharacter2Sprite");
		finishCharacterSprite.GetComponent<UISprite> ().spriteName = GameMaster.playableCharactersList [playersList [playerToShowIndex].characterId].characterBigImage;
		GameObject finishCharacterPosition = GameObject.Find ("FinishCharacter2Position");
		// Any position other than 1 or 2 leaves the medal sprite as it was.
		if (positionToShow == 1) {
			finishCharacterPosition.GetComponent<UISprite> ().spriteName = "medal-gold-256";
		}
		if (positionToShow == 2) {
			finishCharacterPosition.GetComponent<UISprite> ().spriteName = "medal-silver-256";
		}
		GameObject finishCharacterCards = GameObject.Find ("FinishCharacter2Cards");
		finishCharacterCards.GetComponent<UILabel> ().text = playersList [playerToShowIndex].playerDeck.Count + " " + Localization.Get ("remaining cards");
	}

	void ShowPlayer3 (int playerToShowIndex, int positionToShow)
	{
		GameObject finishCharacterSprite = GameObject.Find ("FinishCharacter3Sprite");
		finishCharacterSprite.GetComponent<UISprite> ().spriteName = GameMaster.playableCharactersList [playersList [playerToShowIndex].characterId].characterBigImage;
		GameObject finishCharacterPosition = GameObject.Find ("FinishCharacter3Position");
		if (positionToShow == 1) {
			finishCharacterPosition.GetComponent<UISprite> ().spriteName = "medal-gold-256";
		}
		if (positionToShow == 2) {
			finishCharacterPosition.GetComponent<UISprite> ().spriteName = "medal-silver-256";
		}
		if (positionToShow == 3) {
			finishCharacterPosition.GetComponent<UISprite> ().spriteName = "medal-bronze-256";
		}
		GameObject finishCharacterCards = GameObject.Find ("FinishCharacter3Cards");
		finishCharacterCards.GetComponent<UILabel> ().text = playersList [playerToShowIndex].playerDeck.Count + " " + Localization.Get ("remaining cards");
	}

	void ShowPlayer4 (int playerToShowIndex, int positionToShow)
	{
		GameObject finishCharacterSprite = GameObject.Find ("FinishCharacter4Sprite");
		finishCharacterSprite.GetComponent<UISprite> ().spriteName = GameMaster.playableCharactersList [playersList [playerToShowIndex].characterId].characterBigImage;
		GameObject finishCharacterPosition = GameObject.Find ("FinishCharacter4Position");
		if (positionToShow == 1) {
			finishCharacterPosition.GetComponent<UISprite> ().spriteName = "medal-gold-256";
		}
		if (positionToShow == 2) {
			finishCharacterPosition.GetComponent<UISprite> ().spriteName = "medal-silver-256";
		}
		if (positionToShow == 3) {
			finishCharacterPosition.GetComponent<UISprite> ().spriteName = "medal-bronze-256";
		}
		// Fourth place has no medal image, so the medal sprite is disabled instead.
		if (positionToShow == 4) {
			UISprite position = finishCharacterPosition.GetComponent<UISprite> ();
			position.enabled = false; 
		}
		GameObject finishCharacterCards = GameObject.Find ("FinishCharacter4Cards");
		finishCharacterCards.GetComponent<UILabel> ().text = playersList [playerToShowIndex].playerDeck.Count + " " + Localization.Get ("remaining cards");
	}

	/// <summary>
	/// Called between turns from NextPlayer. The title joins the character name and the localized
	/// text with a comma.
	/// </summary>
	public void UpdateChangePlayerWindow ()
	{
		GameObject ChangePlayerCharacterSprite = GameObject.Find ("ChangePlayerCharacterSprite");
		ChangePlayerCharacterSprite.GetComponent<UISprite> ().spriteName = GameMaster.playableCharactersList [playersList [0].characterId].characterBigImage;
		
		GameObject ChangePlayerWindowTitle = GameObject.Find ("ChangePlayerWindowTitle");
		ChangePlayerWindowTitle.GetComponent<UILabel> ().text = GameMaster.playableCharactersList [playersList [0].characterId].characterName + ", " + Localization.Get ("ChangePlayerWindowTitle");
	}
	
	/// <summary>
	/// Shows the same sprite as UpdateChangePlayerWindow, but uses the first-turn localized title
	/// with no comma. Start calls it once.
	/// </summary>
	void UpdateChangePlayerFirstWindow ()
	{
		GameObject ChangePlayerCharacterSprite = GameObject.Find ("ChangePlayerCharacterSprite");
		ChangePlayerCharacterSprite.GetComponent<UISprite> ().spriteName = GameMaster.playableCharactersList [playersList [0].characterId].characterBigImage;
		
		GameObject ChangePlayerWindowTitle = GameObject.Find ("ChangePlayerWindowTitle");
		ChangePlayerWindowTitle.GetComponent<UILabel> ().text = GameMaster.playableCharactersList [playersList [0].characterId].characterName + Localization.Get ("ChangePlayerWindowFirstTitle");
	}	
	
	/// <summary>
	/// Only the free version shows the interstitial that Start loaded, and only then is
	/// GameMaster.adScore reset to 0.
	/// </summary>
	public void ShowAd ()
	{
		//Mostramos un anuncio a los usuarios gratis
		if (!GameMaster.fullGameVersion) {
			GoogleMobileAd.ShowInterstitialAd ();
			//Establecemos a 0 la variable par contar las partidas
			GameMaster.adScore = 0;
		}
	}
	
}
