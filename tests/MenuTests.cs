/*
 * Drives the menu scenes through the Game harness: each test starts a game, feeds text commands
 * such as click, set, center, wait and show to Do, then asserts on the positions, texts, rendered
 * properties and saved preferences the harness reports back. A choice on a checkbox or popup is
 * made as a set command on the control followed by a click on its button, and the later assertions
 * depend on both steps. Some tests build a second Game on the first one's prefs to check that a
 * choice is still there after a restart.
 */
using System.Linq;
using Xunit;

public class MenuTests {
	[Fact]
	public void MainMenuShowsTheNoteOnceAndOpensTheChosenMode () {
		// At start the note window sits at (0, -78, 0) and the menu at (-4000, 0, 0); clicking
		// NoteOK moves the menu to the note's position.
		Game game = Game.Started();
		Assert.Equal("(0, -78, 0)", game.Position("NoteWindow"));
		Assert.Equal("(-4000, 0, 0)", game.Position("MenuWindow"));
		game.Do("click NoteOK");
		Assert.Equal("(0, -78, 0)", game.Position("MenuWindow"));
		// Clicking a mode button inside the solo window sets that window's description and
		// play-button texts, which are read below.
		game.Do("click DisplaySoloWindow", "click Mode02Button");
		Assert.Equal("(0, -78, 0)", game.Position("SoloWindow"));
		Assert.StartsWith("Crazylines: drop your card", game.Text("FullVersionButtonSoloText"));
		Assert.Equal("Play", game.Text("ButtonPlaySoloText"));
		// Going back and opening the multiplayer window moves the solo window to (-4000, 0, 0), so
		// only one mode window holds the shown position.
		game.Do("click ReturnToMenuWindow", "click DisplayMultiWindow", "click Mode04Button");
		Assert.Equal("(-4000, 0, 0)", game.Position("SoloWindow"));
		Assert.StartsWith("Multiplayer line", game.Text("FullVersionButtonMultiText"));
		// Do returns the output of the commands it ran; here a line naming scene Mode04Menu is
		// expected from PlayButton.
		Assert.Contains("scene: Mode04Menu", game.Do("click PlayButton"));

		// On the second visit to the menu the note window is not back at (0, -78, 0).
		game.Do("click GoToMenu");
		Assert.NotEqual("(0, -78, 0)", game.Position("NoteWindow"));
		// On the default platform none of these buttons is reported inactive; the platform theory
		// below expects the opposite.
		Assert.DoesNotContain("inactive", game.Do("show FullVersionButton BestScoresButton1 ButtonSocial"));
		// RatingOK must both print an open-URL line and save alreadyRated as 1.
		Assert.Contains("open URL: https://play.google.com/store/apps/details?id=ANDROID_APP_ID_EVENTS\n", game.Do("click RatingOK"));
		Assert.Equal("1", game.Saved("alreadyRated"));
		// RatingLater resets the counter gameNumberSinceRatingRequest to 0.
		game.Do("click RatingLater");
		Assert.Equal("0", game.Saved("gameNumberSinceRatingRequest"));
		// Four clicks go through one Do call, so the expected text is the three URL lines in click
		// order followed by quit; changing the order of the arguments changes the output.
		Assert.Equal("open URL: https://play.google.com/store/apps/details?id=com.example.NessieOdysseus\n"
			+ "open URL: https://play.google.com/store/apps/details?id=com.example.CrazylinesAnimals\n"
			+ "open URL: https://play.google.com/store/apps/details?id=com.example.CrazylinesEventsPremium\n"
			+ "quit\n", game.Do("click NessieOdysseusAdd", "click CrazylinesAnimalsFreeAdd", "click FullVersionAdd", "click QuitGame"));
	}

	[Theory]
	[InlineData("WP8Player")]
	[InlineData("MetroPlayerX86")]
	public void WindowsPhoneAndStoreHaveNoBestScoreNorSocialButtons (string platform) {
		// The platform is switched before GoToMenu, so these buttons are checked on a menu opened
		// under that platform.
		Game game = Game.Started();
		game.Do("platform " + platform, "click GoToMenu");
		foreach (string button in new[] { "BestScoresButton1", "BestScoresButton2", "BestScoresButton3", "ButtonSocial" }) {
			// StartsWith checks the first line of the show output, which takes the form "name:
			// active" or "name: inactive".
			Assert.StartsWith(button + ": inactive", game.Do("show " + button));
		}
	}

	[Fact]
	public void RulesPagesTurnBetweenTheirEnds () {
		Game game = Game.Started();
		// Rules001 opens the first page, on which PageBefore sits at (-4190, 0, 0).
		game.Do("click GoToRulesMenu", "click Rules001");
		Assert.Equal("(-4190, 0, 0)", game.Position("ButtonPageBefore"));
		// Six PageNext clicks reach the last page, so the rules have seven pages: there PageNext
		// moves to (-4190, 0, 0) and PageBefore to (-190, 0, 0).
		game.Do(Enumerable.Repeat("click PageNext", 6).ToArray());
		Assert.StartsWith("Face to face", game.Text("RulesText"));
		Assert.Equal("(-4190, 0, 0)", game.Position("ButtonPageNext"));
		Assert.Equal("(-190, 0, 0)", game.Position("ButtonPageBefore"));
		// Six PageBefore clicks lead back to the first page with the buttons swapped back:
		// PageBefore at -4190 and PageNext at 190.
		game.Do(Enumerable.Repeat("click PageBefore", 6).ToArray());
		Assert.StartsWith("Crazylines Events", game.Text("RulesText"));
		Assert.Equal("(-4190, 0, 0)", game.Position("ButtonPageBefore"));
		Assert.Equal("(190, 0, 0)", game.Position("ButtonPageNext"));
		// ImportantNote and Credit001 jump straight to their pages; the note page gets no
		// PageNext.
		game.Do("click ImportantNote");
		Assert.StartsWith("Important: the years", game.Text("RulesText"));
		Assert.Equal("(-4190, 0, 0)", game.Position("ButtonPageNext"));
		game.Do("click Credit001");
		Assert.StartsWith("Credits", game.Text("RulesText"));
	}

	[Fact]
	public void CardListShowsTheCentredEvent () {
		Game game = Game.Started();
		// The wait comes after centring so that the detail panel is read only after 0.1 s of game
		// time has run.
		game.Do("click GoToCardsListMenu", "center 0003PlayCard", "wait 0.1");
		// Grid holds 60 cards whose names are four-digit ids 0001 to 0060 followed by PlayCard, in
		// that order.
		Assert.Equal(Enumerable.Range(1, 60).Select(id => id.ToString("0000") + "PlayCard"), game.Children("Grid"));
		Assert.Equal("Discovery of the Americas", game.Text("DetailedCardName"));
		Assert.Equal("1492", game.Text("DetailedData01"));
		Assert.Equal("Christopher Columbus", game.Text("DetailedCardMoreInfo"));
		Assert.Equal("Public Domain", game.Text("CopyrightLicenceData"));
		Assert.StartsWith("L. Prang & Co. Boston", game.Text("CopyrightAuthorData"));
		// The image is checked through the sprite2D property, and the second data label through a
		// fontSize of 0, as this edition shows a single figure labelled Year.
		Assert.Equal("Cards/0003", game.Shown("DetailedCardImage", "sprite2D"));
		Assert.Equal("Year", game.Text("DetailedDataName01"));
		Assert.Equal("0", game.Shown("DetailedDataName02", "fontSize"));
	}

	[Fact]
	public void CardListConvertsAnimalFiguresToTheChosenUnits () {
		Game game = Game.Started("Animals");
		// Inches, pounds and miles per hour are each picked by a set-then-click pair before the
		// card list is opened from the menu.
		game.Do("click GoToOptionsMenu", "set CheckboxUMIn true", "click CheckboxUMIn", "set CheckboxUMLbs true", "click CheckboxUMLbs",
			"set CheckboxUMMph true", "click CheckboxUMMph", "click GoToMenu", "click GoToCardsListMenu", "wait 0.1");
		Assert.Equal("Bottlenose dolphin", game.Text("DetailedCardName"));
		// The four figures of the first card are read in turn from DetailedData01 to
		// DetailedData04; the fourth, labelled Life span, reads 40.
		Assert.Equal(new[] { "157.48", "661.39", "21.75", "40" }, new[] { 1, 2, 3, 4 }.Select(n => game.Text("DetailedData0" + n)));
		Assert.Equal("Life span", game.Text("DetailedDataName04"));
	}

	[Fact]
	public void CardListShowsAMonumentsPlaceAndHeightInFeet () {
		Game game = Game.Started("Monuments");
		// In this edition the inch checkbox is labelled ft (see OptionsFitTheEditionsUnits), so
		// the height 314.96 is the figure in feet.
		game.Do("click GoToOptionsMenu", "set CheckboxUMIn true", "click CheckboxUMIn", "click GoToMenu", "click GoToCardsListMenu",
			"center 0003PlayCard", "wait 0.1");
		// The expected title holds a backslash and an n, not a line break, because "\\n" in C# is
		// those two characters.
		Assert.Equal("Big Ben\\n(United Kingdom)", game.Text("CardTitle0003"));
		Assert.Equal("314.96", game.Text("DetailedData01"));
		Assert.Equal("1843", game.Text("DetailedData02"));
		Assert.Equal("United Kingdom (London)", game.Text("DetailedCardMoreInfo2"));
		Assert.Equal("Year of construction", game.Text("DetailedDataName02"));
		// A third figure row is expected with fontSize 0, as monuments have a height and a year
		// only.
		Assert.Equal("0", game.Shown("DetailedData03", "fontSize"));
	}

	[Fact]
	public void CharacterListGreysTheLockedAndNessieUnlocksForGood () {
		Game game = Game.Started();
		game.Do("click GoToCharactersListMenu");
		string[] sprites = game.Children("Grid");
		// The character grid holds 11 sprites named 0001CharacterSprite to 0011CharacterSprite.
		Assert.Equal(Enumerable.Range(1, 11).Select(id => id.ToString("0000") + "CharacterSprite"), sprites);
		// Ids 1 to 7 are drawn in full white and ids 8 to 11 at half grey, e.g. id 8 gives
		// RGBA(0.5, 0.5, 0.5, 1).
		Assert.Equal(Enumerable.Range(1, 11).Select(id => id < 8 ? "RGBA(1, 1, 1, 1)" : "RGBA(0.5, 0.5, 0.5, 1)"),
			sprites.Select(sprite => game.Shown(sprite, "color")));
		// Character 8 is locked: its unlock condition asks for 12000 points in Duel, and
		// ButtonDownload stays at (-4000, 0, 0).
		game.Do("center 0008CharacterSprite", "wait 0.1");
		Assert.Equal("Siegfried", game.Text("DetailedCharacterNameData"));
		Assert.Equal("character008_big", game.Shown("CharacterBigSprite", "spriteName"));
		Assert.Equal("Score more than 12000 points in Duel mode.", game.Text("DetailedUnlockConditionData"));
		Assert.Equal("(-4000, 0, 0)", game.Position("ButtonDownload"));
		// Centring character 11 brings ButtonDownload to (24, 0, 0); clicking ListOfGameInStore
		// prints a store URL and turns sprite 11 white in the same session.
		game.Do("center 0011CharacterSprite", "wait 0.1");
		Assert.Equal("(24, 0, 0)", game.Position("ButtonDownload"));
		Assert.Contains("open URL: https://play.google.com/store/apps/developer?id=Example+Studio", game.Do("click ListOfGameInStore"));
		Assert.Equal("RGBA(1, 1, 1, 1)", game.Shown("0011CharacterSprite", "color"));

		// A new Game on the same prefs still shows sprite 11 white and disables the unlock text,
		// so the unlock was written to prefs.
		Game again = new Game(null, game.prefs);
		again.Do("click GoToCharactersListMenu", "center 0011CharacterSprite", "wait 0.1");
		Assert.Equal("RGBA(1, 1, 1, 1)", again.Shown("0011CharacterSprite", "color"));
		Assert.Equal("False", again.Shown("DetailedUnlockConditionData", "enabled"));
	}

	[Fact]
	public void OptionsSaveTheUnitsAndTheSound () {
		Game game = Game.Started("Animals");
		game.Do("click GoToOptionsMenu");
		// The Animals edition starts with centimetres and sound on.
		Assert.Equal("True", game.Shown("CheckboxUMCm", "value"));
		Assert.Equal("True", game.Shown("EnableSoundYes", "value"));
		// Choosing No for the sound sets the AudioListener volume to 0 at once, while the saved
		// keys umInIn and soundDisable are read only after GoToMenu.
		game.Do("set CheckboxUMIn true", "click CheckboxUMIn", "set EnableSoundNo true", "click CheckboxEnableSoundNo");
		Assert.Equal(0f, game.Engine("UnityEngine.AudioListener", "volume"));
		game.Do("click GoToMenu");
		Assert.Equal("1", game.Saved("umInIn"));
		Assert.Equal("1", game.Saved("soundDisable"));

		// The restarted game reads volume 0 before any command, so the saved choice is applied at
		// start.
		Game again = new Game("Animals", game.prefs);
		Assert.Equal(0f, again.Engine("UnityEngine.AudioListener", "volume"));
		again.Do("click GoToOptionsMenu");
		Assert.Equal("True", again.Shown("CheckboxUMIn", "value"));
		Assert.Equal("True", again.Shown("EnableSoundNo", "value"));
		// Turning the sound back on restores volume 1.
		again.Do("set EnableSoundYes true", "click CheckboxEnableSoundYes");
		Assert.Equal(1f, again.Engine("UnityEngine.AudioListener", "volume"));
	}

	[Fact]
	public void OptionsFitTheEditionsUnits () {
		Game monuments = Game.Started("Monuments");
		monuments.Do("click GoToOptionsMenu");
		// Monuments relabels the length checkboxes m and ft and hides the weight checkbox; the
		// default edition below hides both length checkboxes.
		Assert.Equal("m", monuments.Text("CheckboxUMCmLabel"));
		Assert.Equal("ft", monuments.Text("CheckboxUMInLabel"));
		Assert.StartsWith("CheckboxUMKg: inactive", monuments.Do("show CheckboxUMKg"));
		Assert.StartsWith("CheckboxUMIn: active", monuments.Do("show CheckboxUMIn"));
		Game events = Game.Started();
		events.Do("click GoToOptionsMenu");
		Assert.StartsWith("CheckboxUMIn: inactive", events.Do("show CheckboxUMIn"));
		Assert.StartsWith("CheckboxUMCm: inactive", events.Do("show CheckboxUMCm"));
	}

	[Fact]
	public void SoloMenuShowsAndChangesTheSavedChoices () {
		Game game = Game.Started();
		game.Do("click GoToMode01Menu");
		// The label holds a backslash and an n between the player and the name, not a line break.
		Assert.Equal("Player 1:\\nSpartacus", game.Text("CharacterLabel"));
		// The defaults are arcade, data 1 and show data yes, with 10 cards and 60 seconds in the
		// popups.
		Assert.Equal(new[] { "True", "True", "True", "10", "60" }, new[] { "CheckboxArcade", "CheckboxData01", "CheckboxShowDataYes",
			"ArcadePopupList", "TimerPopupList" }.Select(name => game.Shown(name, "value")));
		Assert.Equal("Year", game.Text("CheckboxData01Label"));
		// One left click from character 1 gives Nessie, and a right click goes back to
		// character001.
		game.Do("click ChangeFirstCharacterLeftButton");
		Assert.Equal("Player 1:\\nNessie", game.Text("CharacterLabel"));
		game.Do("click ChangeFirstCharacterRightButton");
		Assert.Equal("character001", game.Shown("CharacterSprite", "spriteName"));
		// With time attack chosen the timer popup moves to (-69, 0, 0) and the arcade popup to
		// (-3000, 0, 0).
		game.Do("set CheckboxTimeAttack true", "click CheckboxTimeAttackButton", "set ArcadePopupListLabel 20", "click ArcadePopupList",
			"set TimerPopupListLabel 30", "click TimerPopupList", "set CheckboxShowDataNo true", "click CheckboxShowDataNo");
		Assert.StartsWith("Time attack:", game.Text("ExplanationLabel"));
		Assert.Equal("(-69, 0, 0)", game.Position("TimerPopupList"));
		Assert.Equal("(-3000, 0, 0)", game.Position("ArcadePopupList"));
		// Four left clicks reach a grey, locked character; starting then loads no scene and shows
		// CharacterErrorMessageWindow at (0, 0, 0).
		game.Do(Enumerable.Repeat("click ChangeFirstCharacterLeftButton", 4).ToArray());
		Assert.Equal("RGBA(0.5, 0.5, 0.5, 1)", game.Shown("CharacterSprite", "color"));
		Assert.DoesNotContain("scene:", game.Do("click GoToMode01InGame"));
		Assert.Equal("(0, 0, 0)", game.Position("CharacterErrorMessageWindow"));
		game.Do(Enumerable.Repeat("click ChangeFirstCharacterRightButton", 4).ToArray());
		// Back on character 1 the game starts, and the saved choices read roundMode 2, 20 cards,
		// 30 s and showDataInGame 0.
		Assert.Contains("scene: Mode01InGame", game.Do("click GoToMode01InGame"));
		Assert.Equal(new[] { "2", "20", "30", "0" }, new[] { "roundMode", "roundCardsNumber", "roundTime", "showDataInGame" }.Select(game.Saved));

		// The Mode03 menu reads the same saved values that were chosen in the Mode01 menu.
		game.Do("click GoToMenu", "click GoToMode03Menu");
		Assert.Equal(new[] { "True", "True", "20", "30" }, new[] { "CheckboxTimeAttack", "CheckboxShowDataNo", "ArcadePopupList",
			"TimerPopupList" }.Select(name => game.Shown(name, "value")));
	}

	[Fact]
	public void MultiplayerMenuLabelsEachPlayerAndChecksTheirCharacters () {
		Game game = Game.Started();
		game.Do("click GoToMode04Menu");
		// Two players are the default, so the third sprite stays inactive until the three-player
		// box is checked.
		Assert.StartsWith("Character3Sprite: inactive", game.Do("show Character3Sprite"));
		game.Do("set CheckboxPlayersNumber3 true", "click CheckboxPlayersNumber3");
		Assert.StartsWith("Character3Sprite: active", game.Do("show Character3Sprite"));
		// Each change button of players 2 to 4 is pressed right then left, leaving each choice
		// where it was and each label starting with its player number.
		foreach ((int player, string ordinal) in new[] { (2, "Second"), (3, "Third"), (4, "Fourth") }) {
			foreach (string side in new[] { "Right", "Left" }) {
				game.Do("click Change" + ordinal + "Character" + side + "Button");
				Assert.StartsWith("Player " + player + ":", game.Text("Character" + player + "Label"));
			}
		}
		// One step right for player 2 gives a choice that Start04InGame refuses with
		// MessageWindow.
		game.Do("click ChangeSecondCharacterRightButton");
		Assert.DoesNotContain("scene:", game.Do("click Start04InGame"));
		Assert.Equal("(0, 0, 0)", game.Position("MessageWindow"));
		// Three steps left, two below the start, give a choice refused with
		// CharacterErrorMessageWindow instead.
		game.Do("click ChangeSecondCharacterLeftButton", "click ChangeSecondCharacterLeftButton", "click ChangeSecondCharacterLeftButton");
		Assert.DoesNotContain("scene:", game.Do("click Start04InGame"));
		Assert.Equal("(0, 0, 0)", game.Position("CharacterErrorMessageWindow"));
		// Two steps right return player 2 to the starting choice, so the game starts and saves 3
		// players.
		game.Do("click ChangeSecondCharacterRightButton", "click ChangeSecondCharacterRightButton");
		Assert.Contains("scene: Mode04InGame", game.Do("click Start04InGame"));
		Assert.Equal("3", game.Saved("numberOfPlayersInMulti"));

		// The Mode05 menu reads two players with the third sprite inactive, whatever the
		// multiplayer menu saved.
		game.Do("click GoToMenu", "click GoToMode05Menu");
		Assert.StartsWith("Character3Sprite: inactive", game.Do("show Character3Sprite"));
		Assert.Equal("True", game.Shown("CheckboxPlayersNumber2", "value"));
	}
}
