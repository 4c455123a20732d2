/*
 * Sets up the social button when its scene starts. On Android and iOS, if GameMaster already
 * records a game services connection, the label just changes to the localized Achievements text.
 * Otherwise, if the player has used game services before, it subscribes to the Google Play or Game
 * Center result event and starts signing in. A successful result stores gameServicesUsed in
 * PlayerPrefs, relabels the button and marks GameMaster as connected. On Windows Phone and Windows
 * Store players the button is hidden.
 */
using UnityEngine;

public class ButtonSocialManager : MonoBehaviour {
	void Start () {
		if(Application.platform == RuntimePlatform.Android) {
			// connectedToGameServices is read through the GameMaster type, so a sign-in made in an
			// earlier scene is reused and no new connect call is made.
			if(GameMaster.connectedToGameServices) {
				GameObject buttonSocialLabel = GameObject.Find("ButtonSocialLabel");
				buttonSocialLabel.GetComponent<UILabel>().text = Localization.Get("Achievements");
			}
			else if(GameMaster.gameServicesUsed == 1) {
				GooglePlayConnection.ActionConnectionResultReceived += ActionConnectionResultReceived;
				SA_Singleton<GooglePlayConnection>.instance.connect ();
			}
		}
		if(Application.platform == RuntimePlatform.IPhonePlayer) {
			if(GameMaster.connectedToGameServices) {
				GameObject buttonSocialLabel = GameObject.Find("ButtonSocialLabel");
				buttonSocialLabel.GetComponent<UILabel>().text = Localization.Get("Achievements");
			}
			else if(GameMaster.gameServicesUsed == 1) {
				GameCenterManager.OnAuthFinished += OnAuthFinished;
				GameCenterManager.init();
			}
		}
		if(Application.platform == RuntimePlatform.WP8Player || Application.platform == RuntimePlatform.MetroPlayerARM || Application.platform == RuntimePlatform.MetroPlayerX64 || Application.platform == RuntimePlatform.MetroPlayerX86 || Application.platform == RuntimePlatform.WP8Player) {
			GameObject buttonSocial = GameObject.Find("ButtonSocial");
			buttonSocial.SetActive(false);
		}
	}

	/// <summary>
	/// A failed result changes nothing, so the button keeps its current label and the next scene
	/// load tries to connect again.
	/// </summary>
	private void ActionConnectionResultReceived(GooglePlayConnectionResult result) {
		if (result.IsSuccess) {
			GameMaster.gameServicesUsed = 1;
			PlayerPrefs.SetInt("gameServicesUsed",GameMaster.gameServicesUsed);
			PlayerPrefs.Save();
			GameObject buttonSocialLabel = GameObject.Find("ButtonSocialLabel");
			buttonSocialLabel.GetComponent<UILabel>().text = Localization.Get("Achievements");
			GameMaster.connectedToGameServices = true;
		}
	}

	private void OnAuthFinished (ISN_Result res) {
		if(res.IsSucceeded) {
			GameMaster.gameServicesUsed = 1;
			PlayerPrefs.SetInt("gameServicesUsed",GameMaster.gameServicesUsed);
			PlayerPrefs.Save();
			GameObject buttonSocialLabel = GameObject.Find("ButtonSocialLabel");
			buttonSocialLabel.GetComponent<UILabel>().text = Localization.Get("Achievements");
			GameMaster.connectedToGameServices = true;
		}
	}

	/// <summary>
	/// Removes both handlers from the static events, which would otherwise still point at this
	/// destroyed component; removing a handler that was never added does nothing.
	/// </summary>
	void OnDestroy () {
		GooglePlayConnection.ActionConnectionResultReceived -= ActionConnectionResultReceived;
		GameCenterManager.OnAuthFinished -= OnAuthFinished;
	}
}
