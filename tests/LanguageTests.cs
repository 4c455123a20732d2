/*
 * Checks the language choice through whole games: each of the ten language buttons gives its own
 * note text, a choice saved to PlayerPrefs skips the language menu on a restart, and English in
 * two themes first shows the measure unit window.
 */
using System.Linq;
using Xunit;

public class LanguageTests {
	[Fact]
	public void EveryLanguageButtonGivesItsOwnTexts () {
		string[] buttons = { "LanguageEnglish", "LanguageFrench", "LanguageDeutsch", "LanguageEspanol", "LanguageItaliano",
			"LanguagePortugues", "LanguageJP", "LanguageCN", "LanguageKR", "LanguageRU" };
		string[] notes = buttons.Select(button => {
			Game game = new Game();
			game.Do("click " + button, "click GoToMenuFromLanguage");
			return game.Text("NoteText");
		}).ToArray();
		Assert.Equal(10, notes.Distinct().Count());
		// A note equal to ImportantNote003 would be the bare key, which Localization.Get returns
		// for a key its file lacks.
		Assert.DoesNotContain("ImportantNote003", notes);
	}

	[Fact]
	public void TheChosenLanguageSurvivesARestart () {
		Game game = new Game();
		Assert.Contains("scene: Menu", game.Do("click LanguageFrench", "click GoToMenuFromLanguage"));
		Assert.StartsWith("Important : les années", game.Text("NoteText"));

		// Reusing the first game's prefs file makes this game start from what the first one saved.
		Game again = new Game(null, game.prefs);
		Assert.DoesNotContain("LanguageMenu", again.started);
		Assert.StartsWith("Important : les années", again.Text("NoteText"));
	}

	[Theory]
	[InlineData("Animals")]
	[InlineData("Monuments")]
	public void EnglishShowsTheMeasureUnitWindowFirst (string theme) {
		Game game = new Game(theme);
		Assert.DoesNotContain("scene:", game.Do("click LanguageEnglish", "click GoToMenuFromLanguage"));
		Assert.Equal("(0, -78, 0)", game.Position("MesureUnitWindow"));
		Assert.Contains("scene: Menu", game.Do("set CheckboxUMIn true", "click CheckboxUMIn", "click GoToMenuFromStart"));
		Assert.Equal("1", game.Saved("umInIn"));
	}
}
