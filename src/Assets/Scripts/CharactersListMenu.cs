/*
 * Shows the playable characters in a scrollable NGUI grid and, every frame, fills a detail panel
 * for the character centered in it. Start clones one sprite per character under HiddenGrid, names
 * each clone with its four-digit list index, then moves them all into Grid. Update reads the index
 * back from the centered object's name and shows that character's large image, name and image
 * author. For entries 8 to 11 it switches between a locked view, with a gray tint and the unlock
 * condition, and an unlocked view.
 */
using UnityEngine;

public class CharactersListMenu : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		// The loop starts at index 1, so entry 0 of playableCharactersList gets no sprite.
		for (int i=1; i<GameMaster.playableCharactersList.Length; i++) {
			GameObject HiddenGrid = GameObject.Find ("HiddenGrid");
			NGUITools.AddChild (HiddenGrid, GameMaster.characterSpritePrefab);
			GameObject CharacterSprite = GameObject.Find ("CharacterSpritePrefab(Clone)");
			// Renaming the clone, for example index 3 to "0003CharacterSprite", lets the next
			// iteration's Find reach the new clone. It also lets Update recover the index from the
			// first four characters of the name.
			CharacterSprite.name = i.ToString("0000") + "CharacterSprite";
			CharacterSprite.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[i].characterImage;
			// Characters whose isUnlock flag is false are tinted gray in the grid.
			if (GameMaster.playableCharactersList[i].isUnlock == false) {
				CharacterSprite.GetComponent<UISprite>().color = Color.gray;
			}
		}
		
		// Second pass: every sprite exists before any of them is added to the Grid's UIGrid.
		GameObject CharactersGrid = GameObject.Find ("Grid");
		for (int i=1; i<GameMaster.playableCharactersList.Length; i++) {
			GameObject currentCharacterSprite = GameObject.Find (i.ToString("0000") + "CharacterSprite");
			CharactersGrid.GetComponent<UIGrid>().AddChild(currentCharacterSprite.transform);
		}
		
	}

	// Update is called once per frame
	void Update () {
		// All lookups are repeated each frame, so the panel follows whichever child
		// UICenterOnChild currently centers.
		GameObject characterBigSprite = GameObject.Find ("CharacterBigSprite");
		GameObject grid = GameObject.Find("Grid");

		GameObject detailedCharacterNameData = GameObject.Find ("DetailedCharacterNameData");
		GameObject copyrightAuthorData = GameObject.Find ("CopyrightAuthorData");
		GameObject detailedUnlockCondition = GameObject.Find ("DetailedUnlockCondition");
		GameObject detailedUnlockConditionData = GameObject.Find ("DetailedUnlockConditionData");
		GameObject buttonDownload = GameObject.Find ("ButtonDownload");
	
		// The first four characters of the centered object's name are the list index; for example,
		// "0009CharacterSprite" parses to 9, which then indexes playableCharactersList directly.
		int currentSelectedCharacter = int.Parse (grid.GetComponent<UICenterOnChild>().centeredObject.name.Substring (0, 4));

		characterBigSprite.GetComponent<UISprite>().spriteName = GameMaster.playableCharactersList[currentSelectedCharacter].characterBigImage;
		
		detailedCharacterNameData.GetComponent<UILabel>().text = GameMaster.playableCharactersList[currentSelectedCharacter].characterName;
		copyrightAuthorData.GetComponent<UILabel>().text = GameMaster.playableCharactersList[currentSelectedCharacter].imageAuthor;
		
		Vector3 buttonDownloadPosition;
		// Only indexes 8 to 11 are gated, each by its own hiddenCharacterNIsUnlocked flag, where 0
		// means locked. Every branch sets the tint, both condition labels and the button position,
		// because these objects are shared by all characters and would otherwise keep the state
		// left by the previously centered one.
		switch (currentSelectedCharacter) {
		case 8:
			if (GameMaster.hiddenCharacter1IsUnlocked == 0) {
				characterBigSprite.GetComponent<UISprite>().color = Color.gray;
				detailedUnlockCondition.GetComponent<UILabel>().enabled = true;
				detailedUnlockConditionData.GetComponent<UILabel>().enabled = true;
				detailedUnlockConditionData.GetComponent<UILabel>().text = Localization.Get ("HiddenCharacter1Condition");
				// Transform.localPosition returns a copy of the Vector3, so x is changed on the
				// local copy and then written back.
				buttonDownloadPosition = buttonDownload.transform.localPosition;
				buttonDownloadPosition.x = -4000;
				buttonDownload.transform.localPosition = buttonDownloadPosition;
			} else {
				characterBigSprite.GetComponent<UISprite>().color = Color.white;
				characterBigSprite.GetComponent<UISprite>().color = Color.white;
				detailedUnlockCondition.GetComponent<UILabel>().enabled = false;
				detailedUnlockConditionData.GetComponent<UILabel>().enabled = false;
				buttonDownloadPosition = buttonDownload.transform.localPosition;
				buttonDownloadPosition.x = -4000;
				buttonDownload.transform.localPosition = buttonDownloadPosition;
			}
			break;
		case 9:
			if (GameMaster.hiddenCharacter2IsUnlocked == 0) {
				characterBigSprite.GetComponent<UISprite>().color = Color.gray;
				detailedUnlockCondition.GetComponent<UILabel>().enabled = true;
				detailedUnlockConditionData.GetComponent<UILabel>().enabled = true;
				detailedUnlockConditionData.GetComponent<UILabel>().text = Localization.Get ("HiddenCharacter2Condition");
				buttonDownloadPosition = buttonDownload.transform.localPosition;
				buttonDownloadPosition.x = -4000;
				buttonDownload.transform.localPosition = buttonDownloadPosition;
			} else {
				characterBigSprite.GetComponent<UISprite>().color = Color.white;
				characterBigSprite.GetComponent<UISprite>().color = Color.white;
				detailedUnlockCondition.GetComponent<UILabel>().enabled = false;
				detailedUnlockConditionData.GetComponent<UILabel>().enabled = false;
				buttonDownloadPosition = buttonDownload.transform.localPosition;
				buttonDownloadPosition.x = -4000;
				buttonDownload.transform.localPosition = buttonDownloadPosition;
			}
			break;
		case 10:
			if (GameMaster.hiddenCharacter3IsUnlocked == 0) {
				characterBigSprite.GetComponent<UISprite>().color = Color.gray;
				detailedUnlockCondition.GetComponent<UILabel>().enabled = true;
				detailedUnlockConditionData.GetComponent<UILabel>().enabled = true;
				detailedUnlockConditionData.GetComponent<UILabel>().text = Localization.Get ("HiddenCharacter3Condition");
				buttonDownloadPosition = buttonDownload.transform.localPosition;
				buttonDownloadPosition.x = -4000;
				buttonDownload.transform.localPosition = buttonDownloadPosition;
			} else {
				characterBigSprite.GetComponent<UISprite>().color = Color.white;
				characterBigSprite.GetComponent<UISprite>().color = Color.white;
				detailedUnlockCondition.GetComponent<UILabel>().enabled = false;
				detailedUnlockConditionData.GetComponent<UILabel>().enabled = false;
				buttonDownloadPosition = buttonDownload.transform.localPosition;
				buttonDownloadPosition.x = -4000;
				buttonDownload.transform.localPosition = buttonDownloadPosition;
			}
			break;
		case 11:
			if (GameMaster.hiddenCharacter4IsUnlocked == 0) {
				characterBigSprite.GetComponent<UISprite>().color = Color.gray;
				detailedUnlockCondition.GetComponent<UILabel>().enabled = true;
				detailedUnlockConditionData.GetComponent<UILabel>().enabled = true;
				detailedUnlockConditionData.GetComponent<UILabel>().text = Localization.Get ("HiddenCharacter4Condition");
				buttonDownloadPosition = buttonDownload.transform.localPosition;
				// Index 11 is the only case that moves the download button to x = 24, and only
				// while that character is locked; every other path sets x = -4000.
				buttonDownloadPosition.x = 24;
				buttonDownload.transform.localPosition = buttonDownloadPosition;
			} else {
				characterBigSprite.GetComponent<UISprite>().color = Color.white;
				characterBigSprite.GetComponent<UISprite>().color = Color.white;
				detailedUnlockCondition.GetComponent<UILabel>().enabled = false;
				detailedUnlockConditionData.GetComponent<UILabel>().enabled = false;
				buttonDownloadPosition = buttonDownload.transform.localPosition;
				buttonDownloadPosition.x = -4000;
				buttonDownload.transform.localPosition = buttonDownloadPosition;
			}
			break;
		default:
			// Characters outside 8 to 11 get a white tint and hidden condition labels, which
			// undoes any locked view left by an earlier selection.
			characterBigSprite.GetComponent<UISprite>().color = Color.white;
			detailedUnlockCondition.GetComponent<UILabel>().enabled = false;
			detailedUnlockConditionData.GetComponent<UILabel>().enabled = false;
			buttonDownloadPosition = buttonDownload.transform.localPosition;
			buttonDownloadPosition.x = -4000;
			buttonDownload.transform.localPosition = buttonDownloadPosition;
			break;
		}

	}
		
}
