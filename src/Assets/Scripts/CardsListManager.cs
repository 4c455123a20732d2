/*
 * Builds NGUI card widgets for the cards in GameMaster.deck. Each create method instantiates a
 * prefab under the HiddenGrid object. It then finds the clone and its children by their default
 * scene names and renames them with the card id, so the next call's lookups reach the next fresh
 * clone. ShowAllPlayCardInGrid first creates every card, then finds each one by its new name and
 * moves it into the visible Grid.
 */
using UnityEngine;

public class CardsListManager : MonoBehaviour {

		public static void ShowAllPlayCardInGrid () {
		
		// Two passes: all cards are built under HiddenGrid before any of them is handed to the
		// Grid's UIGrid.
		for (int i=0; i<GameMaster.deck.Count; i++) {
			int currentCardId = GameMaster.deck[i].cardId;
			CreatePlayCardWithoutData(currentCardId);
		}
		
		GameObject CardsGrid = GameObject.Find ("Grid");
		
		for (int i=0; i<GameMaster.deck.Count; i++) {
			int currentCardId = GameMaster.deck[i].cardId;
			// The name is rebuilt with the same four-digit format used at creation; for example,
			// card id 12 gives "0012PlayCard".
			GameObject currentPlayCard = GameObject.Find (currentCardId.ToString("0000")+"PlayCard");
			CardsGrid.GetComponent<UIGrid>().AddChild(currentPlayCard.transform);
		}
		
	}
	
	public static void CreatePlayCardWithoutData(int playCardNumber) {
		GameObject HiddenGrid = GameObject.Find ("HiddenGrid");
		NGUITools.AddChild (HiddenGrid, GameMaster.playCardPrefab);
		// The clone and its CardImage, CardTitle and CardData children are renamed right away
		// because GameObject.Find would otherwise keep returning an older object that still has
		// the default name.
		GameObject playCard = GameObject.Find ("PlayCardPrefab(Clone)");
		playCard.name = playCardNumber.ToString("0000")+"PlayCard";
		GameObject cardImage = GameObject.Find ("CardImage");
		cardImage.name = "CardImage"+playCardNumber.ToString("0000");
		GameObject cardTitle = GameObject.Find ("CardTitle");
		cardTitle.name = "CardTitle"+playCardNumber.ToString("0000");
		GameObject cardData = GameObject.Find ("CardData");
		cardData.name = "CardData"+playCardNumber.ToString("0000");
		
		// List.Find returns the first deck card with this id. The lines below dereference the
		// result, so the id must be in the deck.
		PlayCard loadedPlayCard = GameMaster.deck.Find (cardToFind => cardToFind.cardId == playCardNumber);
		
		// The sprite path uses the padded id too; for example, id 12 loads "Cards/0012".
		cardImage.GetComponent<UI2DSprite> ().sprite2D = Resources.Load<Sprite> ("Cards/"+ loadedPlayCard.cardId.ToString("0000"));
		cardTitle.GetComponent<UILabel>().text = Localization.Get (loadedPlayCard.cardName);
		// For the Monuments theme the title also shows the localized country on a second line.
		if (GameMaster.gameTheme == "Monuments") {
			cardTitle.GetComponent<UILabel>().text = Localization.Get (loadedPlayCard.cardName) + "\n(" + Localization.Get (loadedPlayCard.cardDataCountry) + ")";
		}
		cardData.GetComponent<UILabel>().text = GameMaster.ShowCardData(playCardNumber);
		// The data text is filled in, but its label is disabled, so it is not drawn until the
		// label is enabled.
		cardData.GetComponent<UILabel>().enabled = false;
		
	}
	
	public static void CreateDraggablePlayCardWithoutData(int playCardNumber) {
		GameObject HiddenGrid = GameObject.Find ("HiddenGrid");
		NGUITools.AddChild (HiddenGrid, GameMaster.draggablePlayCardPrefab);
		GameObject draggablePlayCard = GameObject.Find ("DraggabledPlayCardPrefab(Clone)");
		draggablePlayCard.name = playCardNumber.ToString("0000")+"DraggabledPlayCard";
		// The draggable variant renames its back to PlayCardBack plus the id and gives its
		// children the same CardImage, CardTitle and CardData names as the plain card.
		GameObject draggablePlayCardBack = GameObject.Find ("DraggabledPlayCardBack");
		draggablePlayCardBack.name = "PlayCardBack"+playCardNumber.ToString("0000");
		GameObject draggableCardImage = GameObject.Find ("DraggabledCardImage");
		draggableCardImage.name = "CardImage"+playCardNumber.ToString("0000");
		GameObject draggableCardTitle = GameObject.Find ("DraggabledCardTitle");
		draggableCardTitle.name = "CardTitle"+playCardNumber.ToString("0000");
		GameObject draggabledCardData = GameObject.Find ("DraggabledCardData");
		draggabledCardData.name = "CardData"+playCardNumber.ToString("0000");
			
		PlayCard loadedPlayCard = GameMaster.deck.Find (cardToFind => cardToFind.cardId == playCardNumber);
			
		draggableCardImage.GetComponent<UI2DSprite> ().sprite2D = Resources.Load<Sprite> ("Cards/"+ loadedPlayCard.cardId.ToString("0000"));
		draggableCardTitle.GetComponent<UILabel>().text = Localization.Get (loadedPlayCard.cardName);
		if (GameMaster.gameTheme == "Monuments") {
			draggableCardTitle.GetComponent<UILabel>().text = Localization.Get (loadedPlayCard.cardName) + "\n(" + Localization.Get (loadedPlayCard.cardDataCountry) + ")";
		}
		draggabledCardData.GetComponent<UILabel>().text = GameMaster.ShowCardData(playCardNumber);
		draggabledCardData.GetComponent<UILabel>().enabled = false;
		
	}
	
}
