using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Drop target for the line of cards. A drop checks the card's place against its neighbours, waits
/// two seconds, then passes the turn.
/// </summary>
public class Mode04InGameCommonDeck : MonoBehaviour
{
	GameObject droppedCardVar;
	
	/// <summary>
	/// NGUI sends OnDrop to the object under the released item; only objects with a UIDragDropItem
	/// start the check. The coroutine is started by name, so it must match the method name.
	/// </summary>
	void OnDrop (GameObject droppedCard) {
		UIDragDropItem dragDropItem = droppedCard.GetComponent<UIDragDropItem>();		
		if(dragDropItem != null){
			droppedCardVar = droppedCard;
			StartCoroutine("Mode04InGameCommonDeckFunction");
		}		
	}
	
	/// <summary>
	/// droppedCardVar is read again after the two-second wait; BlockDeck at the start and
	/// UnblockDeck at the end bracket that window.
	/// </summary>
	IEnumerator Mode04InGameCommonDeckFunction ()
	{
		//Bloqueamos la baraja
		BlockDeck ();
		
		//Emitimos sonido
		GameObject mode04InGame = GameObject.Find ("Mode04InGame");
		mode04InGame.GetComponent<AudioSource> ().Play ();
		
		// Card names start with the four-digit id, e.g. "0042DraggabledPlayCard" gives 42.
		int newCardInDeckID = int.Parse (droppedCardVar.name.Substring (0, 4));
		//Desactivamos la carta arrastrada, porque tenemos que diferenciarla con la siguiente línea
		GameObject newCardInLine = GameObject.Find (newCardInDeckID.ToString ("0000") + "DraggabledPlayCard");
		newCardInLine.collider.enabled = false;
		
		//Centramos nueva carta en la lista
		GameObject gameDeckGrid = GameObject.Find ("GameDeckGrid");
		// Centering comes first; the index is then taken from GetChildList, the grid's ordered
		// children.
		gameDeckGrid.GetComponent<UICenterOnChild> ().CenterOn (droppedCardVar.transform);
		//Obtenemos las cartas ordenadas
		List<Transform> cardInGridList = gameDeckGrid.GetComponent<UIGrid> ().GetChildList ();
		//Una vez ordenadas, obtenemos el index de la carta arrastrada
		int newCardInDeckIndex = cardInGridList.FindIndex (delegate (Transform cardToFind) {
			return cardToFind.name == newCardInLine.name;
		});

		//Obtenemos la carta agarrada por su id y sacamos sus datos
		PlayCard playCardToAdd = GameMaster.deck.Find (delegate (PlayCard cardToFind) {
			return cardToFind.cardId == newCardInDeckID;
		});

		//Obtenemos la carta anterior por el indice de lista y sacamos sus datos
		bool cardBeforeIsCorrect = true;
		bool cardAfterIsCorrect = true;
		if (newCardInDeckIndex != 0) {
			int cardBeforeId = int.Parse (cardInGridList [newCardInDeckIndex - 1].name.Substring (0, 4));
			PlayCard playCardBefore = GameMaster.deck.Find (delegate (PlayCard cardToFind) {
				return cardToFind.cardId == cardBeforeId;
			});
			//Comprobamos si es correcto
			if (playCardToAdd.cardDataList [GameMaster.comparedDataSelectedID] < playCardBefore.cardDataList [GameMaster.comparedDataSelectedID]) {
				cardBeforeIsCorrect = false;
			}
		}
		if (newCardInDeckIndex != cardInGridList.Count - 1) {
			int cardAfterId = int.Parse(cardInGridList [newCardInDeckIndex + 1].name.Substring (0, 4));
			PlayCard playCardAfter = GameMaster.deck.Find (delegate (PlayCard cardToFind) {
				return cardToFind.cardId == cardAfterId;
			});
			//Comprobamos si es correcto
			if (playCardToAdd.cardDataList [GameMaster.comparedDataSelectedID] > playCardAfter.cardDataList [GameMaster.comparedDataSelectedID]) {
				cardAfterIsCorrect = false;
			}
		}
		GameObject mikuLabel = GameObject.Find ("MikuLabel");
		GameObject mikuBubbleSprite = GameObject.Find ("MikuBubbleSprite");
		GameObject DraggabledPlayCardBack = GameObject.Find ("PlayCardBack" + newCardInDeckID.ToString ("0000"));
		// Integer Random.Range excludes the upper bound, so 1 to 5; keys YouWin1 to YouWin5 and
		// YouLose1 to YouLose5 must exist.
		int messageID = Random.Range (1, 6);
		//Mostramos si ha ganado o perdido
		if (cardBeforeIsCorrect & cardAfterIsCorrect) {
			mikuBubbleSprite.GetComponent<UISprite> ().enabled = true;
			mikuLabel.GetComponent<UILabel> ().enabled = true;
			mikuLabel.GetComponent<UILabel> ().text = Localization.Get ("YouWin" + messageID);
			DraggabledPlayCardBack.GetComponent<UISprite> ().color = Color.green;
			GameObject mikuSprite = GameObject.Find ("MikuSprite");
			mikuSprite.GetComponent<TweenPosition> ().PlayForward ();
		} else {
			mikuBubbleSprite.GetComponent<UISprite> ().enabled = true;
			mikuLabel.GetComponent<UILabel> ().enabled = true;
			mikuLabel.GetComponent<UILabel> ().text = Localization.Get ("YouLose" + messageID);
			DraggabledPlayCardBack.GetComponent<UISprite> ().color = Color.red;
		}
		//Mostramos los datos
		if (GameMaster.showDataInGame == 1) {
			GameObject cardData = GameObject.Find ("CardData" + newCardInDeckID.ToString ("0000"));
			cardData.GetComponent<UILabel> ().enabled = true;
		}
		//Esperamos
		yield return new WaitForSeconds (2);
		//Tratamos resultado
		DraggabledPlayCardBack.GetComponent<UISprite> ().color = Color.white;
		// A correct card stays in the line and leaves the hand. A wrong card is destroyed,
		// returned to the common deck and replaced. RemoveCardInDeckOfActualPlayer must run before
		// NewCardForActualPlayer because it records the id that must not be dealt back.
		if (cardBeforeIsCorrect & cardAfterIsCorrect) {
			mode04InGame.GetComponent<Mode04InGame> ().RemoveCardInDeckOfActualPlayer (playCardToAdd);
			gameDeckGrid.GetComponent<UICenterOnChild> ().CenterOn (droppedCardVar.transform);
		} else {
			//Eliminamos la carta arrastrada
			NGUITools.Destroy (newCardInLine);
			//Eliminamos del mazo del actual jugador la carta agarrada
			mode04InGame.GetComponent<Mode04InGame> ().RemoveCardInDeckOfActualPlayer (playCardToAdd);
			//Añadimos al final del mazo la carta agarrada
			mode04InGame.GetComponent<Mode04InGame> ().AddCardInMode4Deck (playCardToAdd);
			//Añadimos al actual jugador nueva carta
			mode04InGame.GetComponent<Mode04InGame> ().NewCardForActualPlayer ();
			// Closes the gap left by the destroyed card.
			gameDeckGrid.GetComponent<UIGrid> ().Reposition ();
		}
		//Ocultamos los datos
		mikuBubbleSprite.GetComponent<UISprite> ().enabled = false;
		// NextPlayer may end the game; the deck is unblocked either way.
		mikuLabel.GetComponent<UILabel> ().enabled = false;
		//Pasamos el turno al siguiente jugador
		mode04InGame.GetComponent<Mode04InGame> ().NextPlayer ();
		//Desbloqueamos la baraja
		UnblockDeck ();
	}
	
	/// <summary>
	/// Only x moves; y and z keep their scene values.
	/// </summary>
	public void BlockDeck ()
	{
		GameObject SpriteToBlock = GameObject.Find ("SpriteToBlock");
		Vector3 position = SpriteToBlock.transform.localPosition;
		position.x = 101;
		SpriteToBlock.transform.localPosition = position;
	}
	
	public void UnblockDeck ()
	{
		GameObject SpriteToBlock = GameObject.Find ("SpriteToBlock");
		Vector3 position = SpriteToBlock.transform.localPosition;
		position.x = -7000;
		SpriteToBlock.transform.localPosition = position;
	}
	
	/// <summary>
	/// Undoes what NextPlayer sets: turns the empty sprite's collider off and plays the window
	/// tween back.
	/// </summary>
	public void CloseChangePlayerWindow ()
	{
		GameObject ChangePlayerWindow = GameObject.Find ("ChangePlayerWindow");
		GameObject ChangePlayerWindowEmptySprite = GameObject.Find ("ChangePlayerWindowEmptySprite");
		ChangePlayerWindowEmptySprite.collider.enabled = false;
		ChangePlayerWindow.GetComponent<TweenPosition> ().PlayReverse ();		
	}
	
}
