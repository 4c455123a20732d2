/*
 * Holds the game's shared state as static fields and fills it once at startup. Start uses the
 * gameTheme string and the fullGameVersion flag to pick a title, a note key, a card deck, a
 * character roster and a store address. It then loads the saved options from PlayerPrefs, writes a
 * default back for each key that has one and reads as 0, and copies the results into the statics.
 * ShowCardData finds a card by ID and formats one of its values, converting to imperial units when
 * the matching option is 1. ShowGamesAds moves three theme buttons, found by name in the scene,
 * into fixed positions. Start builds deck and playableCharactersList, so it has to run before
 * either is read; when languageSelected is not 1 it saves the options and loads the LanguageMenu
 * scene.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The settings live in static fields so every scene and component shares them. The three public
/// instance prefab fields are Inspector slots, and Start copies each into its static twin.
/// </summary>
public class GameMaster : MonoBehaviour {

	/// <summary>
	/// Multiply centimetres by this to get inches. ShowCardData applies it to data index 1 on every
	/// theme except Monuments, e.g. 400 × 0.39370078 = 157.480312, shown as 157.48 after rounding.
	/// </summary>
	public const float cmToIn = 0.39370078f;
	/// <summary>
	/// Metres to feet, used only on the Monuments theme. For example, 324 × 3.28084 = 1063.00216,
	/// shown as 1063 after two-decimal rounding.
	/// </summary>
	public const float mToFt = 3.28084f;
	/// <summary>
	/// Kilograms to pounds for data index 2, e.g. 5 × 2.2046225 = 11.0231125, shown as 11.02.
	/// </summary>
	public const float kgToLbs = 2.2046225f;
	/// <summary>
	/// The number of miles in one kilometre. ShowCardData applies it to data index 3 when umInMph
	/// is 1, so 120 becomes 74.56.
	/// </summary>
	public const float kmToM = 0.6213712f;
	public const int scoreToUnlockCharacter = 12000;

	/// <summary>
	/// Chooses between the 60-card and 150-card decks, and between the two store addresses of each
	/// theme. Start is the only place in this class that reads it, so it must be set before Start
	/// runs to change anything there. It defaults to false.
	/// </summary>
	public static bool fullGameVersion;

	/// <summary>
	/// Every switch in Start and ShowGamesAds, and the feet-or-inches branch in ShowCardData,
	/// depend on this value. Only the exact, case-sensitive strings "Animals", "Monuments" and
	/// "Dates" match a case. Any other value leaves the title, the note key, the deck, the roster
	/// and the URL unassigned.
	/// </summary>
	public static string gameTheme = "Dates";
	/// <summary>
	/// Assigned in Start from gameTheme. It is null before Start runs, or when the theme matches no
	/// case.
	/// </summary>
	public static string gameTitle;
	/// <summary>
	/// Holds a per-theme key string chosen in Start, not the note text itself.
	/// </summary>
	public static string gameImportantNote;

	/// <summary>
	/// Built by the theme's deck builders in Start. Cards are appended in ID order, so list
	/// position n holds the card with ID n + 1, e.g. position 60 holds ID 61 in a full deck.
	/// ShowCardData still searches by cardId rather than by position.
	/// </summary>
	public static List<PlayCard> deck;
	/// <summary>
	/// A twelve-slot array made by the roster builders. Slot 0 is never filled, so usable character
	/// numbers run from 1 to 11, and the default player picks 1 to 4 land on filled slots. Slots 8
	/// to 11 are built locked, and Start can unlock them from saved flags.
	/// </summary>
	public static PlayableCharacter[] playableCharactersList;

	/// <summary>
	/// The static copies of the three Inspector prefabs are assigned near the top of Start. Reading
	/// them before then gives null.
	/// </summary>
	public static GameObject playCardPrefab;
	public GameObject playCardPrefabGameMaster;

	public static GameObject draggablePlayCardPrefab;
	public GameObject draggablePlayCardPrefabGameMaster;

	public static GameObject characterSpritePrefab;
	public GameObject characterSpritePrefabGameMaster;



	/// <summary>
	/// The cardDataList index that ShowCardData reads. The values 1, 2 and 3 also select its
	/// length, weight and speed conversions. It is saved under a key of the same name and defaults
	/// to 1 when that key is missing or 0.
	/// </summary>
	public static int comparedDataSelectedID;
	/// <summary>
	/// Defaults to 2 when nothing is saved.
	/// </summary>
	public static int numberOfPlayersInMulti;
	/// <summary>
	/// The four player character numbers default to 1, 2, 3 and 4, each a filled roster slot, so a
	/// first launch gives four different characters.
	/// </summary>
	public static int firstCharacterID;
	public static int secondCharacterID;
	public static int thirdCharacterID;
	public static int fourthCharacterID;
	/// <summary>
	/// Used as a flag. It gets no default from its own key. Instead, Start forces it to 1 when it
	/// finds roundTime unsaved, which marks a first launch.
	/// </summary>
	public static int showDataInGame;

	/// <summary>
	/// Round settings default to mode 1, 10 cards and a roundTime of 60 when their keys are
	/// unsaved.
	/// </summary>
	public static int roundMode;
	public static int roundCardsNumber;
	public static int roundTime;

	/// <summary>
	/// Setting one of these to 1 makes ShowCardData convert data index 1, 2 or 3 to feet or inches,
	/// pounds, or miles. Any other value, including the 0 of an unsaved key, leaves the stored
	/// value as it is.
	/// </summary>
	public static int umInIn;
	public static int umInLbs;
	public static int umInMph;

	/// <summary>
	/// Only the value 1 mutes audio, through AudioListener.volume in Start. Any other value plays
	/// at full volume.
	/// </summary>
	public static int soundDisable;
	/// <summary>
	/// Only the value 1 lets Start finish in the current scene. A 0 from an unsaved key, or any
	/// other value, sends the player to the LanguageMenu scene.
	/// </summary>
	public static int languageSelected;

	/// <summary>
	/// Best scores for the three modes, read in Start. Each is 0 when nothing has been saved.
	/// </summary>
	public static int bestScoreInMode01;
	public static int bestScoreInMode02;
	public static int bestScoreInMode03;

	/// <summary>
	/// Loaded as a plain int in Start, 0 when the key was never written.
	/// </summary>
	public static int noteShowed;

	/// <summary>
	/// A value of 1 unlocks roster slot 8, 9, 10 or 11 respectively, in the same order as these
	/// four fields.
	/// </summary>
	public static int hiddenCharacter1IsUnlocked;
	public static int hiddenCharacter2IsUnlocked;
	public static int hiddenCharacter3IsUnlocked;
	public static int hiddenCharacter4IsUnlocked;

	/// <summary>
	/// Read from PlayerPrefs in Start, 0 when never saved.
	/// </summary>
	public static int gameServicesUsed;

	/// <summary>
	/// While alreadyRated is 0, each run of Start adds one to gameNumberSinceRatingRequest and
	/// stores it. Once alreadyRated is non-zero, Start stops raising the counter.
	/// </summary>
	public static int alreadyRated;
	public static int gameNumberSinceRatingRequest;

	/// <summary>
	/// The store page for the running theme, edition and platform. Start assigns it only on
	/// Android, iPhone and Windows Phone 8 players. On any other platform, such as the editor, it
	/// keeps its previous value, which is null on a fresh run.
	/// </summary>
	public static string gameURL;

	public static bool connectedToGameServices;

    //Additive variables
	public static int tempScore;
	public static int tempCardsNumber;

	public static float LevelStartTime;
	public static float timer; 


	//Other stuff - Advertising
	public static int adScore;

	/// <summary>
	/// Start sets this to 120 every time it runs, whatever value was there before.
	/// </summary>
	public static int adScoreBeforeAd; //Number of point before inter/rewarded ad

	public static int rulePageNumber;



	//SceneMenu related variables
	public static int preselectedModeInMenu;

	/// <summary>
	/// These are static, so they keep their values across scene loads, and the scenes can share
	/// them.
	/// </summary>
	public static bool menuMusicIsPlaying;

	//SceneGame related variables
	public static bool inGameMusicIsPlaying;

	public static bool inGameIsFinish;





	// Use this for initialization
	void Awake () {

		// Unity runs every Awake in a scene before any Start, so the frame-rate target is already
		// set when the setup below begins. Only the three listed mobile players get the 60 fps
		// target; other platforms keep the engine default.
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.WP8Player) {
			Application.targetFrameRate = 60;
		}
	}


	// Use this for initialization
	void Start () {

		// The ad plugin is initialised first, before the prefabs, the deck and the saved settings
		// are set up.
		GoogleMobileAd.Init ();

		// Copy the Inspector references into the statics, so code without a reference to this
		// component can spawn cards and character sprites. Until these lines run, the statics are
		// null.
		playCardPrefab = playCardPrefabGameMaster;
		draggablePlayCardPrefab = draggablePlayCardPrefabGameMaster;
		characterSpritePrefab = characterSpritePrefabGameMaster;

		// Title and note key come from two separate switches on the same string. A theme outside
		// the three cases leaves both null.
		switch (gameTheme) {
		case "Animals":
			gameTitle = "Crazylines Animals";
			break;
		case "Monuments":
			gameTitle = "Crazylines Monuments";
			break;
		case "Dates":
			gameTitle = "Crazylines Events";
			break;
		}

		// Each theme maps to its own note key, in the same order as the titles above.
		switch (gameTheme) {
		case "Animals":
			gameImportantNote = "ImportantNote001";
			break;
		case "Monuments":
			gameImportantNote = "ImportantNote002";
			break;
		case "Dates":
			gameImportantNote = "ImportantNote003";
			break;
		}


		//Game cards initialization
		switch (gameTheme) {
		// The full edition runs the free builder first, because it replaces deck with a new list
		// holding IDs 1 to 60, and the full builder only appends IDs 61 to 150. In the opposite
		// order, the free builder's new list would discard the appended cards.
		case "Animals":
			if (fullGameVersion) {
				CreateDeckFreeAnimalVersion ();
				CreateDeckFullAnimalVersion ();
			} else {
				// The free edition holds only cards 1 to 60, so a lookup for a higher ID finds
				// nothing.
				CreateDeckFreeAnimalVersion ();
			}
			break;
		case "Monuments":
			if (fullGameVersion) {
				CreateDeckFreeMonumentVersion ();
				CreateDeckFullMonumentVersion ();
			} else {
				CreateDeckFreeMonumentVersion ();
			}
			break;
		case "Dates":
			if (fullGameVersion) {
				CreateDeckFreeDateVersion ();
				CreateDeckFullDateVersion ();
			} else {
				CreateDeckFreeDateVersion ();
			}
			break;
		}


		//Playable character initialization
		switch (gameTheme) {
		// Each roster builder allocates a fresh 12-slot array. This has to happen before the
		// unlock checks further down, which write into slots 8 to 11 of that array.
		case "Animals":
			CreatePlayableCharactersAnimalVersion();
			break;
		case "Monuments":
			CreatePlayableCharactersMonumentsVersion();
			break;
		case "Dates":
			CreatePlayableCharactersDatesVersion();
			break;
		}


		//URL set
		switch (gameTheme) {
		// There are six store addresses per theme: three platforms, each with a free and a full
		// edition. A platform outside the three branches assigns nothing.
		case "Animals":
			if (Application.platform == RuntimePlatform.Android) {
				if (fullGameVersion) {
					gameURL = "https://play.google.com/store/apps/details?id=ANDROID_APP_ID_ANIMALS_PREMIUM";
				} else {
					gameURL = "https://play.google.com/store/apps/details?id=ANDROID_APP_ID_ANIMALS";
				}
			} else if (Application.platform == RuntimePlatform.IPhonePlayer) {
				if (fullGameVersion) {
					gameURL = "https://itunes.apple.com/us/app/crazylines-animals-premium/idIOS_APP_ID_ANIMALS_PREMIUM";
				} else {
					gameURL = "https://itunes.apple.com/us/app/crazylines-animals/idIOS_APP_ID_ANIMALS";
				}
			} else if (Application.platform == RuntimePlatform.WP8Player) {
				if (fullGameVersion) {
					gameURL = "http://windowsphone.com/s?appId=WP_APP_ID_ANIMALS_PREMIUM";
				} else {
					gameURL = "http://windowsphone.com/s?appId=WP_APP_ID_ANIMALS";
				}
			}
			break;
		// Same platform and edition split as the Animals case, with this theme's addresses.
		case "Monuments":
			if (Application.platform == RuntimePlatform.Android) {
				if (fullGameVersion) {
					gameURL = "https://play.google.com/store/apps/details?id=ANDROID_APP_ID_MONUMENTS_PREMIUM";
				} else {
					gameURL = "https://play.google.com/store/apps/details?id=ANDROID_APP_ID_MONUMENTS";
				}
			} else if (Application.platform == RuntimePlatform.IPhonePlayer) {
				if (fullGameVersion) {
					gameURL = "https://itunes.apple.com/us/app/crazylines-monuments-premium/idIOS_APP_ID_MONUMENTS_PREMIUM";
				} else {
					gameURL = "https://itunes.apple.com/us/app/crazylines-monuments/idIOS_APP_ID_MONUMENTS";
				}
			} else if (Application.platform == RuntimePlatform.WP8Player) {
				if (fullGameVersion) {
					gameURL = "http://windowsphone.com/s?appId=WP_APP_ID_MONUMENTS_PREMIUM";
				} else {
					gameURL = "http://windowsphone.com/s?appId=WP_APP_ID_MONUMENTS";
				}
			}
			break;
		// Same platform and edition split again, for the Dates theme.
		case "Dates":
			if (Application.platform == RuntimePlatform.Android) {
				if (fullGameVersion) {
					gameURL = "https://play.google.com/store/apps/details?id=ANDROID_APP_ID_EVENTS_PREMIUM";
				} else {
					gameURL = "https://play.google.com/store/apps/details?id=ANDROID_APP_ID_EVENTS";
				}
			} else if (Application.platform == RuntimePlatform.IPhonePlayer) {
				if (fullGameVersion) {
					gameURL = "https://itunes.apple.com/us/app/crazylines-events-premium/idIOS_APP_ID_EVENTS_PREMIUM";
				} else {
					gameURL = "https://itunes.apple.com/us/app/crazylines-events/idIOS_APP_ID_EVENTS";
				}
			} else if (Application.platform == RuntimePlatform.WP8Player) {
				if (fullGameVersion) {
					gameURL = "http://windowsphone.com/s?appId=WP_APP_ID_EVENTS_PREMIUM";
				} else {
					gameURL = "http://windowsphone.com/s?appId=WP_APP_ID_EVENTS";
				}
			}
			break;
		}
		



		//*****************************
		//OPTIONS SETTINGS INITIALIZATION
		//*****************************
		int comparedDataSelected = PlayerPrefs.GetInt ("comparedDataSelectedID");
		// PlayerPrefs.GetInt returns 0 for a missing key, so a 0 is taken to mean never saved, and
		// the default 1 goes into both the local copy and storage. A 0 that was saved on purpose
		// is replaced the same way.
		if (comparedDataSelected == 0) {
			comparedDataSelected = 1;
			PlayerPrefs.SetInt ("comparedDataSelectedID", comparedDataSelected);
		}

		// Same missing-key pattern, with a default of 2 players.
		int numberOfPlayersMulti = PlayerPrefs.GetInt ("numberOfPlayersInMulti");
		if (numberOfPlayersMulti == 0) {
			numberOfPlayersMulti = 2;
			PlayerPrefs.SetInt ("numberOfPlayersInMulti", numberOfPlayersMulti);
		}

		// The four character picks default to 1, 2, 3 and 4 in turn, one per player slot, each
		// written back as soon as it is chosen.
		int firstCharacter = PlayerPrefs.GetInt ("firstCharacterID");
		if (firstCharacter == 0) {
			firstCharacter = 1;
			PlayerPrefs.SetInt ("firstCharacterID", firstCharacter);
		}

		int secondCharacter = PlayerPrefs.GetInt ("secondCharacterID");
		if (secondCharacter == 0) {
			secondCharacter = 2;
			PlayerPrefs.SetInt ("secondCharacterID", secondCharacter);
		}

		int thirdCharacter = PlayerPrefs.GetInt ("thirdCharacterID");
		if (thirdCharacter == 0) {
			thirdCharacter = 3;
			PlayerPrefs.SetInt ("thirdCharacterID", thirdCharacter);
		}

		int fourthCharacter = PlayerPrefs.GetInt ("fourthCharacterID");
		if (fourthCharacter == 0) {
			fourthCharacter = 4;
			PlayerPrefs.SetInt ("fourthCharacterID", fourthCharacter);
		}



		// This key gets no default write. An unsaved value stays 0 unless the roundTime check
		// below raises it.
		int showDataInGameMode = PlayerPrefs.GetInt ("showDataInGame");


		// Round mode defaults to 1 under the same missing-key rule.
		int roundModeSelected = PlayerPrefs.GetInt ("roundMode");
		if (roundModeSelected == 0) {
			roundModeSelected = 1;
			PlayerPrefs.SetInt ("roundMode", roundModeSelected);
		}

		// A missing card count becomes 10.
		int roundCardsNumberSelected = PlayerPrefs.GetInt ("roundCardsNumber");
		if (roundCardsNumberSelected == 0) {
			roundCardsNumberSelected = 10;
			PlayerPrefs.SetInt ("roundCardsNumber", roundCardsNumberSelected);
		}

		// roundTime also serves as the first-launch test. When it is unsaved, the code stores 60
		// and also sets showDataInGameMode to 1 in memory only. That 1 reaches PlayerPrefs only
		// through the language block at the end of Start.
		int roundTimeSelected = PlayerPrefs.GetInt ("roundTime");
		if (roundTimeSelected == 0) {
			roundTimeSelected = 60;
			PlayerPrefs.SetInt ("roundTime", roundTimeSelected);
			showDataInGameMode = 1;
		}



		//Assignation des variables publiques
		comparedDataSelectedID = comparedDataSelected;
		// The statics are assigned only after every default has been applied, so they receive the
		// defaulted values rather than the raw 0s.
		numberOfPlayersInMulti = numberOfPlayersMulti;

		firstCharacterID = firstCharacter;
		secondCharacterID = secondCharacter;
		thirdCharacterID = thirdCharacter;
		fourthCharacterID = fourthCharacter;

		// On a first launch this is 1, while PlayerPrefs still holds nothing under showDataInGame
		// at this point.
		showDataInGame = showDataInGameMode;

		roundMode = roundModeSelected;
		roundCardsNumber = roundCardsNumberSelected;
		roundTime = roundTimeSelected;

		// The unit toggles take whatever is stored, or 0 when unsaved, which leaves ShowCardData
		// in the stored units.
		umInIn = PlayerPrefs.GetInt ("umInIn");
		umInLbs = PlayerPrefs.GetInt ("umInLbs");
		umInMph = PlayerPrefs.GetInt ("umInMph");

		// An unsaved key gives 0, which keeps the sound on in the volume check below.
		soundDisable = PlayerPrefs.GetInt ("soundDisable");

		// Tested at the very end of Start to decide whether to leave this scene.
		languageSelected = PlayerPrefs.GetInt ("languageSelected");




		//*****************************
		//HIGHSCORE SETTINGS INITIALIZATION
		//*****************************
		bestScoreInMode01 = PlayerPrefs.GetInt ("bestScoreInMode01");
		// Scores are read straight from storage, with no default write.
		bestScoreInMode02 = PlayerPrefs.GetInt ("bestScoreInMode02");
		bestScoreInMode03 = PlayerPrefs.GetInt ("bestScoreInMode03");




		// Read as stored, 0 when absent.
		noteShowed = PlayerPrefs.GetInt ("noteShowed");

		// These four flags are applied to roster slots 8 to 11 further down, after
		// PlayerPrefs.Save.
		hiddenCharacter1IsUnlocked = PlayerPrefs.GetInt ("hiddenCharacter1IsUnlocked");
		hiddenCharacter2IsUnlocked = PlayerPrefs.GetInt ("hiddenCharacter2IsUnlocked");
		hiddenCharacter3IsUnlocked = PlayerPrefs.GetInt ("hiddenCharacter3IsUnlocked");
		hiddenCharacter4IsUnlocked = PlayerPrefs.GetInt ("hiddenCharacter4IsUnlocked");

		// Read as stored, 0 when absent.
		gameServicesUsed = PlayerPrefs.GetInt ("gameServicesUsed");

		// alreadyRated gates the counter increment just below.
		alreadyRated = PlayerPrefs.GetInt ("alreadyRated");
		gameNumberSinceRatingRequest = PlayerPrefs.GetInt ("gameNumberSinceRatingRequest");

		// While the game is unrated, each run raises the stored count by one; a saved 3 becomes 4.
		// The new value is flushed by the Save call that follows.
		if (alreadyRated == 0) {
			gameNumberSinceRatingRequest++;
			PlayerPrefs.SetInt ("gameNumberSinceRatingRequest", gameNumberSinceRatingRequest);
		}


		// One flush writes every SetInt above to storage, including the defaults and the rating
		// counter.
		PlayerPrefs.Save ();



		// Only exactly 1 mutes. AudioListener.volume is global, so this setting covers every audio
		// source in the app.
		if (soundDisable == 1) {
			AudioListener.volume = 0;
		} else {
			AudioListener.volume = 1;
		}

		// Hidden characters 1 to 4 live in roster slots 8 to 11, which the roster builder created
		// locked. A stored 1 sets isUnlock on the matching slot; any other value leaves it as
		// built. These writes rely on the roster array, which the builder switch above creates for
		// the three known themes.
		if (hiddenCharacter1IsUnlocked == 1) {
			playableCharactersList[8].isUnlock = true;
		}
		if (hiddenCharacter2IsUnlocked == 1) {
			playableCharactersList[9].isUnlock = true;
		}
		if (hiddenCharacter3IsUnlocked == 1) {
			playableCharactersList[10].isUnlock = true;
		}
		if (hiddenCharacter4IsUnlocked == 1) {
			playableCharactersList[11].isUnlock = true;
		}

		// A fixed threshold, reset on every run of Start.
		adScoreBeforeAd = 120;

		// ShowGamesAds finds its buttons with GameObject.Find, so the buttons it moves must exist
		// and be active in the loaded scene when Start reaches this line. A missing button gives
		// null, and the position write then throws.
		ShowGamesAds ();



		// Any languageSelected other than 1, including the 0 of a fresh install, saves the full
		// option set and leaves for the LanguageMenu scene.
		if (languageSelected != 1) {
			// Every option is written again here, including showDataInGame, which a first launch
			// has not stored before. Best scores, unlock flags, noteShowed and the rating state
			// are not part of this block.
			PlayerPrefs.SetInt ("comparedDataSelectedID", comparedDataSelectedID);
			PlayerPrefs.SetInt ("numberOfPlayersInMulti", numberOfPlayersInMulti);
			PlayerPrefs.SetInt ("firstCharacterID", firstCharacterID);
			PlayerPrefs.SetInt ("secondCharacterID", secondCharacterID);
			PlayerPrefs.SetInt ("thirdCharacterID", thirdCharacterID);
			PlayerPrefs.SetInt ("fourthCharacterID", fourthCharacterID);
			PlayerPrefs.SetInt ("showDataInGame", showDataInGame);
			PlayerPrefs.SetInt ("roundMode", roundMode);
			PlayerPrefs.SetInt ("roundCardsNumber", roundCardsNumber);
			PlayerPrefs.SetInt ("roundTime", roundTime);
			PlayerPrefs.SetInt ("umInIn", umInIn);
			PlayerPrefs.SetInt ("umInLbs", umInLbs);
			PlayerPrefs.SetInt ("umInMph", umInMph);
			PlayerPrefs.SetInt ("soundDisable", soundDisable);
			// A second flush is needed because these SetInt calls come after the earlier Save.
			PlayerPrefs.Save ();
			// Application.LoadLevel replaces the current scene with the named one. It runs last,
			// so the deck, the roster and all the statics are already set when LanguageMenu opens.
			Application.LoadLevel ("LanguageMenu");
		}

	}





	/// <summary>
	/// Builds the 60 base animal cards. It starts a new list, so it discards any previous deck and
	/// must run before CreateDeckFullAnimalVersion. Each card gets an ID, a name, a licence label,
	/// a credit string that may be empty, and four numbers.
	/// </summary>
	void CreateDeckFreeAnimalVersion () {

		// Assigning a new list rather than clearing the old one leaves any code still holding the
		// old list with its old contents.
		deck = new List<PlayCard>();

		PlayCard PlayCard001 = new PlayCard();
		// Every card follows the same three steps: construct, Set, Add. The first Set argument is
		// the cardId that ShowCardData matches on.
		PlayCard001.Set (1, "Bottlenose dolphin", "Public domain", "", 400f, 300f,35f,40f);
		deck.Add(PlayCard001);

		PlayCard PlayCard002 = new PlayCard();
		// The licence labels are free text, passed to Set unchanged.
		PlayCard002.Set (2, "Gray wolf", "CC BY-SA 3.0", "Chris Muiden", 165f, 45f,70f,12f);
		deck.Add(PlayCard002);

		PlayCard PlayCard003 = new PlayCard();
		PlayCard003.Set (3, "Red panda", "CC BY-SA 3.0", "Brunswyk", 65f, 6f,38f,10f);
		deck.Add(PlayCard003);

		PlayCard PlayCard004 = new PlayCard();
		// The four numbers are taken by position, so swapping two of them in a call would move a
		// value into another data slot without any error.
		PlayCard004.Set (4, "Golden eagle", "CC BY-SA 2.0", "J. Glover - Atlanta Georgia", 100f, 7f,320f,30f);
		deck.Add(PlayCard004);

		PlayCard PlayCard005 = new PlayCard();
		PlayCard005.Set (5, "Jack Russell Terrier", "CC BY-SA 3.0", "Steve-65", 37f, 12f,40f,20f);
		deck.Add(PlayCard005);

		PlayCard PlayCard006 = new PlayCard();
		PlayCard006.Set (6, "Domestic cat", "CC BY-SA 4.0", "Jean-Marc Pascolo", 45f, 5f,45f,15f);
		deck.Add(PlayCard006);

		PlayCard PlayCard007 = new PlayCard();
		PlayCard007.Set (7, "Great white shark", "CC BY 2.5", "Pterantula (Terry Goss)", 700f, 2200f,40f,70f);
		deck.Add(PlayCard007);

		PlayCard PlayCard008 = new PlayCard();
		// Very small values stay as given. If 0.001 passes through a conversion in ShowCardData,
		// e.g. 0.001 × 2.2046225 = 0.0022, two-decimal rounding turns it into 0.
		PlayCard008.Set (8, "Black widow", "CC BY 2.5", "Chuck Evans(mcevan)", 3.5f, 0.001f,1.5f,3f);
		deck.Add(PlayCard008);

		PlayCard PlayCard009 = new PlayCard();
		PlayCard009.Set (9, "Hyacinth macaw", "CC BY-SA 4.0", "Cedricguppy", 100f, 1.7f,55f,60f);
		deck.Add(PlayCard009);

		PlayCard PlayCard010 = new PlayCard();
		PlayCard010.Set (10, "Brown bear", "CC BY 2.5", "Malene Thyssen", 280f, 390f,48f,25f);
		deck.Add(PlayCard010);

		PlayCard PlayCard011 = new PlayCard();
		PlayCard011.Set (11, "Komodo dragon", "CC BY-SA 3.0", "Viglianti", 310f, 150f,18f,25f);
		deck.Add(PlayCard011);

		PlayCard PlayCard012 = new PlayCard();
		PlayCard012.Set (12, "Nile crocodile", "CC BY-SA 3.0", "Marco Schmidt", 600f, 900f,35f,45f);
		deck.Add(PlayCard012);

		PlayCard PlayCard013 = new PlayCard();
		PlayCard013.Set (13, "Boa constrictor", "CC BY-SA 2.0", "bmairlot", 400f, 27f,1.5f,30f);
		deck.Add(PlayCard013);

		PlayCard PlayCard014 = new PlayCard();
		PlayCard014.Set (14, "Gorilla", "CC BY-SA 2.0", "LaggedOnUser", 180f, 180f,40f,30f);
		deck.Add(PlayCard014);

		PlayCard PlayCard015 = new PlayCard();
		PlayCard015.Set (15, "Bonobo", "CC BY-SA 2.0", "Jeroen Kransen", 100f, 45f,40f,40f);
		deck.Add(PlayCard015);

		PlayCard PlayCard016 = new PlayCard();
		PlayCard016.Set (16, "Flying Squirrel", "CC BY-SA 2.0", "lavandarfields", 30f, 0.17f,24f,8f);
		deck.Add(PlayCard016);

		PlayCard PlayCard017 = new PlayCard();
		PlayCard017.Set (17, "Raccoon", "CC BY-SA 3.0", "Quartl", 70f, 9f,24f,3f);
		deck.Add(PlayCard017);

		PlayCard PlayCard018 = new PlayCard();
		PlayCard018.Set (18, "Giraffe", "CC BY 2", "Angela7dreams", 600f, 1930f,48f,25f);
		deck.Add(PlayCard018);

		PlayCard PlayCard019 = new PlayCard();
		// An empty credit string is passed here, as on several other cards, so anything that shows
		// credits receives an empty value for these.
		PlayCard019.Set (19, "Aldabra giant tortoise", "Public domain", "", 120f, 250f,0.5f,188f);
		deck.Add(PlayCard019);

		PlayCard PlayCard020 = new PlayCard();
		PlayCard020.Set (20, "Okapi", "CC BY-SA 3.0", "Raul654", 250f, 300f,60f,25f);
		deck.Add(PlayCard020);

		PlayCard PlayCard021 = new PlayCard();
		PlayCard021.Set (21, "Horse", "CC BY-SA 2.5", "Thomas Reich", 180f, 1000f,88f,30f);
		deck.Add(PlayCard021);

		PlayCard PlayCard022 = new PlayCard();
		PlayCard022.Set (22, "Asian Elephant", "CC BY-SA 2.0", "Nigel Swales", 300f, 5000f,42f,60f);
		deck.Add(PlayCard022);

		PlayCard PlayCard023 = new PlayCard();
		PlayCard023.Set (23, "Brown rat", "CC BY 2.0", "Reg Mckenna", 25f, 0.5f,13f,1f);
		deck.Add(PlayCard023);

		PlayCard PlayCard024 = new PlayCard();
		PlayCard024.Set (24, "Fennec fox", "CC BY 2.0", "Drew Avery", 40f, 1.5f,40f,10f);
		deck.Add(PlayCard024);

		PlayCard PlayCard025 = new PlayCard();
		PlayCard025.Set (25, "Mallard Duck", "CC BY-SA 2.5", "Alan D. Wilson www.photosite1.example", 50f, 1.4f,55f,10f);
		deck.Add(PlayCard025);

		PlayCard PlayCard026 = new PlayCard();
		PlayCard026.Set (26, "Cheetah", "CC BY 2.0", "James Temple", 140f, 65f,120f,12f);
		deck.Add(PlayCard026);

		PlayCard PlayCard027 = new PlayCard();
		PlayCard027.Set (27, "Coyote", "CC BY 2.0", "Rebecca Richardson (Red~Star)", 90f, 22f,65f,14f);
		deck.Add(PlayCard027);

		PlayCard PlayCard028 = new PlayCard();
		PlayCard028.Set (28, "Eastern Gray Squirrel", "CC BY-SA 3.0", "Diliff", 30f, 0.6f,20f,8f);
		deck.Add(PlayCard028);

		PlayCard PlayCard029 = new PlayCard();
		PlayCard029.Set (29, "Elk", "Public domain", "", 300f, 500f,70f,12f);
		deck.Add(PlayCard029);

		PlayCard PlayCard030 = new PlayCard();
		PlayCard030.Set (30, "Garden snail", "CC-BY-SA-3.0-de", "Thomas Zimmermann (THWZ)", 3.5f, 0.012f,0.1f,3f);
		deck.Add(PlayCard030);

		PlayCard PlayCard031 = new PlayCard();
		PlayCard031.Set (31, "Gray fox", "CC BY 3.0", "Dcrjsr", 68f, 7f,65f,10f);
		deck.Add(PlayCard031);

		PlayCard PlayCard032 = new PlayCard();
		PlayCard032.Set (32, "Grizzly bear", "CC BY 2.5", "Diliff", 250f, 360f,55f,25f);
		deck.Add(PlayCard032);

		PlayCard PlayCard033 = new PlayCard();
		PlayCard033.Set (33, "Lion", "CC BY 2.0", "Kevin Pluck", 250f, 190f,80f,14f);
		deck.Add(PlayCard033);

		PlayCard PlayCard034 = new PlayCard();
		// Another card with an empty credit; the numbers still follow the same four-value order.
		PlayCard034.Set (34, "Ostrich", "Public domain", "", 270f, 145f,70f,40f);
		deck.Add(PlayCard034);

		PlayCard PlayCard035 = new PlayCard();
		PlayCard035.Set (35, "Domestic pig", "Public domain", "", 180f, 350f,17f,15f);
		deck.Add(PlayCard035);

		PlayCard PlayCard036 = new PlayCard();
		PlayCard036.Set (36, "Polar Bear", "CC BY 2.5", "Ansgar Walk", 300f, 700f,40f,30f);
		deck.Add(PlayCard036);

		PlayCard PlayCard037 = new PlayCard();
		PlayCard037.Set (37, "Pronghorn", "Public domain", "www.photosite1.example", 150f, 65f,88f,10f);
		deck.Add(PlayCard037);

		PlayCard PlayCard038 = new PlayCard();
		PlayCard038.Set (38, "Domestic rabbit", "CC BY-SA 3.0", "JJ Harrison (photographer1@mail.example)", 50f, 2f,48f,12f);
		deck.Add(PlayCard038);

		PlayCard PlayCard039 = new PlayCard();
		PlayCard039.Set (39, "Red kangaroo", "CC BY 2.0", "Ralph Daily", 160f, 90f,70f,23f);
		deck.Add(PlayCard039);

		PlayCard PlayCard040 = new PlayCard();
		PlayCard040.Set (40, "Greater roadrunner", "CC BY-SA 2.0", "El Brujo+", 60f, 0.55f,32f,8f);
		deck.Add(PlayCard040);

		PlayCard PlayCard041 = new PlayCard();
		PlayCard041.Set (41, "Spotted hyena", "GFDL", "Daniel Fafard (Dreamdan)", 160f, 80f,65f,25f);
		deck.Add(PlayCard041);

		PlayCard PlayCard042 = new PlayCard();
		PlayCard042.Set (42, "Thomson's gazelle", "GFDL", "Daryona", 120f, 35f,65f,12f);
		deck.Add(PlayCard042);

		PlayCard PlayCard043 = new PlayCard();
		PlayCard043.Set (43, "Zebra", "CC BY 2.0", "http://www.flickr.com/photos/chadica/ Chadica", 270f, 400f,65f,25f);
		deck.Add(PlayCard043);

		PlayCard PlayCard044 = new PlayCard();
		PlayCard044.Set (44, "Wildebeest", "GFDL", "Micha L. Rieser", 140f, 250f,65f,20f);
		deck.Add(PlayCard044);

		PlayCard PlayCard045 = new PlayCard();
		PlayCard045.Set (45, "California condor", "Public domain", "", 140f, 14f,90f,60f);
		deck.Add(PlayCard045);

		PlayCard PlayCard046 = new PlayCard();
		PlayCard046.Set (46, "Frigatebird", "CC BY-SA 3.0", "Charlesjsharp", 100f, 1.9f,150f,25f);
		deck.Add(PlayCard046);

		PlayCard PlayCard047 = new PlayCard();
		PlayCard047.Set (47, "Northern gannet", "CC BY-SA 2.5", "Al Wilson www.photosite1.example", 110f, 3.6f,100f,17f);
		deck.Add(PlayCard047);

		PlayCard PlayCard048 = new PlayCard();
		PlayCard048.Set (48, "Rock pigeon", "CC BY-SA 2.5", "Andreas Trepte", 37f, 0.4f,55f,5f);
		deck.Add(PlayCard048);

		PlayCard PlayCard049 = new PlayCard();
		PlayCard049.Set (49, "Red-tailed hawk", "Public domain", "www.photosite1.example", 65f, 1.6f,195f,20f);
		deck.Add(PlayCard049);

		PlayCard PlayCard050 = new PlayCard();
		PlayCard050.Set (50, "White-throated needletail", "CC BY 2.0", "Ron Knight", 21f, 0.12f,170f,20f);
		deck.Add(PlayCard050);

		PlayCard PlayCard051 = new PlayCard();
		PlayCard051.Set (51, "Spur-winged Goose", "CC BY-SA 3.0", "Dick Daniels (http://photosite2.example/)", 115f, 9f,140f,25f);
		deck.Add(PlayCard051);

		PlayCard PlayCard052 = new PlayCard();
		// 0.0004 is the smallest value in this builder. Unconverted, float ToString prints it as
		// 0.0004; any of the three conversions would round it to 0.
		PlayCard052.Set (52, "Dragonfly", "CC BY-SA 3.0", "Jean-Jacques MILAN", 12f, 0.0004f,50f,6f);
		deck.Add(PlayCard052);

		PlayCard PlayCard053 = new PlayCard();
		PlayCard053.Set (53, "Horse-fly", "CC BY-SA 2.5", "Dennis Ray", 3f, 0.012f,140f,2f);
		deck.Add(PlayCard053);

		PlayCard PlayCard054 = new PlayCard();
		PlayCard054.Set (54, "Housefly", "CC BY-SA 3.0", "José Reynaldo da Fonseca", 1f, 0.012f,7f,0.16f);
		deck.Add(PlayCard054);

		PlayCard PlayCard055 = new PlayCard();
		PlayCard055.Set (55, "Mosquito", "Public domain", "US Department of Agriculture", 2f, 0.002f,2f,0.66f);
		// Values below 1, such as 0.16 here, sit in the same slots as the larger ones and are
		// stored as plain floats.
		deck.Add(PlayCard055);

		PlayCard PlayCard056 = new PlayCard();
		PlayCard056.Set (56, "Ocybadistes walkeri (Butterfly)", "CC BY 2.0", "gailhampshire", 2f, 0.3f,48f,0.08f);
		deck.Add(PlayCard056);

		PlayCard PlayCard057 = new PlayCard();
		PlayCard057.Set (57, "American eel", "Public domain", "Ellen Edmonson and Hugh Chrisp", 120f, 7.5f,4f,25f);
		deck.Add(PlayCard057);

		PlayCard PlayCard058 = new PlayCard();
		PlayCard058.Set (58, "Great barracuda", "Public domain", "", 200f, 50f,45f,15f);
		deck.Add(PlayCard058);

		PlayCard PlayCard059 = new PlayCard();
		// 180000 is well below 16,777,216, the limit up to which a float holds every integer
		// exactly, so this value is stored without loss.
		PlayCard059.Set (59, "Blue whale", "Public domain", "NOAA Photo Library - anim1754", 3200f, 180000f,50f,90f);
		deck.Add(PlayCard059);

		PlayCard PlayCard060 = new PlayCard();
		PlayCard060.Set (60, "Pacific bluefin tuna", "CC BY-SA 2.5", "OpenCage — opencage.info", 300f, 450f,48f,15f);
		// This Add brings the free deck to 60 cards, IDs 1 to 60.
		deck.Add(PlayCard060);


	}


	/// <summary>
	/// Appends animal IDs 61 to 150 to the deck the free builder made. It never creates a list, so
	/// deck must already exist or the first Add throws.
	/// </summary>
	void CreateDeckFullAnimalVersion () {
		
		PlayCard PlayCard061 = new PlayCard();
		// The ID sequence continues from 61, so after this builder runs, list position 60 holds ID
		// 61.
		PlayCard061.Set (61, "Common octopus", "CC BY-SA 3.0", "H. Zell", 100f, 10f,40f,2f);
		deck.Add(PlayCard061);

		PlayCard PlayCard062 = new PlayCard();
		PlayCard062.Set (62, "Chinstrap penguin", "Public domain", "", 68f, 6f,32f,20f);
		deck.Add(PlayCard062);

		PlayCard PlayCard063 = new PlayCard();
		PlayCard063.Set (63, "California sea lion", "CC BY 2.0", "Mike Baird from Morro Bay USA", 240f, 390f,40f,20f);
		deck.Add(PlayCard063);

		PlayCard PlayCard064 = new PlayCard();
		PlayCard064.Set (64, "Emperor penguin", "CC BY 2.0", "Christopher Michel", 120f, 45f,19f,20f);
		deck.Add(PlayCard064);

		PlayCard PlayCard065 = new PlayCard();
		PlayCard065.Set (65, "Flying fish", "Public domain", "www.moc.noaa.gov", 45f, 1f,60f,5f);
		deck.Add(PlayCard065);

		PlayCard PlayCard066 = new PlayCard();
		PlayCard066.Set (66, "Gentoo penguin", "CC BY-SA 2.0", "Liam Quinn", 90f, 8f,35f,20f);
		deck.Add(PlayCard066);

		PlayCard PlayCard067 = new PlayCard();
		PlayCard067.Set (67, "Killer whale", "Public domain", "Robert Pittman — NOAA", 900f, 8500f,55f,80f);
		deck.Add(PlayCard067);

		PlayCard PlayCard068 = new PlayCard();
		// 40000 is also well inside the range a float stores exactly as an integer.
		PlayCard068.Set (68, "Humpback Whale", "CC BY 3.0", "Whit Welles Wwelles14", 1900f, 40000f,27f,100f);
		deck.Add(PlayCard068);

		PlayCard PlayCard069 = new PlayCard();
		PlayCard069.Set (69, "King penguin", "CC BY-SA 3.0", "BluesyPete", 90f, 16f,10f,20f);
		deck.Add(PlayCard069);

		PlayCard PlayCard070 = new PlayCard();
		PlayCard070.Set (70, "Shortfin mako shark", "Public domain", "Mark Conlin SWFSC Large Pelagics Program ", 450f, 600f,70f,30f);
		deck.Add(PlayCard070);

		PlayCard PlayCard071 = new PlayCard();
		PlayCard071.Set (71, "Striped marlin", "CC BY-SA 3.0", "Jackiemora01", 350f, 160f,80f,10f);
		deck.Add(PlayCard071);

		PlayCard PlayCard072 = new PlayCard();
		PlayCard072.Set (72, "Sea otter", "Public domain", "Ed Bowlby", 150f, 45f,10f,15f);
		deck.Add(PlayCard072);

		PlayCard PlayCard073 = new PlayCard();
		PlayCard073.Set (73, "Sailfish", "CC BY-SA 3.0", "Citron", 300f, 90f,110f,4f);
		deck.Add(PlayCard073);

		PlayCard PlayCard074 = new PlayCard();
		PlayCard074.Set (74, "Swordfish", "Public domain", "Werner", 430f, 530f,95f,15f);
		deck.Add(PlayCard074);

		PlayCard PlayCard075 = new PlayCard();
		PlayCard075.Set (75, "Tiger shark", "CC BY-SA 3.0", "Albert kok", 420f, 635f,32f,50f);
		deck.Add(PlayCard075);

		PlayCard PlayCard076 = new PlayCard();
		PlayCard076.Set (76, "Wahoo", "Public domain", "NOAA FishWatch", 250f, 80f,75f,2f);
		deck.Add(PlayCard076);

		PlayCard PlayCard077 = new PlayCard();
		PlayCard077.Set (77, "Mexican free-tailed bat", "CC BY 2.0", "dizfunkshinal", 12f, 0.015f,95f,18f);
		deck.Add(PlayCard077);

		PlayCard PlayCard078 = new PlayCard();
		PlayCard078.Set (78, "Springbok", "CC BY-SA 3.0", "Yathin S Krishnappa", 140f, 48f,88f,9f);
		deck.Add(PlayCard078);

		PlayCard PlayCard079 = new PlayCard();
		// The same four-number layout as every other animal card, added at position 78 of the
		// list.
		PlayCard079.Set (79, "Human", "CC BY-SA 2.0 de", "Manuel Jobi Weltenbummler84", 200f, 100f,45f,120f);
		deck.Add(PlayCard079);

		PlayCard PlayCard080 = new PlayCard();
		PlayCard080.Set (80, "Leatherback sea turtle", "CC BY 2.0", "U.S. Fish and Wildlife Service Southeast Region", 220f, 700f,35f,45f);
		deck.Add(PlayCard080);

		PlayCard PlayCard081 = new PlayCard();
		PlayCard081.Set (81, "Black mamba", "CC BY-SA 3.0", "Bill Love/Blue Chameleon Ventures ", 430f, 1.6f,23f,11f);
		deck.Add(PlayCard081);

		PlayCard PlayCard082 = new PlayCard();
		PlayCard082.Set (82, "Leopard", "CC BY-SA 3.0", "Caelio", 190f, 90f,58f,15f);
		deck.Add(PlayCard082);

		PlayCard PlayCard083 = new PlayCard();
		PlayCard083.Set (83, "Chicken", "CC BY-SA 3.0", "Myrabella", 45f, 3f,10f,4f);
		deck.Add(PlayCard083);

		PlayCard PlayCard084 = new PlayCard();
		PlayCard084.Set (84, "Cow", "CC BY-SA 3.0", "Cyrille BERNIZET", 180f, 900f,40f,20f);
		deck.Add(PlayCard084);

		PlayCard PlayCard085 = new PlayCard();
		PlayCard085.Set (85, "Northern Leopard Frog", "CC BY 2.0", "Brian Gratwicke (Flickr)", 6f, 0.03f,17f,4f);
		deck.Add(PlayCard085);

		PlayCard PlayCard086 = new PlayCard();
		PlayCard086.Set (86, "Virginia opossum", "CC BY-SA 2.5", "Cody Pope", 90f, 6f,8f,2f);
		deck.Add(PlayCard086);

		PlayCard PlayCard087 = new PlayCard();
		PlayCard087.Set (87, "Dromedary", "CC BY-SA 3.0", "Jjron", 340f, 1000f,65f,40f);
		deck.Add(PlayCard087);

		PlayCard PlayCard088 = new PlayCard();
		PlayCard088.Set (88, "Eurasian lynx", "CC BY-SA 3.0", "Martin Mecnarowski (http://www.photosite3.example/)", 130f, 30f,80f,15f);
		deck.Add(PlayCard088);

		PlayCard PlayCard089 = new PlayCard();
		PlayCard089.Set (89, "Llama", "CC BY-SA 2.5", "GdV", 160f, 200f,48f,20f);
		deck.Add(PlayCard089);

		PlayCard PlayCard090 = new PlayCard();
		PlayCard090.Set (90, "Koala", "CC BY-SA 3.0", "Diliff", 85f, 15f,15f,20f);
		deck.Add(PlayCard090);

		PlayCard PlayCard091 = new PlayCard();
		PlayCard091.Set (91, "Mediterranean moray", "CC BY-SA 3.0", "steven van tendeloo", 150f, 15f,60f,10f);
		deck.Add(PlayCard091);

		PlayCard PlayCard092 = new PlayCard();
		PlayCard092.Set (92, "Tasmanian devil", "CC BY-SA 3.0", "Mike Lehmann", 80f, 12f,24f,5f);
		deck.Add(PlayCard092);

		PlayCard PlayCard093 = new PlayCard();
		PlayCard093.Set (93, "Axolotl", "CC BY-SA 3.0", "Stan Shebs", 45f, 0.2f,17f,15f);
		deck.Add(PlayCard093);

		PlayCard PlayCard094 = new PlayCard();
		PlayCard094.Set (94, "Swan", "CC BY-SA 3.0", "Sanchezn", 160f, 15f,88f,20f);
		deck.Add(PlayCard094);

		PlayCard PlayCard095 = new PlayCard();
		PlayCard095.Set (95, "Least weasel", "CC BY-SA 2.0", "Keven Law", 25f, 0.25f,13f,3f);
		deck.Add(PlayCard095);

		PlayCard PlayCard096 = new PlayCard();
		PlayCard096.Set (96, "Muskox", "CC BY-SA 3.0", "Quartl", 250f, 410f,60f,20f);
		deck.Add(PlayCard096);

		PlayCard PlayCard097 = new PlayCard();
		PlayCard097.Set (97, "Sperm whale", "CC BY-SA 2.0", "Gabriel Barathieu (http://www.flickr.com/photos/barathieu/7277953560/)", 2050f, 57000f,70f,40f);
		deck.Add(PlayCard097);

		PlayCard PlayCard098 = new PlayCard();
		PlayCard098.Set (98, "European beaver", "CC BY-SA 3.0", "Jacek Zi?ba", 100f, 30f,55f,25f);
		deck.Add(PlayCard098);

		PlayCard PlayCard099 = new PlayCard();
		PlayCard099.Set (99, "Giant anteater", "CC BY 2.0", "Ellen from Ann Arbor MI USA", 215f, 41f,50f,14f);
		deck.Add(PlayCard099);

		PlayCard PlayCard100 = new PlayCard();
		PlayCard100.Set (100, "Manatee", "CC BY-SA 3.0", "Ahodges7", 400f, 590f,30f,40f);
		deck.Add(PlayCard100);

		PlayCard PlayCard101 = new PlayCard();
		PlayCard101.Set (101, "Bobcat", "CC BY-SA 2.0", "Don DeBold from San Jose CA USA", 125f, 18f,48f,12f);
		deck.Add(PlayCard101);

		PlayCard PlayCard102 = new PlayCard();
		PlayCard102.Set (102, "Yellow mongoose", "CC BY-SA 3.0", "Fabrice Stoger", 33f, 0.8f,32f,7f);
		deck.Add(PlayCard102);

		PlayCard PlayCard103 = new PlayCard();
		PlayCard103.Set (103, "Walrus", "CC BY-SA 3.0", "Ansgar Walk", 360f, 1700f,35f,40f);
		deck.Add(PlayCard103);

		PlayCard PlayCard104 = new PlayCard();
		PlayCard104.Set (104, "Baboon", "CC BY 2.5", "Charles J Sharp - Photographed by author", 90f, 40f,45f,20f);
		deck.Add(PlayCard104);

		PlayCard PlayCard105 = new PlayCard();
		PlayCard105.Set (105, "Orangutan", "CC BY-SA 3.0", "Eleifert", 150f, 90f,6f,40f);
		deck.Add(PlayCard105);

		PlayCard PlayCard106 = new PlayCard();
		PlayCard106.Set (106, "Platypus", "CC BY 1.0", "Peterdvv", 60f, 2.5f,35f,10f);
		deck.Add(PlayCard106);

		PlayCard PlayCard107 = new PlayCard();
		PlayCard107.Set (107, "Nine-banded armadillo", "Public domain", "", 60f, 10f,48f,20f);
		deck.Add(PlayCard107);

		PlayCard PlayCard108 = new PlayCard();
		// The licence label carries a version suffix, still as plain text.
		PlayCard108.Set (108, "Meerkat", "GFDL 1.2", "Fir0002", 33f, 0.9f,32f,7f);
		deck.Add(PlayCard108);

		PlayCard PlayCard109 = new PlayCard();
		PlayCard109.Set (109, "Common squirrel monkey", "Public domain", "Jlahorn", 35f, 1f,35f,15f);
		deck.Add(PlayCard109);

		PlayCard PlayCard110 = new PlayCard();
		PlayCard110.Set (110, "European mole", "CC BY-SA 4.0", "Didier Descouens", 15f, 0.55f,6f,6f);
		deck.Add(PlayCard110);

		PlayCard PlayCard111 = new PlayCard();
		PlayCard111.Set (111, "Siberian tiger", "CC BY-SA 3.0", "Appaloosa", 210f, 300f,80f,15f);
		deck.Add(PlayCard111);

		PlayCard PlayCard112 = new PlayCard();
		PlayCard112.Set (112, "Elephant shrew", "CC BY 2.0", "Joey Makalintal from Pennsylvania USA - A Fascinating One", 30f, 0.5f,13f,4f);
		deck.Add(PlayCard112);

		PlayCard PlayCard113 = new PlayCard();
		PlayCard113.Set (113, "King cobra", "CC BY-SA 2.0", "Michael Allen Smith from Seattle USA", 560f, 10f,18f,20f);
		deck.Add(PlayCard113);

		PlayCard PlayCard114 = new PlayCard();
		PlayCard114.Set (114, "Tokay gecko", "CC BY 2.0", "Nick Hobgood", 50f, 0.4f,6f,20f);
		deck.Add(PlayCard114);

		PlayCard PlayCard115 = new PlayCard();
		PlayCard115.Set (115, "Frill-necked lizard", "CC BY 2.0", "Matt from Melbourne Australia", 85f, 0.5f,16f,10f);
		deck.Add(PlayCard115);

		PlayCard PlayCard116 = new PlayCard();
		PlayCard116.Set (116, "Giant oceanic manta ray", "CC BY-SA 2.0", "jon hanson from london UK", 900f, 1350f,24f,20f);
		deck.Add(PlayCard116);

		PlayCard PlayCard117 = new PlayCard();
		PlayCard117.Set (117, "Great hammerhead", "CC BY-SA 4.0", "Albert kok", 600f, 450f,40f,30f);
		deck.Add(PlayCard117);

		PlayCard PlayCard118 = new PlayCard();
		PlayCard118.Set (118, "Honey badger", "CC BY-SA 2.5", "Mat?j Ba?ha", 75f, 14f,30f,25f);
		deck.Add(PlayCard118);

		PlayCard PlayCard119 = new PlayCard();
		// A fractional third value, 4.5, passes through ShowCardData's rounding unchanged when
		// converted, e.g. 4.5 × 0.6213712 = 2.7961704, shown as 2.8.
		PlayCard119.Set (119, "Whale shark", "CC BY-SA 2.5", "Zac Wolf", 1200f, 20000f,4.5f,70f);
		deck.Add(PlayCard119);

		PlayCard PlayCard120 = new PlayCard();
		PlayCard120.Set (120, "Capybara", "CC BY-SA 3.0", "Jean-Pol GRANDMONT", 130f, 70f,35f,10f);
		deck.Add(PlayCard120);

		PlayCard PlayCard121 = new PlayCard();
		PlayCard121.Set (121, "Albatross", "CC BY-SA 3.0", "JJ Harrison (photographer1@mail.example)", 130f, 11f,65f,50f);
		deck.Add(PlayCard121);

		PlayCard PlayCard122 = new PlayCard();
		PlayCard122.Set (122, "Barn owl", "CC BY 2.0", "Peter Trimming from Croydon England", 45f, 0.55f,8f,70f);
		deck.Add(PlayCard122);

		PlayCard PlayCard123 = new PlayCard();
		PlayCard123.Set (123, "Ruby-throated hummingbird", "CC BY 2.0", "jeffreyw", 9f, 0.006f,95f,9f);
		deck.Add(PlayCard123);

		PlayCard PlayCard124 = new PlayCard();
		PlayCard124.Set (124, "Wild turkey", "Public domain", "Dimus", 125f, 11f,88f,4f);
		deck.Add(PlayCard124);

		PlayCard PlayCard125 = new PlayCard();
		PlayCard125.Set (125, "Greater flamingo", "CC BY-SA 3.0", "Yathin S Krishnappa", 150f, 4f,60f,30f);
		deck.Add(PlayCard125);

		PlayCard PlayCard126 = new PlayCard();
		PlayCard126.Set (126, "Snowy owl", "CC BY-SA 2.0", "David Syzdek", 75f, 2f,80f,10f);
		deck.Add(PlayCard126);

		PlayCard PlayCard127 = new PlayCard();
		PlayCard127.Set (127, "Kiwi", "CC BY-SA 2.5", "Glen Fergus - Stewart Island New Zealand", 45f, 3.3f,19f,8f);
		deck.Add(PlayCard127);

		PlayCard PlayCard128 = new PlayCard();
		PlayCard128.Set (128, "Atlantic puffin", "CC BY-SA 3.0", "Richard Bartz", 33f, 0.5f,88f,20f);
		deck.Add(PlayCard128);

		PlayCard PlayCard129 = new PlayCard();
		PlayCard129.Set (129, "Razorbill", "Public domain", "", 40f, 0.9f,58f,30f);
		deck.Add(PlayCard129);

		PlayCard PlayCard130 = new PlayCard();
		PlayCard130.Set (130, "Toco toucan", "CC BY-SA 2.0", "jon hanson", 65f, 0.8f,65f,20f);
		deck.Add(PlayCard130);

		PlayCard PlayCard131 = new PlayCard();
		PlayCard131.Set (131, "Sheep", "Public domain", "", 140f, 130f,40f,10f);
		deck.Add(PlayCard131);

		PlayCard PlayCard132 = new PlayCard();
		PlayCard132.Set (132, "Beluga whale", "CC BY-SA 3.0", "Stan Shebs", 600f, 1600f,23f,50f);
		deck.Add(PlayCard132);

		PlayCard PlayCard133 = new PlayCard();
		PlayCard133.Set (133, "Chital", "CC BY 2.0", "sumeet.moghe (http://www.flickr.com/photos/ciphertux/5217580104/)", 150f, 75f,65f,15f);
		deck.Add(PlayCard133);

		PlayCard PlayCard134 = new PlayCard();
		PlayCard134.Set (134, "Coati", "CC BY-SA 3.0", "Benjamin Keen", 68f, 8f,25f,8f);
		deck.Add(PlayCard134);

		PlayCard PlayCard135 = new PlayCard();
		PlayCard135.Set (135, "Common spotted cuscus", "CC BY-SA 3.0", "Shannon Davis <photographer2@mail.example>", 65f, 6f,25f,11f);
		deck.Add(PlayCard135);

		PlayCard PlayCard136 = new PlayCard();
		PlayCard136.Set (136, "Matschie's Tree Kangaroo", "CC BY-SA 3.0", "Fred Hsu", 80f, 11f,20f,20f);
		deck.Add(PlayCard136);

		PlayCard PlayCard137 = new PlayCard();
		PlayCard137.Set (137, "Common eland", "CC BY-SA 2.0", "Lip Kee from Singapore Republic of Singapore", 340f, 940f,40f,20f);
		deck.Add(PlayCard137);

		PlayCard PlayCard138 = new PlayCard();
		PlayCard138.Set (138, "Common genet", "CC BY-SA 3.0", "Guérin Nicolas", 55f, 2.5f,45f,10f);
		deck.Add(PlayCard138);

		PlayCard PlayCard139 = new PlayCard();
		PlayCard139.Set (139, "Hippopotamus", "CC BY 2.0", "Tommy from Arad", 250f, 3200f,30f,40f);
		deck.Add(PlayCard139);

		PlayCard PlayCard140 = new PlayCard();
		PlayCard140.Set (140, "White rhinoceros", "CC BY-SA 3.0", "Coralie", 420f, 3600f,50f,40f);
		deck.Add(PlayCard140);

		PlayCard PlayCard141 = new PlayCard();
		PlayCard141.Set (141, "Giant panda", "CC BY-SA 3.0", "J. Patrick Fischer", 180f, 160f,30f,20f);
		deck.Add(PlayCard141);

		PlayCard PlayCard142 = new PlayCard();
		PlayCard142.Set (142, "Reindeer", "CC BY-SA 3.0", "Alexandre Buisse (Nattfodd) — self-made (http://www.photosite4.example)", 210f, 300f,80f,15f);
		deck.Add(PlayCard142);

		PlayCard PlayCard143 = new PlayCard();
		PlayCard143.Set (143, "Pygmy marmoset", "CC BY-SA 3.0", "Malene Thyssen (User Malene)", 16f, 0.14f,40f,12f);
		deck.Add(PlayCard143);

		PlayCard PlayCard144 = new PlayCard();
		PlayCard144.Set (144, "Skunk", "CC BY 3.0", "http://www.photosite5.example", 48f, 6f,16f,3f);
		deck.Add(PlayCard144);

		PlayCard PlayCard145 = new PlayCard();
		PlayCard145.Set (145, "Yak", "CC BY-SA 2.0", "travelwayoflife", 330f, 1000f,40f,20f);
		deck.Add(PlayCard145);

		PlayCard PlayCard146 = new PlayCard();
		PlayCard146.Set (146, "Budgerigar", "GFDL 1.2", "Benjamint444", 18f, 0.04f,42f,4f);
		deck.Add(PlayCard146);

		PlayCard PlayCard147 = new PlayCard();
		PlayCard147.Set (147, "Oryx", "CC BY-SA 3.0", "Gossipguy", 120f, 210f,60f,18f);
		deck.Add(PlayCard147);

		PlayCard PlayCard148 = new PlayCard();
		PlayCard148.Set (148, "Hare", "Public domain", "Hagerty Ryan U.S. Fish and Wildlife Service - http://www.public-domain-image.com", 60f, 4f,65f,4f);
		deck.Add(PlayCard148);

		PlayCard PlayCard149 = new PlayCard();
		PlayCard149.Set (149, "Guinea pig", "CC BY-SA 3.0", "Variraptor", 25f, 1f,9f,6f);
		deck.Add(PlayCard149);

		PlayCard PlayCard150 = new PlayCard();
		PlayCard150.Set (150, "Emu", "CC BY-SA 3.0", "J. Folmer nl:Gebruiker:Jcwf", 165f, 60f,50f,20f);
		// The deck now holds 150 animal cards.
		deck.Add(PlayCard150);


	}



	/// <summary>
	/// Builds the 60 base monument cards with a different Set overload: after the ID, name, licence
	/// and credit come two numbers and two strings. Like the animal builder, it replaces deck with
	/// a new list.
	/// </summary>
	void CreateDeckFreeMonumentVersion () {
		
		deck = new List<PlayCard>();



		PlayCard PlayCard001 = new PlayCard();
		// The two numbers here are 324 and 1887, and the strings are a country and a city name.
		// ShowCardData's Monuments branch converts data index 1 with mToFt rather than cmToIn.
		PlayCard001.Set (1, "Eiffel Tower", "CC BY-SA 3.0", "Jiel Beaumadier (http://photosite6.example)", 324f, 1887f, "France", "Paris");
		deck.Add(PlayCard001);

		PlayCard PlayCard002 = new PlayCard();
		PlayCard002.Set (2, "Empire State Building", "CC BY-SA 2.0", "Jiuguang Wang", 443f, 1930f, "United States", "New York City");
		deck.Add(PlayCard002);

		PlayCard PlayCard003 = new PlayCard();
		PlayCard003.Set (3, "Big Ben", "CC BY-SA 2.0", "Taz Wake", 96f, 1843f, "United Kingdom", "London");
		deck.Add(PlayCard003);

		PlayCard PlayCard004 = new PlayCard();
		PlayCard004.Set (4, "Leaning Tower of Pisa", "CC BY-SA 3.0", "Alkarex Malin äger", 56.7f, 1173f, "Italy", "Pisa");
		deck.Add(PlayCard004);

		PlayCard PlayCard005 = new PlayCard();
		PlayCard005.Set (5, "Tokyo Skytree", "CC BY 3.0", "KENPEI", 634f, 2008f, "Japan", "Tokyo");
		deck.Add(PlayCard005);

		PlayCard PlayCard006 = new PlayCard();
		PlayCard006.Set (6, "Statue of Liberty", "CC BY-SA 3.0", "RaouTmAn", 93f, 1886f, "United States", "New York City");
		deck.Add(PlayCard006);

		PlayCard PlayCard007 = new PlayCard();
		PlayCard007.Set (7, "Nelson's Column", "CC BY-SA 3.0", "Jean Gagnon", 19f, 1809f, "Canada", "Montreal");
		deck.Add(PlayCard007);

		PlayCard PlayCard008 = new PlayCard();
		// Cards 7 and 8 share the name Nelson's Column but have different numbers and places.
		// Lookups go by cardId, so the shared name causes no clash.
		PlayCard008.Set (8, "Nelson's Column", "CC BY-SA 3.0", "Eluveitie", 44f, 1840f, "United Kingdom", "London");
		deck.Add(PlayCard008);

		PlayCard PlayCard009 = new PlayCard();
		PlayCard009.Set (9, "Tokyo Tower", "CC BY-SA 3.0", "Kakidai", 332.6f, 1957f, "Japan", "Tokyo");
		deck.Add(PlayCard009);

		PlayCard PlayCard010 = new PlayCard();
		PlayCard010.Set (10, "Louvre Pyramid", "CC BY-SA 3.0", "Martin Falbisoner", 21.6f, 1983f, "France", "Paris");
		deck.Add(PlayCard010);

		PlayCard PlayCard011 = new PlayCard();
		PlayCard011.Set (11, "Cathedral of Notre Dame de Paris", "CC BY-SA 3.0", "Peter Haas / ", 96f, 1163f, "France", "Paris");
		deck.Add(PlayCard011);

		PlayCard PlayCard012 = new PlayCard();
		PlayCard012.Set (12, "The Pentagon", "CC BY-SA 2.0", "David B. Gleason from Chicago IL — The Pentagon", 24f, 1941f, "United States", "Arlington");
		deck.Add(PlayCard012);

		PlayCard PlayCard013 = new PlayCard();
		PlayCard013.Set (13, "Golden Gate Bridge", "CC BY 2.5", "David Ball", 227f, 1933f, "United States", "San Francisco");
		deck.Add(PlayCard013);

		PlayCard PlayCard014 = new PlayCard();
		PlayCard014.Set (14, "Tower Bridge", "CC BY-SA 3.0", "Bob Collowân", 43f, 1886f, "United Kingdom", "London");
		deck.Add(PlayCard014);

		PlayCard PlayCard015 = new PlayCard();
		PlayCard015.Set (15, "Ostankino Tower", "CC BY-SA 3.0", "Victorgrigas", 540f, 1963f, "Russia", "Moscow");
		deck.Add(PlayCard015);

		PlayCard PlayCard016 = new PlayCard();
		PlayCard016.Set (16, "Kiev TV Tower", "CC BY-SA 3.0", "Artemka", 385f, 1968f, "Ukraine", "Kiev");
		deck.Add(PlayCard016);

		PlayCard PlayCard017 = new PlayCard();
		PlayCard017.Set (17, "Dragon Tower", "CC BY-SA 3.0", "Lzy881114", 336f, 2000f, "China", "Harbin");
		deck.Add(PlayCard017);

		PlayCard PlayCard018 = new PlayCard();
		PlayCard018.Set (18, "Sagrada Família", "CC BY-SA 3.0", "Mstyslav Chernov (http://photosite7.example/)", 170f, 1882f, "Spain", "Barcelona");
		deck.Add(PlayCard018);

		PlayCard PlayCard019 = new PlayCard();
		// Small second numbers such as 70 are stored as plain floats beside four-digit ones, with
		// no padding or special form.
		PlayCard019.Set (19, "Colosseum", "CC BY-SA 2.5", "Diliff", 48.5f, 70f, "Italy", "Rome");
		deck.Add(PlayCard019);

		PlayCard PlayCard020 = new PlayCard();
		PlayCard020.Set (20, "Buckingham Palace", "CC BY-SA 3.0", "Diliff", 24f, 1703f, "United Kingdom", "London");
		deck.Add(PlayCard020);

		PlayCard PlayCard021 = new PlayCard();
		PlayCard021.Set (21, "The London Eye", "CC BY-SA 3.0", "Swgreed de de.wikipedia.org", 134f, 1998f, "United Kingdom", "London");
		deck.Add(PlayCard021);

		PlayCard PlayCard022 = new PlayCard();
		// Singapore gets an empty city string, as a few other cards do further down.
		PlayCard022.Set (22, "Singapore Flyer", "CC BY-SA 2.0", "Vibin JK", 165f, 2008f, "Singapore", "");
		deck.Add(PlayCard022);

		PlayCard PlayCard023 = new PlayCard();
		PlayCard023.Set (23, "High Roller Observation Wheel", "CC BY-SA 2.0", "Michael Dorausch", 167.6f, 2012f, "United States", "Las Vegas");
		deck.Add(PlayCard023);

		PlayCard PlayCard024 = new PlayCard();
		PlayCard024.Set (24, "Burj Khalifa", "CC BY 2.0", "Leandro Neumann Ciuffo", 828f, 2004f, "United Arab Emirates", "Dubai");
		deck.Add(PlayCard024);

		PlayCard PlayCard025 = new PlayCard();
		PlayCard025.Set (25, "Burj Al Arab", "CC BY-SA 2.0", "Joi Ito", 321f, 1994f, "United Arab Emirates", "Dubai");
		deck.Add(PlayCard025);

		PlayCard PlayCard026 = new PlayCard();
		PlayCard026.Set (26, "Verona Arena", "CC BY-SA 3.0", "Andreas Tille", 32f, 30f, "Italy", "Verona");
		deck.Add(PlayCard026);

		PlayCard PlayCard027 = new PlayCard();
		// A negative second number, -2560, sits below zero on the same float scale as the positive
		// ones and is stored exactly.
		PlayCard027.Set (27, "Great Pyramid of Giza", "CC BY-SA 3.0", "Alex lbh", 137f, -2560f, "Egypt", "Giza");
		deck.Add(PlayCard027);

		PlayCard PlayCard028 = new PlayCard();
		PlayCard028.Set (28, "Washington Monument", "CC BY-SA 3.0", "PierreSelim", 169f, 1848f, "United States", "Washington");
		deck.Add(PlayCard028);

		PlayCard PlayCard029 = new PlayCard();
		PlayCard029.Set (29, "Chrysler Building", "CC BY-SA 2.0", "Kjetil Ree", 319f, 1928f, "United States", "New York City");
		deck.Add(PlayCard029);

		PlayCard PlayCard030 = new PlayCard();
		PlayCard030.Set (30, "Sydney Opera House", "CC BY 2.5", "Matthew Field http://www.photosite8.example", 67f, 1957f, "Australia", "Sydney");
		deck.Add(PlayCard030);

		PlayCard PlayCard031 = new PlayCard();
		// A single-digit first number, 7, and another negative second number appear together on
		// this card.
		PlayCard031.Set (31, "Great Wall of China", "Public domain", "Nicolas Perrault III", 7f, -221f, "China", "");
		deck.Add(PlayCard031);

		PlayCard PlayCard032 = new PlayCard();
		PlayCard032.Set (32, "Kinkaku-ji", "CC BY-SA 3.0", "Bernard Gagnon", 12.8f, 1397f, "Japan", "Kyoto");
		deck.Add(PlayCard032);

		PlayCard PlayCard033 = new PlayCard();
		PlayCard033.Set (33, "Neuschwanstein Castle", "CC BY-SA 3.0", "Thomas Wolf www.photosite9.example", 65f, 1869f, "Germany", "Schwangau");
		deck.Add(PlayCard033);

		PlayCard PlayCard034 = new PlayCard();
		PlayCard034.Set (34, "St. Peter's Basilica", "Public domain", "Wolfgang Stuck", 136f, 1506f, "Italy", "Vatican City");
		deck.Add(PlayCard034);

		PlayCard PlayCard035 = new PlayCard();
		PlayCard035.Set (35, "The Shard", "CC BY-SA 3.0", "Bjmullan", 309.6f, 2008f, "United Kingdom", "London");
		deck.Add(PlayCard035);

		PlayCard PlayCard036 = new PlayCard();
		PlayCard036.Set (36, "Mercury City Tower", "CC BY-SA 3.0", "A.Savin", 338.8f, 2009f, "Russia", "Moscow");
		deck.Add(PlayCard036);

		PlayCard PlayCard037 = new PlayCard();
		PlayCard037.Set (37, "Tikal Temple 1", "CC BY-SA 2.5", "Raymond Ostertag", 47f, 734f, "Guatemala", "Petén Department");
		deck.Add(PlayCard037);

		PlayCard PlayCard038 = new PlayCard();
		PlayCard038.Set (38, "Temple of Kukulcan", "CC BY-SA 3.0", "Fcb981", 30f, 1150f, "Mexiko", "Chichen Itza");
		deck.Add(PlayCard038);

		PlayCard PlayCard039 = new PlayCard();
		PlayCard039.Set (39, "Hagia Sophia", "CC BY-SA 3.0", "Arild Vågen", 55.6f, 550f, "Turkey", "Istanbul");
		deck.Add(PlayCard039);

		PlayCard PlayCard040 = new PlayCard();
		PlayCard040.Set (40, "Saint Basil's Cathedral", "CC BY-SA 3.0", "Sergey Korovkin 84", 65f, 1555f, "Russia", "Moscow");
		deck.Add(PlayCard040);

		PlayCard PlayCard041 = new PlayCard();
		PlayCard041.Set (41, "Lincoln Memorial", "Public domain", "", 30f, 1914f, "United States", "Washington");
		deck.Add(PlayCard041);

		PlayCard PlayCard042 = new PlayCard();
		PlayCard042.Set (42, "Taj Mahal", "CC BY-SA 4.0", "Yann", 57f, 1632f, "India", "Agra");
		deck.Add(PlayCard042);

		PlayCard PlayCard043 = new PlayCard();
		PlayCard043.Set (43, "Parthenon", "CC BY 2.0", "Steve Swayne", 10f, -447f, "Greece", "Athens");
		deck.Add(PlayCard043);

		PlayCard PlayCard044 = new PlayCard();
		PlayCard044.Set (44, "Christ the Redeemer", "CC BY-SA 3.0", "Jcsalmon", 38f, 1926f, "Brazil", "Rio de Janeiro");
		deck.Add(PlayCard044);

		PlayCard PlayCard045 = new PlayCard();
		PlayCard045.Set (45, "Milan Cathedral", "CC BY 3.0", "Jean-Christophe BENOIST", 108.5f, 1386f, "Italy", "Milan");
		deck.Add(PlayCard045);

		PlayCard PlayCard046 = new PlayCard();
		PlayCard046.Set (46, "Arc de Triomphe", "CC BY-SA 2.0", "Jiuguang Wang", 50f, 1806f, "France", "Paris");
		deck.Add(PlayCard046);

		PlayCard PlayCard047 = new PlayCard();
		PlayCard047.Set (47, "Three Pagodas of Chongsheng Temple", "CC BY-SA 3.0", "Tdxiang", 69f, 850f, "China", "Dali");
		deck.Add(PlayCard047);

		PlayCard PlayCard048 = new PlayCard();
		PlayCard048.Set (48, "Jin Mao Tower", "CC BY-SA 1.0", "Julien ROMEY", 421f, 1994f, "China", "Shanghai");
		deck.Add(PlayCard048);

		PlayCard PlayCard049 = new PlayCard();
		PlayCard049.Set (49, "Temple of Heaven", "Public domain", "Fong Chen", 38f, 1406f, "China", "Beijing");
		deck.Add(PlayCard049);

		PlayCard PlayCard050 = new PlayCard();
		PlayCard050.Set (50, "Harbour Bridge", "CC BY-SA 3.0", "JJ Harrison (photographer1@mail.example)", 134f, 1923f, "Australia", "Sydney");
		deck.Add(PlayCard050);

		PlayCard PlayCard051 = new PlayCard();
		PlayCard051.Set (51, "Brandenburg Gate", "CC BY-SA 3.0", "Thomas Wolf www.photosite9.example", 26f, 1788f, "Germany", "Berlin");
		deck.Add(PlayCard051);

		PlayCard PlayCard052 = new PlayCard();
		PlayCard052.Set (52, "Taipei 101", "CC BY-SA 3.0", "AngMoKio ", 509.2f, 1999f, "Taiwan", "Taipei");
		deck.Add(PlayCard052);

		PlayCard PlayCard053 = new PlayCard();
		PlayCard053.Set (53, "Petronas Twin Towers", "CC BY-SA 2.0", "Andy Mitchell", 452f, 1992f, "Malaysia", "Kuala Lumpur");
		deck.Add(PlayCard053);

		PlayCard PlayCard054 = new PlayCard();
		PlayCard054.Set (54, "CN Tower", "CC BY-SA 3.0", "Wladyslaw", 553.3f, 1973f, "Canada", "Toronto");
		deck.Add(PlayCard054);

		PlayCard PlayCard055 = new PlayCard();
		// The licence label here ends with a trailing space, which is kept as typed.
		PlayCard055.Set (55, "30 St Mary Axe", "Public domain ", "", 180f, 2001f, "United Kingdom", "London");
		deck.Add(PlayCard055);

		PlayCard PlayCard056 = new PlayCard();
		PlayCard056.Set (56, "Paris Las Vegas's tower", "Public domain", "Gamut", 165f, 1999f, "United States", "Las Vegas");
		deck.Add(PlayCard056);

		PlayCard PlayCard057 = new PlayCard();
		PlayCard057.Set (57, "Himeji Castle", "CC BY-SA 3.0", "Bernard Gagnon", 46.4f, 1346f, "Japan", "Himeji");
		deck.Add(PlayCard057);

		PlayCard PlayCard058 = new PlayCard();
		PlayCard058.Set (58, "Tiger Hill Pagoda", "CC BY-SA 3.0", "Sjschen", 47f, 907f, "China", "Suzhou");
		deck.Add(PlayCard058);

		PlayCard PlayCard059 = new PlayCard();
		PlayCard059.Set (59, "Beijing National Stadium", "CC BY-SA 3.0", "Pascal3012", 69f, 2003f, "China", "Beijing");
		deck.Add(PlayCard059);

		PlayCard PlayCard060 = new PlayCard();
		PlayCard060.Set (60, "Great Sphinx of Giza", "CC BY 3.0", "pastaitaken", 20.2f, -2500f, "Egypt", "Giza");
		// This Add closes the free monument deck at 60 cards.
		deck.Add(PlayCard060);



	}

	/// <summary>
	/// Appends monument IDs 61 to 150 to the existing list, so it must run after
	/// CreateDeckFreeMonumentVersion.
	/// </summary>
	void CreateDeckFullMonumentVersion () {
		
		PlayCard PlayCard061 = new PlayCard();
		PlayCard061.Set (61, "Mount Rushmore National Memorial", "CC BY 2.0", "Dean Franklin", 18f, 1925f, "United States", "Rapid City");
		deck.Add(PlayCard061);

		PlayCard PlayCard062 = new PlayCard();
		// Another negative second number, -500; the argument order matches the free monument
		// builder.
		PlayCard062.Set (62, "Easter Island's Moaï", "CC BY 2.5", "Ian Sewell — photosite11.example", 9f, -500f, "Polynesia", "Easter Island");
		deck.Add(PlayCard062);

		PlayCard PlayCard063 = new PlayCard();
		PlayCard063.Set (63, "Borobudur", "CC BY-SA 3.0", "22Kartika", 35f, 800f, "Indonesia", "");
		deck.Add(PlayCard063);

		PlayCard PlayCard064 = new PlayCard();
		PlayCard064.Set (64, "Western Wall", "CC BY-SA 3.0", "Sheepdog85 ", 18f, -50f, "Jerusalem", "");
		deck.Add(PlayCard064);

		PlayCard PlayCard065 = new PlayCard();
		PlayCard065.Set (65, "Pantheon", "CC BY 3.0", "Jean-Pol GRANDMONT", 43.3f, -27f, "Italy", "Rome");
		deck.Add(PlayCard065);

		PlayCard PlayCard066 = new PlayCard();
		PlayCard066.Set (66, "Trevi Fountain", "CC BY-SA 3.0", "Bodow", 26.3f, 1762f, "Italy", "Rome");
		deck.Add(PlayCard066);

		PlayCard PlayCard067 = new PlayCard();
		PlayCard067.Set (67, "Kiyomizu-dera", "CC BY 2.5", "Oilstreet", 20f, 798f, "Japan", "Kyoto");
		deck.Add(PlayCard067);

		PlayCard PlayCard068 = new PlayCard();
		PlayCard068.Set (68, "White House", "CC BY-SA 3.0", "Cezary p", 33f, 1792f, "United States", "Washington");
		deck.Add(PlayCard068);

		PlayCard PlayCard069 = new PlayCard();
		PlayCard069.Set (69, "Cologne Cathedral", "CC BY-SA 3.0", "ger1axg", 157.4f, 1248f, "Germany", "Cologne");
		deck.Add(PlayCard069);

		PlayCard PlayCard070 = new PlayCard();
		PlayCard070.Set (70, "Almudena Cathedral", "CC BY-SA 3.0", "Xauxa", 73f, 1883f, "Spain", "Madrid");
		deck.Add(PlayCard070);

		PlayCard PlayCard071 = new PlayCard();
		PlayCard071.Set (71, "Space Needle", "CC BY-SA 2.0", "Anupam_ts", 184.4f, 1960f, "United States", "Seattle");
		deck.Add(PlayCard071);

		PlayCard PlayCard072 = new PlayCard();
		PlayCard072.Set (72, "Sky Tower", "CC BY-SA 3.0", "Jorge Royan (http://www.photosite10.example)", 328f, 1994f, "New Zealand", "Auckland");
		deck.Add(PlayCard072);

		PlayCard PlayCard073 = new PlayCard();
		PlayCard073.Set (73, "Westminster Abbey", "CC BY-SA 3.0", "Σπάρτακος", 69f, 1250f, "United Kingdom", "London");
		deck.Add(PlayCard073);

		PlayCard PlayCard074 = new PlayCard();
		PlayCard074.Set (74, "Millau Viaduct", "CC BY-SA 2.0", "Simon Hart", 343f, 2001f, "France", "Millau");
		deck.Add(PlayCard074);

		PlayCard PlayCard075 = new PlayCard();
		PlayCard075.Set (75, "Stonehenge", "CC BY-SA 2.0", "James Hearton", 7.5f, -2800f, "England", "Amesbury");
		deck.Add(PlayCard075);

		PlayCard PlayCard076 = new PlayCard();
		PlayCard076.Set (76, "Potala Palace", "CC BY-SA 3.0", "Antoine Taveneaux", 117f, 637f, "China", "Lhasa");
		deck.Add(PlayCard076);

		PlayCard PlayCard077 = new PlayCard();
		PlayCard077.Set (77, "Radisson Royal Hotel", "CC BY 2.0", "Stas Wilf", 198f, 1953f, "Russia", "Moscow");
		deck.Add(PlayCard077);

		PlayCard PlayCard078 = new PlayCard();
		PlayCard078.Set (78, "Masjid al-Haram", "CC BY 2.0", "Basheer Olakara", 89f, 650f, "Saudi Arabia", "Mecca");
		deck.Add(PlayCard078);

		PlayCard PlayCard079 = new PlayCard();
		PlayCard079.Set (79, "Shwedagon Pagoda", "CC BY 3.0", "Jean-Marie Hullot", 112.2f, 550f, "Burma", "Yangon");
		deck.Add(PlayCard079);

		PlayCard PlayCard080 = new PlayCard();
		PlayCard080.Set (80, "Newgrange", "CC BY 2.5 pl", "Shira", 12f, -3200f, "United Kingdom", "County Meath");
		deck.Add(PlayCard080);

		PlayCard PlayCard081 = new PlayCard();
		PlayCard081.Set (81, "The Great Buddha of Kamakura", "CC BY-SA 3.0", "Dirk Beyer", 13.3f, 1252f, "Japan", "Kamakura");
		deck.Add(PlayCard081);

		PlayCard PlayCard082 = new PlayCard();
		PlayCard082.Set (82, "Palace of the Parliament", "CC BY-SA 3.0", "Mihai Petre", 86f, 1984f, "Romania", "Bucharest");
		deck.Add(PlayCard082);

		PlayCard PlayCard083 = new PlayCard();
		PlayCard083.Set (83, "Angkor Wat", "CC BY 2.0", "Jean-Pierre Dalbéra", 55f, 1150f, "Cambodia", "Angkor");
		deck.Add(PlayCard083);

		PlayCard PlayCard084 = new PlayCard();
		PlayCard084.Set (84, "Stepped Pyramid of Djoser", "CC BY 3.0", "Olaf Tausch", 62f, -2600f, "Egypt", "Saqqara");
		deck.Add(PlayCard084);

		PlayCard PlayCard085 = new PlayCard();
		PlayCard085.Set (85, "Hallgrímskirkja", "CC BY 2.0", "Ben Husmann", 74.5f, 1945f, "Iceland", "Reykjavík");
		deck.Add(PlayCard085);

		PlayCard PlayCard086 = new PlayCard();
		PlayCard086.Set (86, "Ulm Minster", "CC BY-SA 3.0", "Superdash", 161.5f, 1377f, "Germany", "Ulm");
		deck.Add(PlayCard086);

		PlayCard PlayCard087 = new PlayCard();
		PlayCard087.Set (87, "Rouen Cathedral", "CC BY-SA 3.0", "Daniel Vorndran", 151f, 1030f, "France", "Rouen");
		deck.Add(PlayCard087);

		PlayCard PlayCard088 = new PlayCard();
		PlayCard088.Set (88, "Basilica of Our Lady of Peace", "CC BY-SA 2.0", "Felix Krohn", 158f, 1986f, "Ivory Coast", "Yamoussoukro");
		deck.Add(PlayCard088);

		PlayCard PlayCard089 = new PlayCard();
		PlayCard089.Set (89, "St. Vitus Cathedral", "CC BY 3.0", "MathKnight - Zachi Evenor", 96.5f, 1344f, "Czech Republic", "Prague");
		deck.Add(PlayCard089);

		PlayCard PlayCard090 = new PlayCard();
		PlayCard090.Set (90, "St. Stephen's Cathedral", "CC BY-SA 4.0", "Bwag", 136.7f, 1137f, "Austria", "Vienna");
		deck.Add(PlayCard090);

		PlayCard PlayCard091 = new PlayCard();
		PlayCard091.Set (91, "St. Nicholas' Church", "CC BY 2.0", "Paul Wilkinson", 147f, 1846f, "Germany", "Hamburg");
		deck.Add(PlayCard091);

		PlayCard PlayCard092 = new PlayCard();
		PlayCard092.Set (92, "Crystal Cathedral", "CC BY 2.0", "Philip Johnson", 40f, 1977f, "United States", "Garden Grove");
		deck.Add(PlayCard092);

		PlayCard PlayCard093 = new PlayCard();
		PlayCard093.Set (93, "Las Lajas Sanctuary", "CC BY-SA 3.0", "Martin St-Amant (S23678)", 100f, 1916f, "Colombia", "Ipiales");
		deck.Add(PlayCard093);

		PlayCard PlayCard094 = new PlayCard();
		PlayCard094.Set (94, "United States Capitol", "Public domain", "Architect of the Capitol — aoc.gov", 88f, 1793f, "United States", "Washington");
		deck.Add(PlayCard094);

		PlayCard PlayCard095 = new PlayCard();
		PlayCard095.Set (95, "Church of the Savior on Blood", "CC BY-SA 3.0", "NoPlayerUfa", 81f, 1883f, "Russia", "Saint Petersburg");
		deck.Add(PlayCard095);

		PlayCard PlayCard096 = new PlayCard();
		PlayCard096.Set (96, "Atomium", "CC BY 2.0", "O Palsson", 102f, 1958f, "Belgium", "Brussels");
		deck.Add(PlayCard096);

		PlayCard PlayCard097 = new PlayCard();
		PlayCard097.Set (97, "Casa Milà", "CC BY-SA 3.0", "Canaan", 37f, 1906f, "Spain", "Barcelona");
		deck.Add(PlayCard097);

		PlayCard PlayCard098 = new PlayCard();
		PlayCard098.Set (98, "Al Khazneh", "CC BY-SA 2.0", "Graham Racher from London UK derivative work: MrPanyGoff", 40f, -50f, "Jordan", "Petra");
		deck.Add(PlayCard098);

		PlayCard PlayCard099 = new PlayCard();
		PlayCard099.Set (99, "Pyramid of the Sun", "Public domain", "Gorgo", 71f, 100f, "Mexiko", "Teotihuacan");
		deck.Add(PlayCard099);

		PlayCard PlayCard100 = new PlayCard();
		PlayCard100.Set (100, "Trajan's Column", "Public domain", "", 35f, 113f, "Italy", "Rome");
		deck.Add(PlayCard100);

		PlayCard PlayCard101 = new PlayCard();
		PlayCard101.Set (101, "Arch of Constantine", "CC BY-SA 3.0", "User:Alexander Z.", 21.1f, 315f, "Italy", "Rome");
		deck.Add(PlayCard101);

		PlayCard PlayCard102 = new PlayCard();
		PlayCard102.Set (102, "Dome of the Rock", "CC BY-SA 3.0", "Godot13", 30f, 691f, "Jerusalem", "");
		deck.Add(PlayCard102);

		PlayCard PlayCard103 = new PlayCard();
		PlayCard103.Set (103, "St Mark's Basilica", "CC BY-SA 2.5", "Nino Barbieri", 43f, 828f, "Italy", "Venice");
		deck.Add(PlayCard103);

		PlayCard PlayCard104 = new PlayCard();
		PlayCard104.Set (104, "Ministry of Foreign Affairs", "CC BY 2.0", "Bernt Rostad", 172f, 1953f, "Russia", "Moscow");
		deck.Add(PlayCard104);

		PlayCard PlayCard105 = new PlayCard();
		PlayCard105.Set (105, "Santiago de Compostela Cathedral", "CC BY-SA 3.0", "Antoine Cadotte", 76f, 1098f, "Spain", "Santiago de Compostela");
		deck.Add(PlayCard105);

		PlayCard PlayCard106 = new PlayCard();
		PlayCard106.Set (106, "Reclining Buddha of Wat Pho temple", "CC BY-SA 3.0", "Aimaimyi", 15f, 1788f, "Thailand", "Bangkok");
		deck.Add(PlayCard106);

		PlayCard PlayCard107 = new PlayCard();
		PlayCard107.Set (107, "Palace of Culture and Science", "CC BY-SA 3.0", "Kescior (talk · contribs)", 237f, 1952f, "Poland", "Warsaw");
		deck.Add(PlayCard107);

		PlayCard PlayCard108 = new PlayCard();
		PlayCard108.Set (108, "Wat Arun", "CC BY-SA 3.0", "Diego Delso", 82f, -1656f, "Thailand", "Bangkok");
		deck.Add(PlayCard108);

		PlayCard PlayCard109 = new PlayCard();
		PlayCard109.Set (109, "Pha That Luang", "CC BY-SA 3.0", "Jialiang Gao - www.photosite14.example", 35f, 250f, "Laos", "Vientiane");
		deck.Add(PlayCard109);

		PlayCard PlayCard110 = new PlayCard();
		PlayCard110.Set (110, "Brooklyn Bridge", "CC BY 2.0", "Simone Roda", 84f, 1869f, "United States", "New York City");
		deck.Add(PlayCard110);

		PlayCard PlayCard111 = new PlayCard();
		PlayCard111.Set (111, "Bellagio Las Vegas", "CC BY-SA 3.0", "Clément Bardot", 155f, 1998f, "United States", "Las Vegas");
		deck.Add(PlayCard111);

		PlayCard PlayCard112 = new PlayCard();
		// 0.6 is the smallest first number among the monuments. With umInIn set, 0.6 × 3.28084 =
		// 1.968504, shown as 1.97.
		PlayCard112.Set (112, "Manneken Pis", "CC BY-SA 3.0", " Myrabella - Wikimedia Commons", 0.6f, 1619f, "Belgium", "Brussels");
		deck.Add(PlayCard112);

		PlayCard PlayCard113 = new PlayCard();
		PlayCard113.Set (113, "Pisa Cathedral", "CC BY 2.5", "Jean-Christophe BENOIST", 54f, 1063f, "Italy", "Pisa");
		deck.Add(PlayCard113);

		PlayCard PlayCard114 = new PlayCard();
		PlayCard114.Set (114, "Seville Cathedral", "CC BY-SA 3.0 es", "Juan Carlos Santamaria", 105f, 1402f, "Spain", "Seville");
		deck.Add(PlayCard114);

		PlayCard PlayCard115 = new PlayCard();
		PlayCard115.Set (115, "Flatiron Building", "CC BY 3.0", "Jean-Christophe BENOIST", 87f, 1900f, "United States", "New York City");
		deck.Add(PlayCard115);

		PlayCard PlayCard116 = new PlayCard();
		PlayCard116.Set (116, "Casa Batlló", "CC BY-SA 3.0", "Amadalvarez", 32f, 1904f, "Spain", "Barcelona");
		deck.Add(PlayCard116);

		PlayCard PlayCard117 = new PlayCard();
		PlayCard117.Set (117, "Hollywood Sign", "CC BY-SA 2.5", "Sten Rüdrich", 13.7f, 1923f, "United States", "Los Angeles");
		deck.Add(PlayCard117);

		PlayCard PlayCard118 = new PlayCard();
		PlayCard118.Set (118, "Gateway Arch", "CC BY-SA 3.0", "Fetchcomms", 192f, 1963f, "United States", "St. Louis");
		deck.Add(PlayCard118);

		PlayCard PlayCard119 = new PlayCard();
		// A first number of 526.8 with umInIn set becomes 526.8 × 3.28084 = 1728.346..., shown as
		// 1728.35.
		PlayCard119.Set (119, "World Trade Center (North Tower)", "CC BY-SA 3.0", "Jeffmock", 526.8f, 1966f, "United States", "New York City");
		deck.Add(PlayCard119);

		PlayCard PlayCard120 = new PlayCard();
		PlayCard120.Set (120, "World Trade Center (South Tower)", "CC BY-SA 3.0", "Jeffmock", 415.3f, 1966f, "United States", "New York City");
		deck.Add(PlayCard120);

		PlayCard PlayCard121 = new PlayCard();
		PlayCard121.Set (121, "Willis Tower", "CC BY-SA 4.0", "Daniel Schwen", 527.3f, 1970f, "United States", "Chicago");
		deck.Add(PlayCard121);

		PlayCard PlayCard122 = new PlayCard();
		PlayCard122.Set (122, "Lloyd's building", "CC BY 2.0", "Mark Hillary", 95.1f, 1978f, "United Kingdom", "London");
		deck.Add(PlayCard122);

		PlayCard PlayCard123 = new PlayCard();
		PlayCard123.Set (123, "Canton Tower", "CC BY-SA 2.0", "Colin Zhu", 600f, 2005f, "China", "Guangzhou");
		deck.Add(PlayCard123);

		PlayCard PlayCard124 = new PlayCard();
		PlayCard124.Set (124, "Shanghai World Financial Center", "CC BY 3.0", "FASTILY (TALK)", 492f, 1997f, "China", "Shanghai");
		deck.Add(PlayCard124);

		PlayCard PlayCard125 = new PlayCard();
		PlayCard125.Set (125, "Hassan II Mosque", "Public domain", "Maher27777", 210f, 1986f, "Morocco", "Casablanca");
		deck.Add(PlayCard125);

		PlayCard PlayCard126 = new PlayCard();
		PlayCard126.Set (126, "Hassan Tower", "CC BY-SA 2.0", "Masen", 44.3f, 1150f, "Morocco", "Rabat");
		deck.Add(PlayCard126);

		PlayCard PlayCard127 = new PlayCard();
		PlayCard127.Set (127, "Lincoln Cathedral", "CC BY 2.0", "Bryan Ledgard", 160f, 1072f, "United Kingdom", "Lincoln");
		deck.Add(PlayCard127);

		PlayCard PlayCard128 = new PlayCard();
		PlayCard128.Set (128, "St. Olaf's Church", "CC BY 2.0", "Olga Itenberg — originally posted to Flickr as IMG_5675.jpg", 123.7f, 1150f, "Estonia", "Tallinn");
		deck.Add(PlayCard128);

		PlayCard PlayCard129 = new PlayCard();
		PlayCard129.Set (129, "One World Trade Center", "CC BY 2.0", "Tanenhaus — Flickr: DSCN3637", 546.2f, 2006f, "United States", "New York City");
		deck.Add(PlayCard129);

		PlayCard PlayCard130 = new PlayCard();
		PlayCard130.Set (130, "Makkah Clock Royal Tower ", "CC BY 3.0", "Citizen59", 601f, 2004f, "Saudi Arabia", "Mecca");
		deck.Add(PlayCard130);

		PlayCard PlayCard131 = new PlayCard();
		PlayCard131.Set (131, "International Commerce Centre", "CC BY-SA 3.0", "T1NH0 (talk)", 484f, 2002f, "China", "Hong Kong");
		deck.Add(PlayCard131);

		PlayCard PlayCard132 = new PlayCard();
		PlayCard132.Set (132, "Zifeng Tower", "CC BY-SA 3.0", "Ozonefrance", 450f, 2005f, "China", "Nanjing");
		deck.Add(PlayCard132);

		PlayCard PlayCard133 = new PlayCard();
		PlayCard133.Set (133, "KK100", "CC BY-SA 3.0", "JHH755", 441.8f, 2007f, "China", "Shenzhen");
		deck.Add(PlayCard133);

		PlayCard PlayCard134 = new PlayCard();
		PlayCard134.Set (134, "Guangzhou International Finance Center", "CC BY-SA 3.0", "慕尼黑啤酒", 440.2f, 2005f, "China", "Guangzhou");
		deck.Add(PlayCard134);

		PlayCard PlayCard135 = new PlayCard();
		PlayCard135.Set (135, "Tour First", "CC BY-SA 3.0", "Daniel Rodet", 231f, 1974f, "France", "Paris");
		deck.Add(PlayCard135);

		PlayCard PlayCard136 = new PlayCard();
		PlayCard136.Set (136, "Ushiku Daibutsu", "CC BY-SA 4.0", "Hiroaki Kikuchi", 120f, 1993f, "Japan", "Ushiku");
		deck.Add(PlayCard136);

		PlayCard PlayCard137 = new PlayCard();
		PlayCard137.Set (137, "Spring Temple Buddha", "CC BY-SA 3.0", "Zgpdszz", 208f, 2008f, "China", "Luoshan County");
		deck.Add(PlayCard137);

		PlayCard PlayCard138 = new PlayCard();
		PlayCard138.Set (138, "Laykyun Sekkya", "CC BY-SA 3.0", "Wagaung at en.wikipedia", 129f, 1996f, "Burma", "Monywa");
		deck.Add(PlayCard138);

		PlayCard PlayCard139 = new PlayCard();
		PlayCard139.Set (139, "Guan Yin of the South Sea of Sanya", "CC BY-SA 3.0", "Jazon88", 108f, 1999f, "China", "Sanya");
		deck.Add(PlayCard139);

		PlayCard PlayCard140 = new PlayCard();
		PlayCard140.Set (140, "Sendai Daikannon", "CC BY-SA 2.0", "Peter — Peter and Kelly in front of a huge Buddha statue in Sendai", 100f, 1991f, "Japan", "Sendai");
		deck.Add(PlayCard140);

		PlayCard PlayCard141 = new PlayCard();
		PlayCard141.Set (141, "Motherland Calls", "CC BY 2.0", "Christiaan Triebert", 91f, 1967f, "Russia", "Volgograd");
		deck.Add(PlayCard141);

		PlayCard PlayCard142 = new PlayCard();
		PlayCard142.Set (142, "Peter the Great Statue", "CC BY-SA 4.0", "Joergsam", 98f, 1997f, "Russia", "Moscow");
		deck.Add(PlayCard142);

		PlayCard PlayCard143 = new PlayCard();
		PlayCard143.Set (143, "Great Buddha of Thailand", "CC BY-SA 2.0", "Stephanie Richard — Huge Buddha Uploaded by 2T ", 92f, 1990f, "Thailand", "Ang Thong Province");
		deck.Add(PlayCard143);

		PlayCard PlayCard144 = new PlayCard();
		PlayCard144.Set (144, "Hermannsdenkmal", "CC BY-SA 3.0", "Arminia — taken by myself (Arminia)", 53.5f, 1841f, "Germany", "Detmold");
		deck.Add(PlayCard144);

		PlayCard PlayCard145 = new PlayCard();
		PlayCard145.Set (145, "Genghis Khan Equestrian Statue", "CC BY-SA 3.0", "Steffen Wurzel", 40f, 2008f, "Mongolia", "");
		deck.Add(PlayCard145);

		PlayCard PlayCard146 = new PlayCard();
		PlayCard146.Set (146, "Mother Motherland", "CC BY 2.0", "Jorge Láscar", 62f, 1981f, "Ukraine", "Kiev");
		deck.Add(PlayCard146);

		PlayCard PlayCard147 = new PlayCard();
		PlayCard147.Set (147, "John Hancock Center", "CC BY-SA 2.5", "Jeremy Atherton - http://commons.wikimedia.org/wiki/File:Hancock_from_Navy_Pier.jpg", 457.2f, 1965f, "United States", "Chicago");
		deck.Add(PlayCard147);

		PlayCard PlayCard148 = new PlayCard();
		PlayCard148.Set (148, "Trump International Hotel and Tower", "CC0", "Daderot", 423.4f, 2005f, "United States", "Chicago");
		deck.Add(PlayCard148);

		PlayCard PlayCard149 = new PlayCard();
		PlayCard149.Set (149, "Tianjin Eye", "CC BY-SA 2.0", "kele_jb1984 - Flickr: 11", 120f, 2007f, "China", "Tianjin");
		deck.Add(PlayCard149);

		PlayCard PlayCard150 = new PlayCard();
		PlayCard150.Set (150, "Daikanransha", "CC BY-SA 3.0", "Ichtrinken", 115f, 1999f, "Japan", "Tokyo");
		// The deck now holds 150 monument cards.
		deck.Add(PlayCard150);

	}

	/// <summary>
	/// Builds the 60 base event cards with the shortest Set overload: ID, name, licence, credit, a
	/// single number and one free-text string that is often empty. It replaces deck just as the
	/// other free builders do.
	/// </summary>
	void CreateDeckFreeDateVersion () {
		deck = new List<PlayCard>();


		PlayCard PlayCard001 = new PlayCard();
		// Each event card carries exactly one number. Here it is 1977, while -221 on the next card
		// shows that negative values are used as well.
		PlayCard001.Set (1, "Star Wars Episode IV", "Public Domain", "KAMiKAZOW", 1977f, "George Lucas");
		deck.Add(PlayCard001);

		PlayCard PlayCard002 = new PlayCard();
		PlayCard002.Set (2, "Great Wall of China ", "Public domain", "Nicolas Perrault III", -221f, "Qin Shi Huang");
		deck.Add(PlayCard002);

		PlayCard PlayCard003 = new PlayCard();
		PlayCard003.Set (3, "Discovery of the Americas", "Public Domain", "L. Prang & Co. Boston — Published by the Prang Educational Co.", 1492f, "Christopher Columbus");
		deck.Add(PlayCard003);

		PlayCard PlayCard004 = new PlayCard();
		PlayCard004.Set (4, "Statue of Liberty", "CC BY-SA 3.0", "RaouTmAn", 1886f, "Frédéric Auguste Bartholdi");
		deck.Add(PlayCard004);

		PlayCard PlayCard005 = new PlayCard();
		PlayCard005.Set (5, "McDonald's", "Public Domain", "McDonald's", 1940f, "Richard and Maurice McDonald");
		deck.Add(PlayCard005);

		PlayCard PlayCard006 = new PlayCard();
		PlayCard006.Set (6, "Nintendo", "Public Domain", "", 1889f, "Fusajiro Yamauchi");
		deck.Add(PlayCard006);

		PlayCard PlayCard007 = new PlayCard();
		PlayCard007.Set (7, "Washing Machine", "Public Domain", "Andreas Praefcke", 1767f, "Jacob Christian Schäffer");
		deck.Add(PlayCard007);

		PlayCard PlayCard008 = new PlayCard();
		PlayCard008.Set (8, "Automobile", "CC0", "S.Juhl", 1769f, "Nicolas-Joseph Cugnot");
		deck.Add(PlayCard008);

		PlayCard PlayCard009 = new PlayCard();
		// An empty final string is passed on this card, as on many others in the event decks.
		PlayCard009.Set (9, "Great Pyramid of Giza", "CC BY-SA 3.0", "Alex lbh", -2560f, "");
		deck.Add(PlayCard009);

		PlayCard PlayCard010 = new PlayCard();
		PlayCard010.Set (10, "FIFA World Cup", "Public Domain", "", 1930f, "");
		deck.Add(PlayCard010);

		PlayCard PlayCard011 = new PlayCard();
		PlayCard011.Set (11, "Modern Olympics Games", "Public Domain", "", 1896f, "");
		deck.Add(PlayCard011);

		PlayCard PlayCard012 = new PlayCard();
		PlayCard012.Set (12, "Super Bowl", "Public Domain", "Journalist 2nd Class Zack Baddorf", 1967f, "");
		deck.Add(PlayCard012);

		PlayCard PlayCard013 = new PlayCard();
		PlayCard013.Set (13, "Steam locomotive", "Public Domain", "Tangopaso", 1804f, "Richard Trevithick");
		deck.Add(PlayCard013);

		PlayCard PlayCard014 = new PlayCard();
		PlayCard014.Set (14, "Wright Flyer", "Public Domain", "John T. Daniels", 1927f, "Wright brothers");
		deck.Add(PlayCard014);

		PlayCard PlayCard015 = new PlayCard();
		PlayCard015.Set (15, "Sinking of the RMS Titanic", "Public Domain", "Inconnu", 1912f, "");
		deck.Add(PlayCard015);

		PlayCard PlayCard016 = new PlayCard();
		PlayCard016.Set (16, "Mona Lisa", "Public Domain", "C2RMF: Galerie de tableaux en très haute définition", 1503f, "Leonardo da Vinci");
		deck.Add(PlayCard016);

		PlayCard PlayCard017 = new PlayCard();
		PlayCard017.Set (17, "American Civil War", "Public Domain", "", 1861f, "");
		deck.Add(PlayCard017);

		PlayCard PlayCard018 = new PlayCard();
		PlayCard018.Set (18, "The Bourgeois Gentleman", "Public Domain", "", 1670f, "Molière");
		deck.Add(PlayCard018);

		PlayCard PlayCard019 = new PlayCard();
		PlayCard019.Set (19, "Facebook", "Public Domain", "Facebook", 2004f, "Mark Zuckerberg");
		deck.Add(PlayCard019);

		PlayCard PlayCard020 = new PlayCard();
		PlayCard020.Set (20, "Cotton swab", "CC BY 2.0", "shahram sharif - originally posted to Flickr as [1]", 1923f, "Leo Gerstenzang");
		deck.Add(PlayCard020);

		PlayCard PlayCard021 = new PlayCard();
		PlayCard021.Set (21, "Battle of Alesia", "Public Domain", "Lionel Royer — Musée CROZATIER du Puy-en-Velay", -52f, "Vercingetorix - Julius Caesar");
		deck.Add(PlayCard021);

		PlayCard PlayCard022 = new PlayCard();
		PlayCard022.Set (22, "Guillotine", "CC BY-SA 2.0", "Paul Glazzard", 1792f, "Joseph-Ignace Guillotin");
		deck.Add(PlayCard022);

		PlayCard PlayCard023 = new PlayCard();
		PlayCard023.Set (23, "Boeing Company", "CC BY-SA 3.0", "Denniss", 1916f, "William E. Boeing ");
		deck.Add(PlayCard023);

		PlayCard PlayCard024 = new PlayCard();
		PlayCard024.Set (24, "Pressure cooking", "Public Domain", "Pierre gencey", 1679f, "Denis Papin");
		deck.Add(PlayCard024);

		PlayCard PlayCard025 = new PlayCard();
		PlayCard025.Set (25, "Empire State Building", "CC BY-SA 2.0", "Jiuguang Wang", 1930f, "William Lamb");
		deck.Add(PlayCard025);

		PlayCard PlayCard026 = new PlayCard();
		PlayCard026.Set (26, "Rocky", "CC BY-SA 2.0", "snow0810", 1976f, "John G. Avildsen");
		deck.Add(PlayCard026);

		PlayCard PlayCard027 = new PlayCard();
		PlayCard027.Set (27, "William and K. Middleton's wedding", "CC BY-SA 2.0", "Robbie Dale", 2011f, "Prince William - Catherine (Duchess of Cambridge)");
		deck.Add(PlayCard027);

		PlayCard PlayCard028 = new PlayCard();
		PlayCard028.Set (28, "Bruce Lee", "Public Domain", "文子言木", 1940f, "");
		deck.Add(PlayCard028);

		PlayCard PlayCard029 = new PlayCard();
		PlayCard029.Set (29, "Avatar", "CC BY 2.0", "HARRY NGUYEN", 2009f, "James Cameron");
		deck.Add(PlayCard029);

		PlayCard PlayCard030 = new PlayCard();
		PlayCard030.Set (30, "Cuban Revolution", "Public Domain", "Alberto Korda", 1953f, "Fidel Castro");
		deck.Add(PlayCard030);

		PlayCard PlayCard031 = new PlayCard();
		PlayCard031.Set (31, "Stabilo Boss", "CC BY-SA 3.0", "ZorroAstre", 1971f, "");
		deck.Add(PlayCard031);

		PlayCard PlayCard032 = new PlayCard();
		PlayCard032.Set (32, "Coronation of Queen Elizabeth II", "Public Domain", "Cecil Beaton", 1953f, "");
		deck.Add(PlayCard032);

		PlayCard PlayCard033 = new PlayCard();
		PlayCard033.Set (33, "Nelson Mandela", "CC BY 2.0", "South Africa The Good News www.sagoodnews.co.za", 1918f, "");
		deck.Add(PlayCard033);

		PlayCard PlayCard034 = new PlayCard();
		PlayCard034.Set (34, "Fall of Berlin Wall", "CC BY-SA 3.0", "Yann", 1989f, "");
		deck.Add(PlayCard034);

		PlayCard PlayCard035 = new PlayCard();
		PlayCard035.Set (35, "Grey's Anatomy", "CC BY 2.0", "Mark Hillary", 2005f, "Shonda Rhimes");
		deck.Add(PlayCard035);

		PlayCard PlayCard036 = new PlayCard();
		// -3000 is a negative value of the same kind as the others, stored exactly as a float.
		PlayCard036.Set (36, "Condom", "CC BY-SA 3.0", "Flegmus", -3000f, "Egyptians");
		deck.Add(PlayCard036);

		PlayCard PlayCard037 = new PlayCard();
		PlayCard037.Set (37, "Jakob Roggeveen lands on Easter Island", "Public Domain", "Aurbina", 1722f, "Jacob Roggeveen");
		deck.Add(PlayCard037);

		PlayCard PlayCard038 = new PlayCard();
		PlayCard038.Set (38, "Writing", "CC BY-SA 3.0", "Antonio Litterio (Power of Words)", -3000f, "");
		deck.Add(PlayCard038);

		PlayCard PlayCard039 = new PlayCard();
		PlayCard039.Set (39, "Money", "CC BY-SA 3.0", "Classical Numismatic Group Inc. http://www.cngcoins.com", -650f, "");
		deck.Add(PlayCard039);

		PlayCard PlayCard040 = new PlayCard();
		PlayCard040.Set (40, "Typewriter", "CC0", "Anonimski", 1714f, "Henry Mill");
		deck.Add(PlayCard040);

		PlayCard PlayCard041 = new PlayCard();
		PlayCard041.Set (41, "Soap", "CC BY 2.5", "Malene", -4000f, "Sumerian language");
		deck.Add(PlayCard041);

		PlayCard PlayCard042 = new PlayCard();
		PlayCard042.Set (42, "Classic Maya collapse", "Public Domain", "Frederick Catherwood", 900f, "");
		deck.Add(PlayCard042);

		PlayCard PlayCard043 = new PlayCard();
		PlayCard043.Set (43, "Fireworks", "Public Domain", " www.pdphoto.org", -700f, "China");
		deck.Add(PlayCard043);

		PlayCard PlayCard044 = new PlayCard();
		PlayCard044.Set (44, "Sundial", "CC BY-SA 3.0", "SEWilco", -1500f, "Babylonia");
		deck.Add(PlayCard044);

		PlayCard PlayCard045 = new PlayCard();
		PlayCard045.Set (45, "Telescope", "CC BY-SA 2.0", "Solipsist (Andrew Dunn) - www.photosite12.example", 1609f, "Galileo Galilei");
		deck.Add(PlayCard045);

		PlayCard PlayCard046 = new PlayCard();
		PlayCard046.Set (46, "Cotton candy", "CC BY-SA 3.0", "FocalPoint", 1897f, "William Morrison - John C. Wharton");
		deck.Add(PlayCard046);

		PlayCard PlayCard047 = new PlayCard();
		PlayCard047.Set (47, "Flying disc", "Public Domain", "Petey21", 1948f, "Walter Frederick Morrison");
		deck.Add(PlayCard047);

		PlayCard PlayCard048 = new PlayCard();
		PlayCard048.Set (48, "Can opener", "Public Domain", "", 1870f, "William Lyman ");
		deck.Add(PlayCard048);

		PlayCard PlayCard049 = new PlayCard();
		PlayCard049.Set (49, "Tin can", "CC BY-SA 3.0", "", 1810f, "Nicolas Appert");
		deck.Add(PlayCard049);

		PlayCard PlayCard050 = new PlayCard();
		PlayCard050.Set (50, "Basketball", "CC BY-SA 3.0", "Tonniedixon", 1891f, "James Naismith");
		deck.Add(PlayCard050);

		PlayCard PlayCard051 = new PlayCard();
		PlayCard051.Set (51, "K-Way", "CC BY-SA 3.0", "Blyngre", 1965f, "Léon-Claude Duhamel");
		deck.Add(PlayCard051);

		PlayCard PlayCard052 = new PlayCard();
		PlayCard052.Set (52, "Potato chip", "CC BY-SA 3.0", "", 1853f, "George Crum");
		deck.Add(PlayCard052);

		PlayCard PlayCard053 = new PlayCard();
		PlayCard053.Set (53, "Hundred Years' War", "Public Domain", "Jules Eugène Lenepveu", 1337f, "France - England");
		deck.Add(PlayCard053);

		PlayCard PlayCard054 = new PlayCard();
		PlayCard054.Set (54, "Taiping Rebellion", "Public Domain", "The Grosvenor House Antiques Fair", 1851f, "Qing dynasty");
		deck.Add(PlayCard054);

		PlayCard PlayCard055 = new PlayCard();
		PlayCard055.Set (55, "Coffeemaker", "CC BY 3.0", "Imm808", 1800f, "De Belloy");
		deck.Add(PlayCard055);

		PlayCard PlayCard056 = new PlayCard();
		PlayCard056.Set (56, "Hot air balloon", "Public Domain", "Ske", 1782f, "Montgolfier brothers");
		deck.Add(PlayCard056);

		PlayCard PlayCard057 = new PlayCard();
		PlayCard057.Set (57, "Roller skates", "CC BY-SA 3.0", "The Children's Museum of Indianapolis", 1760f, "John Joseph Merlin");
		deck.Add(PlayCard057);

		PlayCard PlayCard058 = new PlayCard();
		// -8000 is the lowest value in the free event deck.
		PlayCard058.Set (58, "Agriculture", "CC BY-SA 3.0", "Merbabu", -8000f, "");
		deck.Add(PlayCard058);

		PlayCard PlayCard059 = new PlayCard();
		PlayCard059.Set (59, "Ancient Olympic Games", "CC BY-SA 4.0", "Livioandronico2013 ", -776f, "");
		deck.Add(PlayCard059);

		PlayCard PlayCard060 = new PlayCard();
		PlayCard060.Set (60, "Iliad", "Public Domain", "Bibi Saint-Pol", -800f, "Homer");
		// The free event deck ends at 60 cards.
		deck.Add(PlayCard060);




	}

	/// <summary>
	/// Appends event IDs 61 to 150. Like the other full builders, it relies on deck already holding
	/// the free cards.
	/// </summary>
	void CreateDeckFullDateVersion () {
		
		PlayCard PlayCard061 = new PlayCard();
		PlayCard061.Set (61, "Founding of Rome", "Public Domain", "Wolpertinger - scan from Emmanuel Müller-Baden", -753f, "Romulus and Remus");
		deck.Add(PlayCard061);

		PlayCard PlayCard062 = new PlayCard();
		PlayCard062.Set (62, "Assassination of Julius Caesar", "Public Domain", "Karl von Piloty", -44f, "");
		deck.Add(PlayCard062);

		PlayCard PlayCard063 = new PlayCard();
		// -5 shows that small negative values are stored in the same single number slot.
		PlayCard063.Set (63, "Jesus Christ", "Public Domain", "Carl Heinrich Bloch", -5f, "");
		deck.Add(PlayCard063);

		PlayCard PlayCard064 = new PlayCard();
		PlayCard064.Set (64, "Decline of the Roman Empire", "Public Domain", "Thomas Cole", 476f, "");
		deck.Add(PlayCard064);

		PlayCard PlayCard065 = new PlayCard();
		PlayCard065.Set (65, "Islam", "Public Domain", "Kbolino", 622f, "Muhammad");
		deck.Add(PlayCard065);

		PlayCard PlayCard066 = new PlayCard();
		PlayCard066.Set (66, "Coronation of Charlemagne", "Public Domain", "Albrecht Dürer - The Yorck Project: 10.000 Meisterwerke der Malerei", 800f, "");
		deck.Add(PlayCard066);

		PlayCard PlayCard067 = new PlayCard();
		PlayCard067.Set (67, "Treaty of Verdun", "Public Domain", "Chaillot", 843f, "Charles the Bald - Lothair I - Louis the German");
		deck.Add(PlayCard067);

		PlayCard PlayCard068 = new PlayCard();
		PlayCard068.Set (68, "Tenochtitlan", "Public Domain", "", 1325f, "Aztec");
		deck.Add(PlayCard068);

		PlayCard PlayCard069 = new PlayCard();
		PlayCard069.Set (69, "Fall of Constantinople", "Public Domain", "Fausto Zonaro - www.insecula.com", 1453f, "");
		deck.Add(PlayCard069);

		PlayCard PlayCard070 = new PlayCard();
		PlayCard070.Set (70, "United States Declaration of Independence", "Public Domain", "John Trumbull", 1776f, "Thomas Jefferson");
		deck.Add(PlayCard070);

		PlayCard PlayCard071 = new PlayCard();
		PlayCard071.Set (71, "French Revolution", "Public Domain", "Jean-Pierre Houël - Bibliothèque nationale de France", 1789f, "");
		deck.Add(PlayCard071);

		PlayCard PlayCard072 = new PlayCard();
		PlayCard072.Set (72, "Attack on Pearl Harbor", "Public Domain", "Official U.S. Navy photograph NH 50930", 1941f, "");
		deck.Add(PlayCard072);

		PlayCard PlayCard073 = new PlayCard();
		PlayCard073.Set (73, "Incandescent light bulb", "CC BY-SA 3.0", "Ulfbastel", 1879f, "Thomas Edison");
		deck.Add(PlayCard073);

		PlayCard PlayCard074 = new PlayCard();
		PlayCard074.Set (74, "Vaccine for rabies", "Public Domain", "Albert Edelfelt — paintingiant.com", 1885f, "Louis Pasteur");
		deck.Add(PlayCard074);

		PlayCard PlayCard075 = new PlayCard();
		PlayCard075.Set (75, "Discovery of the South Pole", "Public Domain", "nla.gov.au", 1911f, "Roald Amundsen");
		deck.Add(PlayCard075);

		PlayCard PlayCard076 = new PlayCard();
		PlayCard076.Set (76, "World War I", "Public Domain", "John Warwick Brooke", 1914f, "");
		deck.Add(PlayCard076);

		PlayCard PlayCard077 = new PlayCard();
		PlayCard077.Set (77, "Russian Revolution", "Public Domain", "", 1917f, "");
		deck.Add(PlayCard077);

		PlayCard PlayCard078 = new PlayCard();
		PlayCard078.Set (78, "World War II", "Public Domain", "Australian War Memorial", 1939f, "");
		deck.Add(PlayCard078);

		PlayCard PlayCard079 = new PlayCard();
		PlayCard079.Set (79, "Indian independence", "Public Domain", "No 9 Army Film & Photographic Unit - Through My Eyes", 1947f, "");
		deck.Add(PlayCard079);

		PlayCard PlayCard080 = new PlayCard();
		PlayCard080.Set (80, "Apollo 11", "Public Domain", "NASA", 1969f, "Neil Armstrong");
		deck.Add(PlayCard080);

		PlayCard PlayCard081 = new PlayCard();
		PlayCard081.Set (81, "First animal launched into orbit", "CC BY-SA 3.0", "Stamps of Hungary", 1957f, "Laika");
		deck.Add(PlayCard081);

		PlayCard PlayCard082 = new PlayCard();
		PlayCard082.Set (82, "Abolition of apartheid", "CC BY-SA 3.0", "Paul Weinberg", 1991f, "Nelson Mandela");
		deck.Add(PlayCard082);

		PlayCard PlayCard083 = new PlayCard();
		PlayCard083.Set (83, "September 11 attacks", "CC BY-SA 3.0", "Jeffmock", 2001f, "");
		deck.Add(PlayCard083);

		PlayCard PlayCard084 = new PlayCard();
		PlayCard084.Set (84, "E.T. the Extra-Terrestrial", "Public Domain", "TheCuriousGnome", 1982f, "Steven Spielberg");
		deck.Add(PlayCard084);

		PlayCard PlayCard085 = new PlayCard();
		PlayCard085.Set (85, "Snow White and the Seven Dwarfs", "Public Domain", "Walt Disney Productions", 1937f, "David Hand");
		deck.Add(PlayCard085);

		PlayCard PlayCard086 = new PlayCard();
		PlayCard086.Set (86, "Mickey Mouse", "Public Domain", "Walt Disney Productions - Animated short film The Mad Doctor", 1928f, "Walt Disney");
		deck.Add(PlayCard086);

		PlayCard PlayCard087 = new PlayCard();
		PlayCard087.Set (87, "Carmen", "CC BY 3.0", "Luigi Caputo — Salzburger Festspiele", 1875f, "Georges Bizet");
		deck.Add(PlayCard087);

		PlayCard PlayCard088 = new PlayCard();
		PlayCard088.Set (88, "Coca-Cola", "Public Domain", "The Coca-Cola Company — Brands of the World", 1886f, "John Pemberton");
		deck.Add(PlayCard088);

		PlayCard PlayCard089 = new PlayCard();
		PlayCard089.Set (89, "Dynamite", "CC BY 3.0", "Olecrab", 1866f, "Alfred Nobel");
		deck.Add(PlayCard089);

		PlayCard PlayCard090 = new PlayCard();
		PlayCard090.Set (90, "Beer", "CC BY-SA 3.0", "", -6000f, "Sumerian language");
		deck.Add(PlayCard090);

		PlayCard PlayCard091 = new PlayCard();
		PlayCard091.Set (91, "Bikini", "CC BY-SA 2.0", "cmaccubbin - Sand show", 1946f, "Louis Réard");
		deck.Add(PlayCard091);

		PlayCard PlayCard092 = new PlayCard();
		PlayCard092.Set (92, "Corn flakes", "GFDL 1.2", "fir0002 - photosite13.example", 1894f, "John Harvey Kellogg");
		deck.Add(PlayCard092);

		PlayCard PlayCard093 = new PlayCard();
		PlayCard093.Set (93, "Jeans", "Public Domain", "Honeyhuyue", 1873f, "Levi Strauss - Jacob Davis");
		deck.Add(PlayCard093);

		PlayCard PlayCard094 = new PlayCard();
		PlayCard094.Set (94, "Loch Ness Monster", "CC BY-SA 3.0", "StaraBlazkova", 565f, "Columba");
		deck.Add(PlayCard094);

		PlayCard PlayCard095 = new PlayCard();
		PlayCard095.Set (95, "Edward Teach (Blackbeard)", "CC BY-SA 3.0", "BrokenSphere", 1680f, "");
		deck.Add(PlayCard095);

		PlayCard PlayCard096 = new PlayCard();
		PlayCard096.Set (96, "Leonardo da Vinci", "Public Domain", "", 1452f, "");
		deck.Add(PlayCard096);

		PlayCard PlayCard097 = new PlayCard();
		PlayCard097.Set (97, "Ferrari", "CC BY-SA 2.0 de", "Spurzem", 1947f, "Enzo Ferrari");
		deck.Add(PlayCard097);

		PlayCard PlayCard098 = new PlayCard();
		PlayCard098.Set (98, "Mercedes-Benz", "Public Domain", "", 1926f, "Karl Benz - Gottlieb Daimler");
		deck.Add(PlayCard098);

		PlayCard PlayCard099 = new PlayCard();
		PlayCard099.Set (99, "Sushi", "CC BY-SA 3.0", "Japanexperterna.se", -450f, "");
		deck.Add(PlayCard099);

		PlayCard PlayCard100 = new PlayCard();
		PlayCard100.Set (100, "Edo period", "Public Domain", "Kan? Tan'y? - Osaka Castle main tower", 1603f, "Tokugawa Ieyasu");
		deck.Add(PlayCard100);

		PlayCard PlayCard101 = new PlayCard();
		PlayCard101.Set (101, "Second Sino-Japanese War", "Public Domain", "Ministry of the Navy - 平塚柾緖 (Masao Hiratsuka)", 1937f, "");
		deck.Add(PlayCard101);

		PlayCard PlayCard102 = new PlayCard();
		PlayCard102.Set (102, "Thriller", "CC BY 2.0", "Vectorportal", 1982f, "Michael Jackson");
		deck.Add(PlayCard102);

		PlayCard PlayCard103 = new PlayCard();
		PlayCard103.Set (103, "Yesterday", "Public Domain", "Inductiveload", 1965f, "The Beatles");
		deck.Add(PlayCard103);

		PlayCard PlayCard104 = new PlayCard();
		PlayCard104.Set (104, "Assassination of John F. Kennedy", "Public Domain", "Walt Cisco Dallas Morning News", 1963f, "");
		deck.Add(PlayCard104);

		PlayCard PlayCard105 = new PlayCard();
		PlayCard105.Set (105, "Internet", "CC BY-SA 3.0", "Hugovanmeijeren", 1969f, "University of California (Los Angeles)");
		deck.Add(PlayCard105);

		PlayCard PlayCard106 = new PlayCard();
		PlayCard106.Set (106, "GPS", "Public Domain", "", 1978f, "United States Department of Defense");
		deck.Add(PlayCard106);

		PlayCard PlayCard107 = new PlayCard();
		PlayCard107.Set (107, "Rubik's Cube", "CC BY-SA 3.0", "Booyabazooka", 1974f, "Ernő Rubik");
		deck.Add(PlayCard107);

		PlayCard PlayCard108 = new PlayCard();
		PlayCard108.Set (108, "Cold War", "Public Domain", "", 1947f, "");
		deck.Add(PlayCard108);

		PlayCard PlayCard109 = new PlayCard();
		PlayCard109.Set (109, "I have a dream", "Public Domain", "National Archives and Records Administration", 1963f, "Martin Luther King Jr.");
		deck.Add(PlayCard109);

		PlayCard PlayCard110 = new PlayCard();
		PlayCard110.Set (110, "Abraham Lincoln", "Public Domain", "Alexander Gardner - www.britannica.com", 1809f, "");
		deck.Add(PlayCard110);

		PlayCard PlayCard111 = new PlayCard();
		PlayCard111.Set (111, "Dolly (sheep)", "CC BY-SA 2.0", "Toni Barros from São Paulo Brasil", 1996f, "Keith Campbell - Ian Wilmut");
		deck.Add(PlayCard111);

		PlayCard PlayCard112 = new PlayCard();
		PlayCard112.Set (112, "Catapult", "CC BY-SA 3.0", "", -500f, "");
		deck.Add(PlayCard112);

		PlayCard PlayCard113 = new PlayCard();
		PlayCard113.Set (113, "Game Boy", "Public Domain", "Evan-Amos", 1989f, "Nintendo");
		deck.Add(PlayCard113);

		PlayCard PlayCard114 = new PlayCard();
		PlayCard114.Set (114, "Barack Obama", "Public Domain", "Official White House Photo by Pete Souza", 1961f, "");
		deck.Add(PlayCard114);

		PlayCard PlayCard115 = new PlayCard();
		PlayCard115.Set (115, "Robin Hood legend", "Public Domain", "Louis Rhead", 1377f, "William Langland");
		deck.Add(PlayCard115);

		PlayCard PlayCard116 = new PlayCard();
		PlayCard116.Set (116, "Destruction of Pompeii", "Public Domain", "Karl Briullov", 79f, "");
		deck.Add(PlayCard116);

		PlayCard PlayCard117 = new PlayCard();
		PlayCard117.Set (117, "Stethoscope", "Public Domain", "Sonarpulse - origenal:Huji", 1816f, "René Laennec");
		deck.Add(PlayCard117);

		PlayCard PlayCard118 = new PlayCard();
		PlayCard118.Set (118, "Nutella", "CC BY-SA 3.0", "A. Kniesel", 1964f, "Pietro Ferrero");
		deck.Add(PlayCard118);

		PlayCard PlayCard119 = new PlayCard();
		PlayCard119.Set (119, "Poker Face", "CC BY 2.0", "John Robert Charlton", 2008f, "Lady Gaga");
		deck.Add(PlayCard119);

		PlayCard PlayCard120 = new PlayCard();
		PlayCard120.Set (120, "Floppy disk", "Public Domain", "George Chernilevsky", 1967f, "IBM");
		deck.Add(PlayCard120);

		PlayCard PlayCard121 = new PlayCard();
		// -7.0e+07f is written in exponent form and is exact as a float, being a multiple of 8 at
		// this size. Its default ToString output is also in exponent form, -7E+07.
		PlayCard121.Set (121, "Tyrannosaurus rex", "CC BY-SA 3.0", "Durbed - durbed.deviantart.com", -7.0e+07f, "");
		deck.Add(PlayCard121);

		PlayCard PlayCard122 = new PlayCard();
		PlayCard122.Set (122, "One More Time", "CC BY 2.0", "Travis Rigel Lukas Hornung from Encinitas CA United States", 2000f, "Daft Punk");
		deck.Add(PlayCard122);

		PlayCard PlayCard123 = new PlayCard();
		PlayCard123.Set (123, "Forrest Gump", "CC BY-SA 3.0", "lakesbutta", 1994f, "Robert Zemeckis");
		deck.Add(PlayCard123);

		PlayCard PlayCard124 = new PlayCard();
		PlayCard124.Set (124, "Hamlet", "Public Domain", "Eugène Delacroix - The Yorck Project: 10.000 Meisterwerke der Malerei", 1603f, "William Shakespeare");
		deck.Add(PlayCard124);

		PlayCard PlayCard125 = new PlayCard();
		PlayCard125.Set (125, "The Prince", "Public Domain", "Santi di Tito", 1532f, "Niccolò Machiavelli");
		deck.Add(PlayCard125);

		PlayCard PlayCard126 = new PlayCard();
		PlayCard126.Set (126, "Sistine Chapel ceiling", "Public Domain", "Michel-Ange - Web Gallery of Art", 1508f, "Michelangelo");
		deck.Add(PlayCard126);

		PlayCard PlayCard127 = new PlayCard();
		PlayCard127.Set (127, "Protestantism", "Public Domain", "Lucas Cranach l'Ancien - gallerix.ru", 1517f, "Martin Luther");
		deck.Add(PlayCard127);

		PlayCard PlayCard128 = new PlayCard();
		PlayCard128.Set (128, "Violin", "CC BY-SA 3.0", "Frinck51", 1520f, "");
		deck.Add(PlayCard128);

		PlayCard PlayCard129 = new PlayCard();
		PlayCard129.Set (129, "Gengis Khan", "Public Domain", "", 1206f, "");
		deck.Add(PlayCard129);

		PlayCard PlayCard130 = new PlayCard();
		PlayCard130.Set (130, "Frozen", "Public Domain", "Wilson Bentley", 2013f, "Walt Disney Animation Studios");
		deck.Add(PlayCard130);

		PlayCard PlayCard131 = new PlayCard();
		PlayCard131.Set (131, "Nylon", "CC BY-SA 3.0", "", 1935f, "Wallace Carothers");
		deck.Add(PlayCard131);

		PlayCard PlayCard132 = new PlayCard();
		PlayCard132.Set (132, "Wind turbine", "CC BY-SA 4.0", "© Hans Hillewaert", 1888f, "Charles F. Brush");
		deck.Add(PlayCard132);

		PlayCard PlayCard133 = new PlayCard();
		PlayCard133.Set (133, "Nuclear power plant", "CC BY-SA 3.0", "Roland Zumbühl (Picswiss) Arlesheim (Picswiss project) ", 1951f, "Idaho National Laboratory");
		deck.Add(PlayCard133);

		PlayCard PlayCard134 = new PlayCard();
		PlayCard134.Set (134, "Mouse (computing)", "CC BY-SA 3.0", "Qurren", 1963f, "Douglas Engelbart");
		deck.Add(PlayCard134);

		PlayCard PlayCard135 = new PlayCard();
		PlayCard135.Set (135, "Amazon.com", "Public Domain", "", 1994f, "Jeff Bezos");
		deck.Add(PlayCard135);

		PlayCard PlayCard136 = new PlayCard();
		PlayCard136.Set (136, "Galileo Galilei", "Public Domain", "Giusto Sustermans - www.nmm.ac.uk", 1564f, "");
		deck.Add(PlayCard136);

		PlayCard PlayCard137 = new PlayCard();
		PlayCard137.Set (137, "Disneyland", "CC BY-SA 3.0", "Tuxyso", 1955f, "Walt Disney");
		deck.Add(PlayCard137);

		PlayCard PlayCard138 = new PlayCard();
		PlayCard138.Set (138, "Nail polish", "CC BY 2.0", "Zitona - www.flickr.com/photos/zitona", -3000f, "China");
		deck.Add(PlayCard138);

		PlayCard PlayCard139 = new PlayCard();
		PlayCard139.Set (139, "Airbag", "CC BY-SA 3.0", "DaimlerChrysler AG", 1953f, "John Hetrick");
		deck.Add(PlayCard139);

		PlayCard PlayCard140 = new PlayCard();
		PlayCard140.Set (140, "Gregorian calendar", "Public Domain", "E. Hulsius", 1582f, "Pope Gregory XIII");
		deck.Add(PlayCard140);

		PlayCard PlayCard141 = new PlayCard();
		PlayCard141.Set (141, "Kinder Surprise", "Public Domain", "Mysid", 1974f, "Pietro Ferrero");
		deck.Add(PlayCard141);

		PlayCard PlayCard142 = new PlayCard();
		PlayCard142.Set (142, "Leaning Tower of Pisa", "CC BY-SA 3.0", "Alkarex Malin äger", 1173f, "Bonanno Pisano");
		deck.Add(PlayCard142);

		PlayCard PlayCard143 = new PlayCard();
		PlayCard143.Set (143, "Eiffel Tower", "CC BY-SA 3.0", "Jiel Beaumadier (http://photosite6.example)", 1887f, "Gustave Eiffel");
		deck.Add(PlayCard143);

		PlayCard PlayCard144 = new PlayCard();
		PlayCard144.Set (144, "Braille", "Attribution via Wikimedia Commons", "DSC 4050-MR-Braille", 1825f, "Louis Braille");
		deck.Add(PlayCard144);

		PlayCard PlayCard145 = new PlayCard();
		PlayCard145.Set (145, "Tokyo Skytree", "CC BY 3.0", "KENPEI", 2008f, "Tadao Ando - Nikken Sekkei");
		deck.Add(PlayCard145);

		PlayCard PlayCard146 = new PlayCard();
		// 70 repeats the number used on the monument card of the same name, but the two decks are
		// never built together.
		PlayCard146.Set (146, "Colosseum", "CC BY-SA 2.5", "Diliff", 70f, "Vespasian");
		deck.Add(PlayCard146);

		PlayCard PlayCard147 = new PlayCard();
		PlayCard147.Set (147, "Lightning rod", "Public Domain", "M. G. Loppé — photolib.noaa.gov", 1752f, "Benjamin Franklin");
		deck.Add(PlayCard147);

		PlayCard PlayCard148 = new PlayCard();
		PlayCard148.Set (148, "Parthenon", "CC BY 2.0", "Steve Swayne", -447f, "Ictinus - Callicrates - Phidias");
		deck.Add(PlayCard148);

		PlayCard PlayCard149 = new PlayCard();
		PlayCard149.Set (149, "Hollywood Sign", "CC BY-SA 2.5", "Sten Rüdrich", 1923f, "Thomas Fisk Goff");
		deck.Add(PlayCard149);

		PlayCard PlayCard150 = new PlayCard();
		PlayCard150.Set (150, "Al Khazneh", "CC BY-SA 2.0", "Graham Racher from London UK derivative work: MrPanyGoff", -50f, "");
		// The event deck now holds 150 cards.
		deck.Add(PlayCard150);



	}


	/// <summary>
	/// Fills the twelve-slot roster for the Animals theme. Slot 0 stays null, and slots 1 to 11
	/// each get a PlayableCharacter. The last Set argument is true for slots 1 to 7 and false for 8
	/// to 11, the slots Start can unlock.
	/// </summary>
	void CreatePlayableCharactersAnimalVersion () {

		// Each call makes a new array, so calling again would discard any isUnlock changes Start
		// made to the previous one.
		playableCharactersList = new PlayableCharacter[12];

		PlayableCharacter PlayableCharacter001 = new PlayableCharacter ();
		PlayableCharacter001.Set ("Diana", "character001", "character001_big", "Wizcorp LLC", true);
		// Slots are written by explicit index, so the array position serves as the character
		// number. The default picks 1 to 4 point at the first four of these.
		playableCharactersList [1] = PlayableCharacter001;

		PlayableCharacter PlayableCharacter002 = new PlayableCharacter ();
		PlayableCharacter002.Set ("Rose", "character002", "character002_big", "Wizcorp LLC", true);
		playableCharactersList [2] = PlayableCharacter002;

		PlayableCharacter PlayableCharacter003 = new PlayableCharacter ();
		PlayableCharacter003.Set ("Tama", "character003", "character003_big", "Wizcorp LLC", true);
		playableCharactersList [3] = PlayableCharacter003;

		PlayableCharacter PlayableCharacter004 = new PlayableCharacter ();
		PlayableCharacter004.Set ("Zuberi", "character004", "character004_big", "Wizcorp LLC", true);
		playableCharactersList [4] = PlayableCharacter004;

		PlayableCharacter PlayableCharacter005 = new PlayableCharacter ();
		PlayableCharacter005.Set ("Dáinn", "character005", "character005_big", "Wizcorp LLC", true);
		playableCharactersList [5] = PlayableCharacter005;

		PlayableCharacter PlayableCharacter006 = new PlayableCharacter ();
		PlayableCharacter006.Set ("Hêra", "character006", "character006_big", "Wizcorp LLC", true);
		playableCharactersList [6] = PlayableCharacter006;

		PlayableCharacter PlayableCharacter007 = new PlayableCharacter ();
		PlayableCharacter007.Set ("Capella", "character007", "character007_big", "Wizcorp LLC", true);
		playableCharactersList [7] = PlayableCharacter007;

		PlayableCharacter PlayableCharacter008 = new PlayableCharacter ();
		// The first locked slot. Start sets isUnlock on it when hiddenCharacter1IsUnlocked is 1.
		PlayableCharacter008.Set ("Erzsébet", "character008", "character008_big", "Wizcorp LLC", false);
		playableCharactersList [8] = PlayableCharacter008;

		PlayableCharacter PlayableCharacter009 = new PlayableCharacter ();
		PlayableCharacter009.Set ("Gyges", "character009", "character009_big", "Wizcorp LLC", false);
		playableCharactersList [9] = PlayableCharacter009;

		PlayableCharacter PlayableCharacter010 = new PlayableCharacter ();
		// Slots 10 and 11 use characterBonus sprite names instead of the characterNNN pattern, and
		// all three roster builders give these two slots the same arguments.
		PlayableCharacter010.Set ("Minami", "characterBonus001", "characterBonus001_big", "Wizcorp LLC", false);
		playableCharactersList [10] = PlayableCharacter010;

		PlayableCharacter PlayableCharacter011 = new PlayableCharacter ();
		PlayableCharacter011.Set ("Nessie", "characterBonus002", "characterBonus002_big", "Secteur13", false);
		playableCharactersList [11] = PlayableCharacter011;


	}


	/// <summary>
	/// Same layout as the Animals roster, with different names: slot 0 null, slots 1 to 7 passed
	/// true, slots 8 to 11 passed false.
	/// </summary>
	void CreatePlayableCharactersMonumentsVersion () {

		// A fresh array again, so the unlock pass in Start must come after this builder.
		playableCharactersList = new PlayableCharacter[12];

		PlayableCharacter PlayableCharacter001 = new PlayableCharacter ();
		PlayableCharacter001.Set ("Yu", "character001", "character001_big", "Wizcorp LLC",true);
		playableCharactersList [1] = PlayableCharacter001;

		PlayableCharacter PlayableCharacter002 = new PlayableCharacter ();
		PlayableCharacter002.Set ("Celer", "character002", "character002_big", "Wizcorp LLC",true);
		playableCharactersList [2] = PlayableCharacter002;

		PlayableCharacter PlayableCharacter003 = new PlayableCharacter ();
		PlayableCharacter003.Set ("Filippo", "character003", "character003_big", "Wizcorp LLC",true);
		playableCharactersList [3] = PlayableCharacter003;

		PlayableCharacter PlayableCharacter004 = new PlayableCharacter ();
		PlayableCharacter004.Set ("Daidalos", "character004", "character004_big", "Wizcorp LLC",true);
		playableCharactersList [4] = PlayableCharacter004;

		PlayableCharacter PlayableCharacter005 = new PlayableCharacter ();
		PlayableCharacter005.Set ("David", "character005", "character005_big", "Wizcorp LLC",true);
		playableCharactersList [5] = PlayableCharacter005;

		PlayableCharacter PlayableCharacter006 = new PlayableCharacter ();
		PlayableCharacter006.Set ("Alexey", "character006", "character006_big", "Wizcorp LLC",true);
		playableCharactersList [6] = PlayableCharacter006;

		PlayableCharacter PlayableCharacter007 = new PlayableCharacter ();
		PlayableCharacter007.Set ("Alexandra", "character007", "character007_big", "Wizcorp LLC",true);
		playableCharactersList [7] = PlayableCharacter007;

		PlayableCharacter PlayableCharacter008 = new PlayableCharacter ();
		// Slot 8, unlocked by hiddenCharacter1IsUnlocked.
		PlayableCharacter008.Set ("Ursula", "character008", "character008_big", "Wizcorp LLC",false);
		playableCharactersList [8] = PlayableCharacter008;

		PlayableCharacter PlayableCharacter009 = new PlayableCharacter ();
		PlayableCharacter009.Set ("Kallikrates", "character009", "character009_big", "Wizcorp LLC",false);
		playableCharactersList [9] = PlayableCharacter009;

		PlayableCharacter PlayableCharacter010 = new PlayableCharacter ();
		// The bonus slots repeat the Animals entries exactly.
		PlayableCharacter010.Set ("Minami", "characterBonus001", "characterBonus001_big", "Wizcorp LLC", false);
		playableCharactersList [10] = PlayableCharacter010;

		PlayableCharacter PlayableCharacter011 = new PlayableCharacter ();
		PlayableCharacter011.Set ("Nessie", "characterBonus002", "characterBonus002_big", "Secteur13", false);
		playableCharactersList [11] = PlayableCharacter011;


	}


	/// <summary>
	/// The Dates roster uses the same slot layout and the same locked range, 8 to 11, as the other
	/// two builders.
	/// </summary>
	void CreatePlayableCharactersDatesVersion () {

		// Slot 0 of this new array stays null as well.
		playableCharactersList = new PlayableCharacter[12];

		PlayableCharacter PlayableCharacter001 = new PlayableCharacter ();
		PlayableCharacter001.Set ("Spartacus", "character001", "character001_big", "Wizcorp LLC",true);
		playableCharactersList [1] = PlayableCharacter001;

		PlayableCharacter PlayableCharacter002 = new PlayableCharacter ();
		PlayableCharacter002.Set ("Sun", "character002", "character002_big", "Wizcorp LLC",true);
		playableCharactersList [2] = PlayableCharacter002;

		PlayableCharacter PlayableCharacter003 = new PlayableCharacter ();
		PlayableCharacter003.Set ("Edward", "character003", "character003_big", "Wizcorp LLC",true);
		playableCharactersList [3] = PlayableCharacter003;

		PlayableCharacter PlayableCharacter004 = new PlayableCharacter ();
		PlayableCharacter004.Set ("Aurore", "character004", "character004_big", "Wizcorp LLC",true);
		playableCharactersList [4] = PlayableCharacter004;

		PlayableCharacter PlayableCharacter005 = new PlayableCharacter ();
		PlayableCharacter005.Set ("Pelayo", "character005", "character005_big", "Wizcorp LLC",true);
		playableCharactersList [5] = PlayableCharacter005;

		PlayableCharacter PlayableCharacter006 = new PlayableCharacter ();
		PlayableCharacter006.Set ("Jeanne", "character006", "character006_big", "Wizcorp LLC",true);
		playableCharactersList [6] = PlayableCharacter006;

		PlayableCharacter PlayableCharacter007 = new PlayableCharacter ();
		PlayableCharacter007.Set ("Arthur", "character007", "character007_big", "Wizcorp LLC",true);
		playableCharactersList [7] = PlayableCharacter007;

		PlayableCharacter PlayableCharacter008 = new PlayableCharacter ();
		// The first locked slot of this roster.
		PlayableCharacter008.Set ("Siegfried", "character008", "character008_big", "Wizcorp LLC",false);
		playableCharactersList [8] = PlayableCharacter008;

		PlayableCharacter PlayableCharacter009 = new PlayableCharacter ();
		PlayableCharacter009.Set ("Anne", "character009", "character009_big", "Wizcorp LLC",false);
		playableCharactersList [9] = PlayableCharacter009;

		PlayableCharacter PlayableCharacter010 = new PlayableCharacter ();
		// The bonus slots again match the other themes.
		PlayableCharacter010.Set ("Minami", "characterBonus001", "characterBonus001_big", "Wizcorp LLC", false);
		playableCharactersList [10] = PlayableCharacter010;

		PlayableCharacter PlayableCharacter011 = new PlayableCharacter ();
		PlayableCharacter011.Set ("Nessie", "characterBonus002", "characterBonus002_big", "Secteur13", false);
		playableCharactersList [11] = PlayableCharacter011;


	}


	/// <summary>
	/// Returns one data value of a card as text. It finds the card whose cardId equals showCardID,
	/// reads cardDataList at comparedDataSelectedID, converts the value to imperial units when the
	/// matching toggle is 1, and formats the result. The ID must exist in the current deck: Find
	/// returns null for an unknown ID, and the index read on the next line then throws.
	/// </summary>
	public static string ShowCardData (int showCardID) {

		// List.Find scans the deck from the front and returns the first match, so a lookup can
		// touch up to 150 cards, and a repeated ID would resolve to the earliest card.
		PlayCard showedCard = deck.Find(delegate(PlayCard cardToFind) {
			return cardToFind.cardId == showCardID; } );

		// The option value is used directly as the list index, so comparedDataSelectedID must be
		// within cardDataList's bounds for every card in the deck.
		float showedCardDataFloat = showedCard.cardDataList [comparedDataSelectedID];

		// The & operator on two bools evaluates both sides and gives the same result as &&. Data
		// index 1 under umInIn becomes feet on Monuments and inches on every other theme.
		if (comparedDataSelectedID == 1 & umInIn == 1) {
			if (gameTheme == "Monuments") {
				showedCardDataFloat *= mToFt;
				// Rounds to two decimals by scaling: 324 × 3.28084 = 1063.00216, then × 100 =
				// 106300.216, rounded to 106300, then ÷ 100 = 1063.
				showedCardDataFloat = Mathf.Round (showedCardDataFloat * 100) / 100;
			} else {
				// For example, 400 × 0.39370078 = 157.480312, then 15748.0312, rounded to 15748,
				// giving 157.48.
				showedCardDataFloat *= cmToIn;
				showedCardDataFloat = Mathf.Round (showedCardDataFloat * 100) / 100;
			}
		}

		// Weight branch: 280 × 2.2046225 = 617.2943, then 61729.43, rounded to 61729, giving
		// 617.29.
		if (comparedDataSelectedID == 2 & umInLbs == 1) {
			showedCardDataFloat *= kgToLbs;
			showedCardDataFloat = Mathf.Round (showedCardDataFloat * 100) / 100;
		}

		// Speed branch: 120 × 0.6213712 = 74.564544, then 7456.4544, rounded to 7456, giving
		// 74.56. Each branch tests a different index, so at most one can apply.
		if (comparedDataSelectedID == 3 & umInMph == 1) {
			showedCardDataFloat *= kmToM;
			showedCardDataFloat = Mathf.Round (showedCardDataFloat * 100) / 100;
		}

		// Unconverted values skip rounding and print as stored. float ToString follows the current
		// culture, so the decimal separator depends on the device locale, e.g. 157,48 under a
		// comma-decimal locale.
		string showedCardDataString = showedCardDataFloat.ToString ();

		return showedCardDataString;
	}



	/// <summary>
	/// Moves the two theme buttons that do not belong to the running theme into fixed positions,
	/// and leaves the running theme's own button where the scene placed it. It is public and
	/// static, so other code can call it, but each button it moves must be findable by name in the
	/// scene at that moment.
	/// </summary>
	public static void ShowGamesAds () {

		// GameObject.Find searches active objects by name and returns null when none matches. All
		// three lookups run whatever the theme, though each case uses only two of the results.
		GameObject adCrazyLinesAnimals = GameObject.Find("ButtonCrazyLinesAnimals");
		GameObject adCrazyLinesMonuments = GameObject.Find("ButtonCrazyLinesMonuments");
		GameObject adCrazyLinesEvents = GameObject.Find("ButtonCrazyLinesEvents");

		// Each case places the two remaining buttons in the order animals, monuments, events,
		// skipping the current theme. The first one goes to y 135 and the second to y -10, both at
		// x -183.
		switch (gameTheme) {
		case "Animals":
			// localPosition is copied into a local Vector3, edited and written back, because
			// Vector3 is a struct and assigning .x directly on the property is not allowed.
			Vector3 posAdCrazyLinesMonuments1 = adCrazyLinesMonuments.transform.localPosition;
			posAdCrazyLinesMonuments1.x = -183;
			posAdCrazyLinesMonuments1.y = 135;
			adCrazyLinesMonuments.transform.localPosition = posAdCrazyLinesMonuments1;

			Vector3 posAdCrazyLinesEvents1 = adCrazyLinesEvents.transform.localPosition;
			posAdCrazyLinesEvents1.x = -183;
			posAdCrazyLinesEvents1.y = -10;
			adCrazyLinesEvents.transform.localPosition = posAdCrazyLinesEvents1;
			break;
		case "Monuments":
			// The Monuments case moves the animals button into the upper slot.
			Vector3 posAdCrazyLinesAnimals2 = adCrazyLinesAnimals.transform.localPosition;
			posAdCrazyLinesAnimals2.x = -183;
			posAdCrazyLinesAnimals2.y = 135;
			adCrazyLinesAnimals.transform.localPosition = posAdCrazyLinesAnimals2;

			Vector3 posAdCrazyLinesEvents2 = adCrazyLinesEvents.transform.localPosition;
			posAdCrazyLinesEvents2.x = -183;
			posAdCrazyLinesEvents2.y = -10;
			adCrazyLinesEvents.transform.localPosition = posAdCrazyLinesEvents2;
			break;
		case "Dates":
			// The Dates case moves the animals button up and the monuments button into the lower
			// slot.
			Vector3 posAdCrazyLinesAnimals3 = adCrazyLinesAnimals.transform.localPosition;
			posAdCrazyLinesAnimals3.x = -183;
			posAdCrazyLinesAnimals3.y = 135;
			adCrazyLinesAnimals.transform.localPosition = posAdCrazyLinesAnimals3;

			Vector3 posAdCrazyLinesMonuments3 = adCrazyLinesMonuments.transform.localPosition;
			posAdCrazyLinesMonuments3.x = -183;
			posAdCrazyLinesMonuments3.y = -10;
			adCrazyLinesMonuments.transform.localPosition = posAdCrazyLinesMonuments3;
			break;
		}
	}

}
