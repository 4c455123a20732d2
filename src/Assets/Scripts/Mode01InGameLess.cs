/*
 * Handles a card dropped on this target in the variant where the lower value wins. The coroutine
 * shows the verdict at once, locks the card and waits two seconds. It then updates the score and
 * card count and asks Mode01InGame to end the game or deal the next round.
 */
using UnityEngine;
using System.Collections;

public class Mode01InGameLess : MonoBehaviour {

	// Called when a drag & drop object is dropped.
	void OnDrop (GameObject droppedCard)
	{
		// Drops of objects that carry no UIDragDropItem are ignored.
		UIDragDropItem dragDrop = droppedCard.GetComponent<UIDragDropItem>();

		if(dragDrop != null)
		{
			StartCoroutine("Mode01InGameLessFunction");
		}
	}
	
	IEnumerator Mode01InGameLessFunction()
	{
		GameObject mode01InGame = GameObject.Find ("Mode01InGame");
		mode01InGame.GetComponent<AudioSource>().Play();
		
		GameObject mikuLabel = GameObject.Find ("MikuLabel");
		GameObject mikuBubbleSprite = GameObject.Find ("MikuBubbleSprite");
		
		// The card back is tinted green or red to show the result.
		GameObject draggabledPlayCardBack = GameObject.Find ("PlayCardBack"+Mode01InGame.playerCardId.ToString("0000"));	
		
		PlayCard playerCard = GameMaster.deck[Mode01InGame.playerCardIndex];
		PlayCard opponentCard = GameMaster.deck[Mode01InGame.opponentCardIndex];
		
		// Integer Random.Range excludes 6, so one of five localized messages is chosen.
		int messageID = Random.Range(1, 6);
		
		// A lower or equal value in the selected field wins, so a tie counts for the player.
		if(playerCard.cardDataList[GameMaster.comparedDataSelectedID] <= opponentCard.cardDataList[GameMaster.comparedDataSelectedID])
		{
			mikuBubbleSprite.GetComponent<UISprite>().enabled = true;
			mikuLabel.GetComponent<UILabel>().enabled = true;
			mikuLabel.GetComponent<UILabel>().text = Localization.Get("YouWin"+messageID);
			draggabledPlayCardBack.GetComponent<UISprite>().color = Color.green;
			
			GameObject mikuSprite = GameObject.Find ("MikuSprite");
			mikuSprite.GetComponent<TweenPosition>().PlayForward();
		}
		
		else 
		{
			mikuBubbleSprite.GetComponent<UISprite>().enabled = true;
			mikuLabel.GetComponent<UILabel>().enabled = true;
			mikuLabel.GetComponent<UILabel>().text = Localization.Get("YouLose"+messageID);
			draggabledPlayCardBack.GetComponent<UISprite>().color = Color.red;
		}
		
		GameObject playerPlayCard = GameObject.Find (Mode01InGame.playerCardId.ToString("0000")+"DraggabledPlayCard");
		// Disabling the collider stops the same card being dropped again during the wait.
		playerPlayCard.collider.enabled = false;
		
		
		if(GameMaster.showDataInGame == 1)
		{	
			GameObject opponentCardData = GameObject.Find ("OpponentCardData");
			GameObject playerCardData = GameObject.Find ("CardData"+Mode01InGame.playerCardId.ToString("0000"));
			opponentCardData.GetComponent<UILabel>().enabled = true;
			playerCardData.GetComponent<UILabel>().enabled = true;
		}

		// If the game ended during the wait, e.g. the mode-2 timer ran out, nothing more is
		// scored.
		yield return new WaitForSeconds(2.0f);
		if(GameMaster.inGameIsFinish)
			yield break;

		GameObject scoreLabel = GameObject.Find ("ScoreNumberLabel");
		GameObject cardsNumber = GameObject.Find ("CardNumberLabel");
		
		// Compares the same two cards as before the wait, since they were read into locals.
		if(playerCard.cardDataList[GameMaster.comparedDataSelectedID] <= opponentCard.cardDataList[GameMaster.comparedDataSelectedID])
		{
			GameMaster.tempScore = GameMaster.tempScore + 10;
			scoreLabel.GetComponent<UILabel>().text = GameMaster.tempScore.ToString();
			
			GameMaster.tempCardsNumber++;
			cardsNumber.GetComponent<UILabel>().text = GameMaster.tempCardsNumber.ToString();
		}
		
		else
		{
			// In mode 3 one loss ends the game; otherwise a loss costs 5 points, so tempScore can
			// go negative.
			if(GameMaster.roundMode == 3)
			{
				mode01InGame.GetComponent<Mode01InGame>().ModeSurvivalEnd();
			}
			
			else
			{
				GameMaster.tempScore = GameMaster.tempScore - 5;
				scoreLabel.GetComponent<UILabel>().text = GameMaster.tempScore.ToString();
			}
		}
		
		// Only wins raise tempCardsNumber, so an arcade game ends after roundCardsNumber won
		// cards.
		if(GameMaster.roundMode == 1 && GameMaster.tempCardsNumber == GameMaster.roundCardsNumber)
		{
			mode01InGame.GetComponent<Mode01InGame>().ModeArcadeEnd();
		}
		
		else
		{
			// After a survival loss gameLost is set, so no new round is dealt.
			if(!mode01InGame.GetComponent<Mode01InGame>().gameLost)
			{
				mikuBubbleSprite.GetComponent<UISprite>().enabled = false;
				mikuLabel.GetComponent<UILabel>().enabled = false;
				mode01InGame.GetComponent<Mode01InGame>().Mode01NewRound();
			}
		}
	}
}
