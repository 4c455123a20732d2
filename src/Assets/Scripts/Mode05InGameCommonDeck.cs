using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Mode05InGameCommonDeck : MonoBehaviour {

	private GameObject droppedCardVar;

	private void OnDrop(GameObject droppedCard) {
		UIDragDropItem draggableItem = droppedCard.GetComponent<UIDragDropItem>();
		if(draggableItem != null) {
			// The card is kept in a field because a coroutine started by name gets no argument. A
			// second drop before the coroutine ends overwrites it.
			droppedCardVar = droppedCard;
			// The string must match the coroutine method name exactly.
			StartCoroutine ("Mode05InGameCommonDeckFunction");
		}
	}
//Méthode
	IEnumerator Mode05InGameCommonDeckFunction () {
		GameObject mode05InGame = GameObject.Find("Mode05InGame");
		mode05InGame.GetComponent<AudioSource>().Play();
		mode05InGame.GetComponent<Mode05InGame>().BlockPlayer1Deck();   //Pour empêcher les joueurs de sélectionner leur tour pendant la vérification
		mode05InGame.GetComponent<Mode05InGame>().BlockPlayer2Deck();   //Pour empêcher les joueurs de sélectionner leur tour pendant la vérification
		// The first four characters of the dropped card's name must be digits holding the card ID,
		// or int.Parse throws. Formatting with "0000" restores the padding, so 42 finds
		// "0042DraggabledPlayCard".
		int newCardInDeckID = int.Parse(droppedCardVar.name.Substring(0, 4));
		GameObject newCardInLine = GameObject.Find(newCardInDeckID.ToString("0000")+"DraggabledPlayCard");
		newCardInLine.collider.enabled = false;  //Empêche de re-drag la carte sur la grille
		GameObject gameDeckGrid = GameObject.Find("GameDeckGrid");
		gameDeckGrid.GetComponent<UICenterOnChild>().CenterOn(droppedCardVar.transform);     //On centre sur la carte qu'on vient de poser
		List <Transform> cardInGridList = gameDeckGrid.GetComponent<UIGrid>().GetChildList();		//On créé une liste pour avoir les cartes dans la grille
		// The placed card must be in the child list. The neighbour indexes below rely on this
		// index.
		int newCardInDeckIndex = cardInGridList.FindIndex(delegate(Transform cardToFind) {      	// On cherche la carte qu'on vient de poser dans la grille
			return cardToFind.name == newCardInLine.name;                                  		//On compare leurs noms
		});
		PlayCard playCardToAdd = GameMaster.deck.Find(delegate(PlayCard cardToFind) {            	// On appelle la fonction trouver dans la cardList en utilisant deledgate
			return cardToFind.cardId == newCardInDeckID;                                   	  	// On décrit la manière de trouver      
		});
		bool cardBeforeIsCorrect = true;
		bool cardAfterIsCorrect = true;
		// The first card has no left neighbour, so it only has to be checked against the right
		// one. A card alone in the grid passes both checks.
		if(newCardInDeckIndex != 0) {                                                			//Si la carte posée n'est pas la première dans la grille
			int cardBeforeId = int.Parse(cardInGridList[newCardInDeckIndex-1].name.Substring(0, 4));   // on récupère l'ID de la carte d'avant
			PlayCard playCardBefore = GameMaster.deck.Find(delegate(PlayCard cardToFind) {  		// On appelle la fonction trouver dans la cardList en utilisant deledgate
				return cardToFind.cardId == cardBeforeId;                                   		// On décrit la manière de trouver      
			});
			// The line must not decrease on the compared data. An equal value counts as correct: a
			// neighbour at 10 and a new card at 10 pass.
			if(playCardToAdd.cardDataList[GameMaster.comparedDataSelectedID] < playCardBefore.cardDataList[GameMaster.comparedDataSelectedID]) {   
																								//Si la donnée de la carte posée est inférieure à celle de la carte d'avant
				cardBeforeIsCorrect = false;													//Alors, on indique que cette carte a une mauvaise donnée
			}
		}
		if(newCardInDeckIndex != cardInGridList.Count-1) {										//Si la carte posée n'est pas la dernière dans la grille
			int cardAfterId = int.Parse(cardInGridList[newCardInDeckIndex+1].name.Substring(0, 4)); 	// on récupère l'ID de la carte d'après
			PlayCard playCardAfter = GameMaster.deck.Find(delegate(PlayCard cardToFind) { 			// On appelle la fonction trouver dans la cardList en utilisant deledgate
				return cardToFind.cardId == cardAfterId;                                   			// On décrit la manière de trouver      
			});
			if(playCardToAdd.cardDataList[GameMaster.comparedDataSelectedID] > playCardAfter.cardDataList[GameMaster.comparedDataSelectedID]) {   
																								//Si la donnée de la carte posée dépasse celle de la carte d'après
				cardAfterIsCorrect = false;													//Alors, on indique que cette carte a une mauvaise donnée
			}
		}	
		GameObject miku1Label = GameObject.Find("Miku1Label");
		GameObject miku2Label = GameObject.Find("Miku2Label");
		GameObject draggabledPlayCardBack = GameObject.Find("PlayCardBack"+newCardInDeckID.ToString("0000"));
		// The upper bound of the int overload is excluded, so this gives 1 to 5 and the keys
		// "YouWin1" to "YouWin5" and "YouLose1" to "YouLose5" must exist.
		int messageID = Random.Range(1,6);
		if(cardBeforeIsCorrect == true && cardAfterIsCorrect == true) {                                   //Si les deux cartes sont en ordre							
			if(mode05InGame.GetComponent<Mode05InGame>().actualPlayerID == 1) {
				miku1Label.GetComponent<UILabel>().text = Localization.Get("YouWin"+messageID);
				GameObject miku1Sprite = GameObject.Find("Miku1Sprite");
				miku1Sprite.GetComponent<TweenPosition>().PlayForward();
			}
			else {
				miku2Label.GetComponent<UILabel>().text = Localization.Get("YouWin"+messageID);
				GameObject miku2Sprite = GameObject.Find("Miku2Sprite");
				miku2Sprite.GetComponent<TweenPosition>().PlayForward();
			}
			draggabledPlayCardBack.GetComponent<UISprite>().color = Color.green;
		}
		else {                                                   //S'ils ne sont pas en ordre
			if(mode05InGame.GetComponent<Mode05InGame>().actualPlayerID == 1) {
				miku1Label.GetComponent<UILabel>().text = Localization.Get("YouLose"+messageID);
			}
			else {
				miku2Label.GetComponent<UILabel>().text = Localization.Get("YouLose"+messageID);
			}
			draggabledPlayCardBack.GetComponent<UISprite>().color = Color.red;
		}
		if(GameMaster.showDataInGame == 1) { 								//Dans tous les cas, on personnalise la carte
			GameObject cardData = GameObject.Find("CardData"
			                                      +newCardInDeckID.ToString("0000"));
			cardData.GetComponent<UILabel>().enabled=true;
		}
		// The result colour stays for 1.45 s, and 1.5 s pass in all before the board changes.
		yield return new WaitForSeconds(1.45f);
		draggabledPlayCardBack.GetComponent<UISprite>().color = Color.white;            //On remet la couleur de la carte
		yield return new WaitForSeconds(0.05f);
		if(cardBeforeIsCorrect == true && cardAfterIsCorrect == true) {   			//Si les deux cartes sont en ordre
			mode05InGame.GetComponent<Mode05InGame>().RemoveCardInDeckOfActualPlayer(playCardToAdd);
			gameDeckGrid.GetComponent<UICenterOnChild>().CenterOn(droppedCardVar.transform);     //On recentre dans la grille
		}
		else {                                        					  //S'ils ne sont pas en ordre
			// A wrong card leaves the line, goes back to the common deck and is replaced in the
			// player's hand.
			NGUITools.Destroy (newCardInLine);										//Destruction de la carte posée
			mode05InGame.GetComponent<Mode05InGame>().RemoveCardInDeckOfActualPlayer(playCardToAdd); 						//Oubli du joueur
			mode05InGame.GetComponent<Mode05InGame>().AddCardInMode5Deck(playCardToAdd);				//Ajout de carte au deck de la ligne
			mode05InGame.GetComponent<Mode05InGame>().NewCardForActualPlayer();							//On redonne une carte au joueur
			gameDeckGrid.GetComponent<UIGrid>().Reposition(); //On repositionne les cartes
		}
		// The turn passes in both cases, only after the grid is updated.
		mode05InGame.GetComponent<Mode05InGame>().NextPlayer();
	}
}
