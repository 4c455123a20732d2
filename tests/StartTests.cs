/*
 * Starts a new Game for "Animals" and checks the first launch: the scenes it opens, the default
 * settings it saves, the menu shown after choosing English, and the cards list. A second Game
 * reuses the same saved preferences to check what changes on a later start.
 */
using Xunit;

public class StartTests {
	[Fact]
	public void FirstStartSavesTheDefaultsAndAsksForALanguageOnce () {
		Game game = new Game("Animals");
		// The started log must begin with the Menu scene and end with LanguageMenu, with any lines
		// in between.
		Assert.Matches("^scene: Menu\n(.*\n)*scene: LanguageMenu\n$", game.started);
		foreach (string pair in new[] { "comparedDataSelectedID=1", "numberOfPlayersInMulti=2", "firstCharacterID=1", "secondCharacterID=2",
				"thirdCharacterID=3", "fourthCharacterID=4", "roundMode=1", "roundCardsNumber=10", "roundTime=60", "showDataInGame=1" }) {
			// Each pair splits at '=' into a saved key and its expected value, e.g. "roundTime=60"
			// expects "60".
			Assert.Equal(pair.Split('=')[1], game.Saved(pair.Split('=')[0]));
		}
		Assert.Equal("1", game.Saved("gameNumberSinceRatingRequest"));
		Assert.Contains("scene: Menu", game.Do("click LanguageEnglish", "click GoToMenuFromLanguageEnglish"));
		Assert.Equal("Crazylines Animals", game.Text("GameTitle"));
		Assert.Equal("(-183, 135, 0)", game.Position("ButtonCrazyLinesMonuments"));
		Assert.Equal("(-183, -10, 0)", game.Position("ButtonCrazyLinesEvents"));
		game.Do("click GoToCardsListMenu");
		Assert.Equal(60, game.Children("Grid").Length);
		Assert.Equal("0001PlayCard", game.Children("Grid")[0]);

		// Passing game.prefs lets this start see the first game's saved state.
		Game again = new Game("Animals", game.prefs);
		Assert.DoesNotContain("LanguageMenu", again.started);
		Assert.Equal("3", again.Saved("gameNumberSinceRatingRequest"));
	}
}
