/*
 * Fills the note text from GameMaster's localized note key. When noteShowed is 0, it moves the
 * note window to (0, -78) and the menu window to x = -4000.
 */
using UnityEngine;

public class NoteWindowManager : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		GameObject noteText = GameObject.Find ("NoteText");
		
		noteText.GetComponent<UILabel>().text = Localization.Get (GameMaster.gameImportantNote);
		
		if (GameMaster.noteShowed == 0) {
			
			GameObject noteWindow = GameObject.Find ("NoteWindow");
			
			// Only x and y are changed, so each window keeps its z.
			Vector3 noteWindowPosition = noteWindow.transform.localPosition;
	
			noteWindowPosition.x = 0;
			noteWindowPosition.y = -78;
	
			noteWindow.transform.localPosition = noteWindowPosition;
	
			GameObject menuWindow = GameObject.Find ("MenuWindow");
	
			Vector3 menuWindowPosition = menuWindow.transform.localPosition;
	
			menuWindowPosition.x = -4000;
			menuWindowPosition.y = 0;
	
			menuWindow.transform.localPosition = menuWindowPosition;
		
		}

	}
}
