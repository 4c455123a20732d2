/*
 * Restores the options menu toggles from GameMaster on start: the length, weight and speed units
 * and the sound switch.
 */
using UnityEngine;

public class OptionsMenu : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		GameObject checkboxUMCm = GameObject.Find ("CheckboxUMCm");
		GameObject checkboxUMIn = GameObject.Find ("CheckboxUMIn");
		GameObject checkboxUMKg = GameObject.Find ("CheckboxUMKg");
		GameObject checkboxUMLbs = GameObject.Find ("CheckboxUMLbs");
		GameObject checkboxUMKmh = GameObject.Find ("CheckboxUMKmh");
		GameObject checkboxUMMph = GameObject.Find ("CheckboxUMMph");
		
		GameObject enableSoundYes = GameObject.Find ("EnableSoundYes");
		GameObject enableSoundNo = GameObject.Find ("EnableSoundNo");
	
		// Each unit flag selects the imperial toggle only when it is 1; 0 or any other value
		// selects the metric one.
		if (GameMaster.umInIn == 1) {
			checkboxUMIn.GetComponent<UIToggle>().value = true;
		} else {
			checkboxUMCm.GetComponent<UIToggle>().value = true;
		}
		if (GameMaster.umInLbs == 1) {
			checkboxUMLbs.GetComponent<UIToggle>().value = true;
		} else {
			checkboxUMKg.GetComponent<UIToggle>().value = true;
		}
		if (GameMaster.umInMph == 1) {
			checkboxUMMph.GetComponent<UIToggle>().value = true;
		} else {
			checkboxUMKmh.GetComponent<UIToggle>().value = true;
		}
		
		// The sound flag is inverted: soundDisable 1 ticks No, and anything else ticks Yes.
		if (GameMaster.soundDisable == 1) {
			enableSoundNo.GetComponent<UIToggle>().value = true;
		} else {
			enableSoundYes.GetComponent<UIToggle>().value = true;
		}
		
	}

}
