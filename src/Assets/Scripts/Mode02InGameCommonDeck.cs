using System.Collections.Generic;
using UnityEngine;
using System.Collections;

/// <summary>
/// Drop target for the mode-2 common row. It checks a dropped card against its neighbours, scores
/// it and deals the next player card.
/// </summary>
public class Mode02InGameCommonDeck : MonoBehaviour
{
	//variables for drop system
	private GameObject droppedCardVar;


	#region Play
	/// <summary>
	/// NGUI sends OnDrop with the dropped object; only objects carrying UIDragDropItem start a
	/// check.
	/// </summary>
	private void OnDrop(GameObject droppedCard)
	{
		//we get the dropped object
		UIDragDropItem item = droppedCard.GetComponent<UIDragDropItem>();
		if (item != null)
		{
			//si l'objet droppé est une PlayCard, on lance la vérification de la carte
			droppedCardVar = droppedCard;
			// The coroutine is started by name, so renaming it breaks this call with no compile
			// error. The dropped card reaches it through droppedCardVar.
			StartCoroutine("Mode02InGameCommonDeckFunction");
		}
	}

	//coroutine pour l'autre ligne en mode 2
	IEnumerator Mode02InGameCommonDeckFunction()
	{
		GameObject mode02InGame = GameObject.Find("Mode02InGame");
		mode02InGame.GetComponent<AudioSource>().Play();
		
		//on désactive l'event sur la carte du joueur
		int newCardInDeckID = int.Parse(droppedCardVar.name.Substring(0, 4));
		GameObject newCardInLine = GameObject.Find(newCardInDeckID.ToString("0000")+"DraggabledPlayCard");
		// Disabling the collider right away stops the card being dragged again during the
		// two-second wait.
		newCardInLine.GetComponent<Collider>().enabled=false;
		
		//on centre sur la nouvelle carte
		GameObject gameDeckGrid = GameObject.Find("GameDeckGrid");
		gameDeckGrid.GetComponent<UICenterOnChild>().CenterOn(droppedCardVar.transform);
		
		//get the card index in gameDeckGrid
		List<Transform> cardInGridList = gameDeckGrid.GetComponent<UIGrid>().GetChildList();
		// Position of the card in the row after the drop, used to read its left and right
		// neighbours.
		int newCardInDeckIndex = cardInGridList.FindIndex(cardToFind => cardToFind.name == newCardInLine.name);
		
		//get the dropped play card in deck
		PlayCard playCardToAdd = GameMaster.deck.Find(cardToFind => cardToFind.cardId == newCardInDeckID);
		
		//set the both boolean to true
		bool cardBeforeIsCorrect = true;
		bool cardAfterIsCorrect = true;
		
		//check if the dropped card is okay with the card before
		//vérifier si la carte droppé était correct vis à vis de la carte précédente
		if(newCardInDeckIndex != 0)
		{
			//on récupère l'id de la carte à comparer
			int cardBeforeId = int.Parse(cardInGridList[newCardInDeckIndex - 1].name.Substring(0,4));
			//on récupère la PlayCard avant la carte viseé
			PlayCard playCardBefore = GameMaster.deck.Find(cardToFind => cardToFind.cardId == cardBeforeId);
			//on compare la valeur de la dataselected de la carte droppée avec la carte précédente
			if(playCardToAdd.cardDataList[GameMaster.comparedDataSelectedID] < playCardBefore.cardDataList[GameMaster.comparedDataSelectedID])
			{
				//mauvaise réponse
				cardBeforeIsCorrect = false;
			}
		}
		
		//check if the dropped card is okay with the card after
		//vérifier si la carte droppé était correct vis à vis de la carte suivante
		if(newCardInDeckIndex != cardInGridList.Count - 1)
		{
			//on récupère l'id de la carte à comparer
			int cardAfterId = int.Parse(cardInGridList[newCardInDeckIndex+1].name.Substring(0,4));
			//on récupère la PlayCard après la carte viseé
			PlayCard playCardAfter = GameMaster.deck.Find(cardToFind => cardToFind.cardId == cardAfterId);
			if(playCardToAdd.cardDataList[GameMaster.comparedDataSelectedID] > playCardAfter.cardDataList[GameMaster.comparedDataSelectedID])
			{
				//mauvaise réponse
				cardAfterIsCorrect = false;
			}
		}
		
		
		
		//je récupère les objets à modifier en fonction de la réponse
		GameObject mikuBubbleSprite = GameObject.Find("MikuBubbleSprite");
		GameObject mikuLabel = GameObject.Find("MikuLabel");
		GameObject draggabledPlayCardBack = GameObject.Find("PlayCardBack"+newCardInDeckID.ToString("0000"));

		// Integer Range excludes the maximum, so the message is 1 to 5.
		int messageID = Random.Range(1, 6);

		if(cardBeforeIsCorrect & cardAfterIsCorrect)
		{
			//ouf, carte okay!
			
			//on affiche le speech bubble en vert
			mikuBubbleSprite.GetComponent<UISprite>().enabled = true;
			mikuLabel.GetComponent<UILabel>().enabled = true;
			mikuLabel.GetComponent<UILabel>().text = Localization.Get("YouWin"+messageID);
			draggabledPlayCardBack.GetComponent<UISprite>().color = Color.green;

			GameObject mikuSprite = GameObject.Find("MikuSprite");
			mikuSprite.GetComponent<TweenPosition>().PlayForward();
		}
		else
		{
			//non, carte incorrect        
			//message d'erreur
			mikuBubbleSprite.GetComponent<UISprite>().enabled = true;
			mikuLabel.GetComponent<UILabel>().enabled = true;
			mikuLabel.GetComponent<UILabel>().text = Localization.Get("YouLose"+messageID);
			draggabledPlayCardBack.GetComponent<UISprite>().color = Color.red;
		}

		if(GameMaster.showDataInGame == 1)
		{
			GameObject cardData = GameObject.Find("CardData" + newCardInDeckID.ToString("0000"));
			cardData.GetComponent<UILabel>().enabled = true;
		}
		
		yield return new WaitForSeconds(2.0f);
		// If the game ended during the wait (e.g. time attack ran out), stop before touching the
		// score or dealing.
		if(GameMaster.inGameIsFinish)
			yield break;
		
		draggabledPlayCardBack.GetComponent<UISprite>().color = Color.white;
		
		GameObject scoreLabel = GameObject.Find("ScoreNumberLabel");
		GameObject cardsNumber = GameObject.Find("CardNumberLabel");
		
		if(cardBeforeIsCorrect & cardAfterIsCorrect)
		{
			//carte correcte
			//Pour l'arcade on ajoute 10 points
			GameMaster.tempScore += 10;
			scoreLabel.GetComponent<UILabel>().text = GameMaster.tempScore.ToString();
			
			//On le laisse là où il est
			GameMaster.tempCardsNumber++;
			cardsNumber.GetComponent<UILabel>().text = GameMaster.tempCardsNumber.ToString();
			
			//on centre sur la nouvelle carte
			gameDeckGrid.GetComponent<UICenterOnChild>().CenterOn(droppedCardVar.transform);
		}
		else if(GameMaster.roundMode == 3)
		{
			//point de vie
			mode02InGame.GetComponent<Mode02InGame>().ModeSurvivalEnd();
		}
		else
		{
			//Pour l'arcade on enlève 5 points
			GameMaster.tempScore -=5;
			scoreLabel.GetComponent<UILabel>().text = GameMaster.tempScore.ToString();

			//Il faut l'effacer de cette ligne et le remettre dans le paquet commun
			NGUITools.Destroy(newCardInLine);
			mode02InGame.GetComponent<Mode02InGame>().AddCardInMode2Deck(playCardToAdd);
			gameDeckGrid.GetComponent<UIGrid>().Reposition();
		}
		
		//On regarde si on a atteint le nombre de cartes finales
		if(GameMaster.roundMode == 1 & GameMaster.tempCardsNumber == GameMaster.roundCardsNumber)
		{
			mode02InGame.GetComponent<Mode02InGame>().ModeArcadeEnd();
		}
		else if(!mode02InGame.GetComponent<Mode02InGame>().gameLost & mode02InGame.GetComponent<Mode02InGame>().GetMode2DeckSize() == 0)
		{
			/*Il n'y a plus de cartes dans la pile mélangée du joueur*/
			mode02InGame.GetComponent<Mode02InGame>().ModeArcadeEnd();
		}
		else
		{
			// After a survival loss, no new card is dealt and the bubble stays visible.
			if(!mode02InGame.GetComponent<Mode02InGame>().gameLost)
			{
				mikuBubbleSprite.GetComponent<UISprite>().enabled = false;
				mikuLabel.GetComponent<UILabel>().enabled = false;
				mode02InGame.GetComponent<Mode02InGame>().NewCardForPlayer();
			}
		}
	}
	#endregion
}
