/*
 * Labels the rows of the detailed card window for the current GameMaster.gameTheme. Animals gets
 * four localized row names. Monuments names two rows and hides rows 3 and 4, and Dates names one
 * row and hides rows 2 to 4. Any other theme leaves the labels as the scene set them.
 */
using UnityEngine;

public class DetailledCardWindowManager : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		// Only value labels 2 to 4 are looked up, because no theme hides row 1.
		GameObject detailedData02 = GameObject.Find ("DetailedData02");
		GameObject detailedData03 = GameObject.Find ("DetailedData03");
		GameObject detailedData04 = GameObject.Find ("DetailedData04");
		
		GameObject detailedDataName01 = GameObject.Find ("DetailedDataName01");
		GameObject detailedDataName02 = GameObject.Find ("DetailedDataName02");
		GameObject detailedDataName03 = GameObject.Find ("DetailedDataName03");
		GameObject detailedDataName04 = GameObject.Find ("DetailedDataName04");
		
		switch (GameMaster.gameTheme) {
		case "Animals":
			detailedDataName01.GetComponent<UILabel>().text = Localization.Get ("CheckboxData01");
			detailedDataName02.GetComponent<UILabel>().text = Localization.Get ("CheckboxData02");
			detailedDataName03.GetComponent<UILabel>().text = Localization.Get ("CheckboxData03");
			detailedDataName04.GetComponent<UILabel>().text = Localization.Get ("CheckboxData04");
			break;
		case "Monuments":
			detailedDataName01.GetComponent<UILabel>().text = Localization.Get ("CheckboxData01Monuments");
			detailedDataName02.GetComponent<UILabel>().text = Localization.Get ("CheckboxData02Monuments");
			// Rows are hidden by setting the font size to 0; the labels stay active and keep their
			// text.
			detailedData03.GetComponent<UILabel>().fontSize = 0;
			detailedData04.GetComponent<UILabel>().fontSize = 0;
			detailedDataName03.GetComponent<UILabel>().fontSize = 0;
			detailedDataName04.GetComponent<UILabel>().fontSize = 0;
			break;
		case "Dates":
			detailedDataName01.GetComponent<UILabel>().text = Localization.Get ("CheckboxData01Dates");
			detailedData02.GetComponent<UILabel>().fontSize = 0;
			detailedData03.GetComponent<UILabel>().fontSize = 0;
			detailedData04.GetComponent<UILabel>().fontSize = 0;
			detailedDataName02.GetComponent<UILabel>().fontSize = 0;
			detailedDataName03.GetComponent<UILabel>().fontSize = 0;
			detailedDataName04.GetComponent<UILabel>().fontSize = 0;
			break;
		default:
			break;
		}
	
	}

}
