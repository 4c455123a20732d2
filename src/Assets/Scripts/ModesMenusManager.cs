/*
 * Adapts the compared-data checkboxes of the mode menus to GameMaster.gameTheme on start. Animals
 * keeps four localized options, Monuments keeps two and Dates keeps one; the unused options are
 * deactivated.
 */
using UnityEngine;

public class ModesMenusManager : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		GameObject checkboxData01Label = GameObject.Find ("CheckboxData01Label");
		GameObject checkboxData02Label = GameObject.Find ("CheckboxData02Label");
		GameObject checkboxData03Label = GameObject.Find ("CheckboxData03Label");
		GameObject checkboxData04Label = GameObject.Find ("CheckboxData04Label");
		
		// CheckboxData01 is not looked up because no theme hides it.
		GameObject checkboxData02 = GameObject.Find ("CheckboxData02");
		GameObject checkboxData03 = GameObject.Find ("CheckboxData03");
		GameObject checkboxData04 = GameObject.Find ("CheckboxData04");
		
		switch (GameMaster.gameTheme) {
		case "Animals":
			checkboxData01Label.GetComponent<UILabel>().text = Localization.Get ("CheckboxData01");
			checkboxData02Label.GetComponent<UILabel>().text = Localization.Get ("CheckboxData02");
			checkboxData03Label.GetComponent<UILabel>().text = Localization.Get ("CheckboxData03");
			checkboxData04Label.GetComponent<UILabel>().text = Localization.Get ("CheckboxData04");
			break;
		case "Monuments":
			checkboxData01Label.GetComponent<UILabel>().text = Localization.Get ("CheckboxData01Monuments");
			checkboxData02Label.GetComponent<UILabel>().text = Localization.Get ("CheckboxData02Monuments");
			// For Monuments, the font of labels 3 and 4 is set to 0 and their checkboxes are also
			// deactivated.
			checkboxData03Label.GetComponent<UILabel>().fontSize = 0;
			checkboxData04Label.GetComponent<UILabel>().fontSize = 0;
			checkboxData03.SetActive(false);
			checkboxData04.SetActive(false);
			break;
		case "Dates":
			// Dates renames only option 1; the labels of options 2 to 4 keep their text, but their
			// checkboxes are deactivated.
			checkboxData01Label.GetComponent<UILabel>().text = Localization.Get ("CheckboxData01Dates");
			checkboxData02.SetActive(false);
			checkboxData03.SetActive(false);
			checkboxData04.SetActive(false);
			break;
		// Other themes leave the labels and checkboxes as the scene set them.
		default:
			break;
		}
	
	}

}
