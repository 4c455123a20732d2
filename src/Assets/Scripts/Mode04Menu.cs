/*
 * Restores the multiplayer mode menu from GameMaster on Awake. It fills all four character slots
 * with an image and a localized player label with the character's name. It then ticks the toggle
 * for the player count and shows only as many extra character sprites as that count needs. Finally
 * it restores the compared-data and show-data toggles the same way the single-player menu does.
 */
using UnityEngine;

public class Mode04Menu : MonoBehaviour {
	/// <summary>
	/// These fields are public, but Awake overwrites both with GameObject.Find. Holding the
	/// references keeps them usable after SetActive(false), when Find can no longer locate the
	/// objects.
	/// </summary>
	public GameObject Character3Sprite;
	public GameObject Character4Sprite;

	// Use this for initialization
	void Awake () {
		
		GameObject characterSprite = GameObject.Find ("CharacterSprite");
		GameObject characterLabel = GameObject.Find ("CharacterLabel");
		
		GameObject character2Sprite = GameObject.Find ("Character2Sprite");
		GameObject character2Label = GameObject.Find ("Character2Label");
		
		Character3Sprite = GameObject.Find ("Character3Sprite");
		GameObject character3Label = GameObject.Find ("Character3Label");
		
		Character4Sprite = GameObject.Find ("Character4Sprite");
		GameObject character4Label = GameObject.Find ("Character4Label");
		
		GameObject checkboxPlayersNumber2 = GameObject.Find ("CheckboxPlayersNumber2");
		GameObject checkboxPlayersNumber3 = GameObject.Find ("CheckboxPlayersNumber3");
		GameObject checkboxPlayersNumber4 = GameObject.Find ("CheckboxPlayersNumber4");
		
		GameObject checkboxData01 = GameObject.Find ("CheckboxData01");
		GameObject checkboxData02 = GameObject.Find ("CheckboxData02");
		GameObject checkboxData03 = GameObject.Find ("CheckboxData03");
		GameObject checkboxData04 = GameObject.Find ("CheckboxData04");
		
		GameObject checkboxShowDataYes = GameObject.Find ("CheckboxShowDataYes");
		GameObject checkboxShowDataNo = GameObject.Find ("CheckboxShowDataNo");
		
		// All four slots are filled before the player count is applied, so hidden slots 3 and 4
		// still hold current character data.
		characterSprite.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterImage;
		characterLabel.GetComponent<UILabel>().text = Localization.Get("Player1") + ":\n" + GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterName;
				
		character2Sprite.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.secondCharacterID].characterImage;
		character2Label.GetComponent<UILabel>().text = Localization.Get("Player2") + ":\n" + GameMaster.playableCharactersList[GameMaster.secondCharacterID].characterName;
		
		Character3Sprite.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.thirdCharacterID].characterImage;
		character3Label.GetComponent<UILabel>().text = Localization.Get("Player3") + ":\n" + GameMaster.playableCharactersList[GameMaster.thirdCharacterID].characterName;
		
		Character4Sprite.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.fourthCharacterID].characterImage;
		character4Label.GetComponent<UILabel>().text = Localization.Get("Player4") + ":\n" + GameMaster.playableCharactersList[GameMaster.fourthCharacterID].characterName;
			
		// A count of 2 hides sprites 3 and 4, a count of 3 hides only sprite 4, and a count of 4
		// shows both. Any other value leaves the toggles and sprites as they were. Only the sprite
		// objects are switched here; the label objects for slots 3 and 4 are not touched.
		switch (GameMaster.numberOfPlayersInMulti) {
		case 2:
			checkboxPlayersNumber2.GetComponent<UIToggle>().value = true;
			Character3Sprite.SetActive(false);
			Character4Sprite.SetActive(false);
			break;
		case 3:
			checkboxPlayersNumber3.GetComponent<UIToggle>().value = true;
			Character3Sprite.SetActive(true);
			Character4Sprite.SetActive(false);
			break;
		case 4:
			checkboxPlayersNumber4.GetComponent<UIToggle>().value = true;
			Character3Sprite.SetActive(true);
			Character4Sprite.SetActive(true);
			break;
		}
		
		// Compared-data ids 1 to 4 tick the matching CheckboxData toggle; any other id ticks none.
		switch (GameMaster.comparedDataSelectedID) {
		case 1:
			checkboxData01.GetComponent<UIToggle>().value = true;
			break;
		case 2:
			checkboxData02.GetComponent<UIToggle>().value = true;
			break;
		case 3:
			checkboxData03.GetComponent<UIToggle>().value = true;
			break;
		case 4:
			checkboxData04.GetComponent<UIToggle>().value = true;
			break;
		}
		
		// Only 1 selects Yes; any other value selects No.
		if (GameMaster.showDataInGame == 1) {
			checkboxShowDataYes.GetComponent<UIToggle>().value = true;
		} else {
			checkboxShowDataNo.GetComponent<UIToggle>().value = true;
		}
		
	}

}
