/*
 * Adapts the unit options to GameMaster.gameTheme on start. Animals keeps all six unit toggles.
 * Monuments relabels the length pair as m and ft and hides the weight and speed toggles, while
 * Dates hides every unit toggle. Other themes change nothing.
 */
using UnityEngine;

public class OptionsMenuManager : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		GameObject checkboxUMCm = GameObject.Find ("CheckboxUMCm");
		GameObject checkboxUMCmLabel = GameObject.Find ("CheckboxUMCmLabel");
		GameObject checkboxUMIn =  GameObject.Find ("CheckboxUMIn");
		GameObject checkboxUMInLabel =  GameObject.Find ("CheckboxUMInLabel");
		GameObject checkboxUMKg = GameObject.Find ("CheckboxUMKg");
		GameObject checkboxUMLbs = GameObject.Find ("CheckboxUMLbs");
		GameObject checkboxUMKmh = GameObject.Find ("CheckboxUMKmh");
		GameObject checkboxUMMph = GameObject.Find ("CheckboxUMMph");
		
		switch (GameMaster.gameTheme) {
		case "Animals":
			break;
		case "Monuments":
			// Only the label texts change; the objects are still CheckboxUMCm and CheckboxUMIn,
			// which OptionsMenu sets from umInIn.
			checkboxUMCmLabel.GetComponent<UILabel>().text = "m";
			checkboxUMInLabel.GetComponent<UILabel>().text = "ft";
			checkboxUMKg.SetActive(false);
			checkboxUMLbs.SetActive(false);
			checkboxUMKmh.SetActive(false);
			checkboxUMMph.SetActive(false);
			break;
		case "Dates":
			checkboxUMCm.SetActive(false);
			checkboxUMIn.SetActive(false);
			checkboxUMKg.SetActive(false);
			checkboxUMLbs.SetActive(false);
			checkboxUMKmh.SetActive(false);
			checkboxUMMph.SetActive(false);
			break;
		default:
			break;
		}
		
	}
}
