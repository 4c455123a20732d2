/*
 * Restores the single-player mode menu from GameMaster on Awake: player 1's character image and
 * name, the round mode, the compared data, whether data is shown in game, and the card-count and
 * timer popups. Each setting turns on one toggle. Values outside the handled cases leave every
 * toggle as the scene set it.
 */
using UnityEngine;

public class Mode01Menu : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		
		// GameObject.Find only returns active objects, so these lookups depend on running before
		// anything deactivates the checkboxes.
		GameObject characterSprite = GameObject.Find ("CharacterSprite");
		GameObject characterLabel = GameObject.Find ("CharacterLabel");
		
		GameObject checkboxArcade = GameObject.Find ("CheckboxArcade");
		GameObject checkboxTimeAttack = GameObject.Find ("CheckboxTimeAttack");
		GameObject checkboxSurvival = GameObject.Find ("CheckboxSurvival");
		
		GameObject checkboxData01 = GameObject.Find ("CheckboxData01");
		GameObject checkboxData02 = GameObject.Find ("CheckboxData02");
		GameObject checkboxData03 = GameObject.Find ("CheckboxData03");
		GameObject checkboxData04 = GameObject.Find ("CheckboxData04");
		
		GameObject checkboxShowDataYes = GameObject.Find ("CheckboxShowDataYes");
		GameObject checkboxShowDataNo = GameObject.Find ("CheckboxShowDataNo");
		
		GameObject arcadePopupList= GameObject.Find ("ArcadePopupList");
		GameObject timerPopupList = GameObject.Find ("TimerPopupList");
			
		characterSprite.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterImage;
		characterLabel.GetComponent<UILabel>().text = Localization.Get("Player1") + ":\n" + GameMaster.playableCharactersList[GameMaster.firstCharacterID].characterName;
		
		// Round modes 1, 2 and 3 select Arcade, Time Attack and Survival.
		switch (GameMaster.roundMode) {
		case 1:
			checkboxArcade.GetComponent<UIToggle>().value = true;
			break;
		case 2:
			checkboxTimeAttack.GetComponent<UIToggle>().value = true;
			break;
		case 3:
			checkboxSurvival.GetComponent<UIToggle>().value = true;
			break;
		}
		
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
		
		// Only 1 selects Yes; 0 or any other value selects No.
		if (GameMaster.showDataInGame == 1) {
			checkboxShowDataYes.GetComponent<UIToggle>().value = true;
		} else {
			checkboxShowDataNo.GetComponent<UIToggle>().value = true;
		}
		
		// Popup values are the numbers as plain text; for example, a roundCardsNumber of 20
		// becomes "20".
		arcadePopupList.GetComponent<UIPopupList>().value = GameMaster.roundCardsNumber.ToString();
		timerPopupList.GetComponent<UIPopupList>().value = GameMaster.roundTime.ToString();
				
	}
}
