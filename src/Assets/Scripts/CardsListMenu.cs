/*
 * Fills a card-detail panel from whichever card is centred in a scrolling grid. Start has
 * CardsListManager fill the grid once. Each frame, Update finds the panel's objects by scene name,
 * reads the centred card's id, looks it up in GameMaster.deck and writes its image, localized
 * name, stats and credits. Three stats are converted to imperial units when the matching
 * GameMaster flag is 1.
 */
using UnityEngine;

public class CardsListMenu : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
		CardsListManager.ShowAllPlayCardInGrid();
		
	}
	
	// Update is called once per frame
	void Update () {
		
		GameObject detailedCardImage = GameObject.Find ("DetailedCardImage");
		GameObject detailedCardName = GameObject.Find ("DetailedCardName");
		GameObject detailedData01 = GameObject.Find ("DetailedData01");
		GameObject detailedData02 = GameObject.Find ("DetailedData02");
		GameObject detailedData03 = GameObject.Find ("DetailedData03");
		GameObject detailedData04 = GameObject.Find ("DetailedData04");
		GameObject detailedCardMoreInfo = GameObject.Find ("DetailedCardMoreInfo");
		GameObject detailedCardMoreInfo2 = GameObject.Find ("DetailedCardMoreInfo2");
		GameObject copyrightAuthorData = GameObject.Find ("CopyrightAuthorData");
		GameObject copyrightLicenceData = GameObject.Find ("CopyrightLicenceData");
		
		GameObject grid = GameObject.Find("Grid");
		
		// The card id is the first four characters of the centred child's name, so a child named
		// "0042..." gives 42; a shorter or non-numeric name makes Substring or Parse throw.
		int detailedCardID = int.Parse (grid.GetComponent<UICenterOnChild>().centeredObject.name.Substring (0, 4));
			
		PlayCard loadedPlayCard = GameMaster.deck.Find (cardToFind => cardToFind.cardId == detailedCardID);
		
		// Pads the id back to four digits, so id 42 loads "Cards/0042".
		detailedCardImage.GetComponent<UI2DSprite> ().sprite2D = Resources.Load<Sprite> ("Cards/"+ loadedPlayCard.cardId.ToString("0000")); 
		detailedCardName.GetComponent<UILabel>().text = Localization.Get(loadedPlayCard.cardName);
		if (GameMaster.umInIn == 1) {
			// Stat 1 uses the metres-to-feet factor for the Monuments theme and
			// centimetres-to-inches otherwise. It is then rounded to two decimals: 3.14159 becomes
			// 314.159, rounds to 314, then divides to 3.14.
			float data01alInch = loadedPlayCard.cardDataList[1];
			if (GameMaster.gameTheme == "Monuments") {
				data01alInch = data01alInch * GameMaster.mToFt;
				data01alInch = Mathf.Round(data01alInch * 100f)/100f;
			}
			else {
				data01alInch = data01alInch * GameMaster.cmToIn;
				data01alInch = Mathf.Round(data01alInch * 100f)/100f;
			}
			detailedData01.GetComponent<UILabel>().text = data01alInch.ToString();
		}
		else {
			detailedData01.GetComponent<UILabel>().text = loadedPlayCard.cardDataList[1].ToString();
		}
		if (GameMaster.umInLbs == 1) {
			float data02alPounds = loadedPlayCard.cardDataList[2];
			data02alPounds = data02alPounds * GameMaster.kgToLbs;
			data02alPounds = Mathf.Round(data02alPounds * 100f)/100f;
			detailedData02.GetComponent<UILabel>().text = data02alPounds.ToString();
		}
		else {
			detailedData02.GetComponent<UILabel>().text = loadedPlayCard.cardDataList[2].ToString();
		}
		if (GameMaster.umInMph == 1) {
			float data03alMiles = loadedPlayCard.cardDataList[3];
			data03alMiles = data03alMiles * GameMaster.kmToM;
			data03alMiles = Mathf.Round(data03alMiles * 100f)/100f;
			detailedData03.GetComponent<UILabel>().text = data03alMiles.ToString();
		}
		else {
			detailedData03.GetComponent<UILabel>().text = loadedPlayCard.cardDataList[3].ToString();
		}
		// Stat 4 is always shown as stored, with no unit conversion.
		detailedData04.GetComponent<UILabel>().text = loadedPlayCard.cardDataList[4].ToString();
		
		copyrightAuthorData.GetComponent<UILabel>().text = loadedPlayCard.imageAuthor.ToString();
		copyrightLicenceData.GetComponent<UILabel>().text = loadedPlayCard.imageCopyright.ToString();
		
		// Only the Monuments and Dates themes write the extra info labels; other themes leave
		// their text unchanged.
		if (GameMaster.gameTheme == "Monuments"){
			detailedCardMoreInfo2.GetComponent<UILabel>().text = Localization.Get(loadedPlayCard.cardDataCountry) + " (" + Localization.Get(loadedPlayCard.cardDataCity) + ")";
		}
		if (GameMaster.gameTheme == "Dates"){
			detailedCardMoreInfo.GetComponent<UILabel>().text = Localization.Get(loadedPlayCard.cardDataInventor);
		}
	}
}
