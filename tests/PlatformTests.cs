/*
 * Checks behaviour that depends on the platform or the engine: which key acts as back in each
 * scene, the turn of the in-game menu toward each Face to face player, the sign-in and score
 * output of the game services, how many music objects live across scenes, and the Miku sprite
 * frames. The helper Count counts active objects of one name from the show output. Duel from
 * SoloGameTests is reused to play rounds to an end window.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class PlatformTests {
	private static int Count (Game game, string name) {
		// Multiline makes ^ match at every line start, so each object of that name reported active
		// is counted once.
		return Regex.Matches(game.Do("show " + name), "^" + name + ": active", RegexOptions.Multiline).Count;
	}

	[Theory]
	[InlineData("Android", "Escape", "Backspace")]
	[InlineData("WP8Player", "Escape", "Backspace")]
	[InlineData("WindowsPlayer", "Backspace", "Escape")]
	[InlineData("OSXEditor", "Backspace", "Escape")]
	public void TheBackKeyOfThePlatformGoesBack (string platform, string back, string other) {
		// Without Started, the back key of the platform quits at once and the other key prints
		// nothing.
		Game game = new Game();
		game.Do("platform " + platform);
		Assert.Equal("", game.Do("key " + other));
		Assert.Equal("quit\n", game.Do("key " + back));

		game = Game.Started();
		// Back from the Mode01 menu loads the Menu scene and has saved roundMode 3, the survival
		// choice.
		game.Do("platform " + platform, "click GoToMode01Menu", "set CheckboxSurvival true", "click CheckboxSurvivalButton");
		Assert.Equal("", game.Do("key " + other));
		Assert.StartsWith("scene: Menu\n", game.Do("key " + back));
		Assert.Equal("3", game.Saved("roundMode"));
		// Back from the options saves the sound choice and mutes the listener, as GoToMenu does.
		game.Do("click GoToOptionsMenu", "set EnableSoundNo true", "click CheckboxEnableSoundNo", "key " + back);
		Assert.Equal("1", game.Saved("soundDisable"));
		Assert.Equal(0f, game.Engine("UnityEngine.AudioListener", "volume"));
		// In game, the other key leaves the menu away from (0, 0, 0), while back opens it and
		// HideMenuWindow moves it to (-4000, 0, 0).
		game.Do("click GoToMode01InGame", "key " + other);
		Assert.NotEqual("(0, 0, 0)", game.Position("MenuWindow"));
		game.Do("key " + back);
		Assert.Equal("(0, 0, 0)", game.Position("MenuWindow"));
		game.Do("click HideMenuWindow");
		Assert.Equal("(-4000, 0, 0)", game.Position("MenuWindow"));
		// A wrong survival answer brings up LostWindow, and back there leaves the menu window at
		// (-4000, 0, 0).
		SoloGameTests.Duel(game, false);
		Assert.Equal("(72, -121, 0)", game.Position("LostWindow"));
		game.Do("key " + back);
		Assert.Equal("(-4000, 0, 0)", game.Position("MenuWindow"));
		// From the main menu, back quits; EndsWith is used because the output of GoToMenu comes
		// first.
		Assert.EndsWith("quit\n", game.Do("click GoToMenu", "key " + back));
	}

	[Fact]
	public void TheInGameMenuTurnsToThePlayerWhoOpensIt () {
		Game game = Game.Started();
		game.Do("click GoToMode05Menu", "click GoToMode05InGame", "click DisplayMenuWindowPlayer01");
		// The rotations (0, 0, 0.7, -0.7) and (0, 0, 0.7, 0.7) are opposite quarter turns about z,
		// one for each player.
		Assert.Contains("MenuWindow: active | (0, 0, 0) | rotation (0, 0, 0.7, -0.7)", game.Do("show MenuWindow"));
		game.Do("click HideMenuWindow", "click DisplayMenuWindowPlayer02");
		Assert.Contains("MenuWindow: active | (0, 0, 0) | rotation (0, 0, 0.7, 0.7)", game.Do("show MenuWindow"));
	}

	[Fact]
	public void GooglePlayGamesSignsInAndGetsTheScoresAndAchievementsOnAndroid () {
		Game game = Game.Started("Animals");
		// The first click on a leaderboard prints nothing, and the connection callback is null
		// afterwards.
		Assert.Equal("", game.Do("click LeaderboardDuelMode"));
		Assert.Null(game.Engine("GooglePlayConnection", "ActionConnectionResultReceived"));
		Assert.Equal("Achievements", game.Text("ButtonSocialLabel"));
		Assert.Equal("1", game.Saved("gameServicesUsed"));
		Assert.Equal("Google Play Games: achievements shown\n", game.Do("click ButtonSocial"));
		Assert.Equal("Google Play Games: leaderboard leaderboard_duel_mode shown\n"
			+ "Google Play Games: leaderboard leaderboard_crazylines_mode shown\n"
			+ "Google Play Games: leaderboard leaderboard_5_cards_mode shown\n",
			game.Do("click LeaderboardDuelMode", "click LeaderboardCrazylinesMode", "click Leaderboard5CardsMode"));

		// The restarted game on the same prefs keeps the Achievements label, since
		// gameServicesUsed was saved as 1.
		Game again = new Game("Animals", game.prefs);
		Assert.Equal("Achievements", again.Text("ButtonSocialLabel"));
		again.Do("click GoToMode01Menu", "set ArcadePopupListLabel 20", "click ArcadePopupList", "click GoToMode01InGame");
		Assert.Null(again.Engine("GooglePlayConnection", "ActionConnectionResultReceived"));
		// Twenty right rounds finish the 20-card arcade; the output of every round is joined so
		// that the score and achievement lines can be found.
		string played = string.Concat(Enumerable.Range(0, 20).Select(round => SoloGameTests.Duel(again, true)));
		// Split(": ")[1] takes the number after "Final score: ".
		Assert.Contains("Google Play Games: score " + again.Text("WinWindowFinalScore").Split(": ")[1] + " submitted to leaderboard_duel_mode\n", played);
		Assert.Contains("Google Play Games: achievement achievement_erzsbet unlocked\n", played);
	}

	[Fact]
	public void GameCenterSignsInAndGetsTheScoresAndAchievementsOnIos () {
		Game game = Game.Started();
		// The platform is switched after start, and the first click on ButtonSocial prints
		// nothing.
		game.Do("platform IPhonePlayer");
		Assert.Equal("", game.Do("click ButtonSocial"));
		Assert.Equal("Achievements", game.Text("ButtonSocialLabel"));
		Assert.Equal("1", game.Saved("gameServicesUsed"));
		Assert.Equal("Game Center: achievements shown\nGame Center: leaderboard grp.5CardsMode shown\n",
			game.Do("click ButtonSocial", "click Leaderboard5CardsMode"));
		game.Do("click GoToMode01Menu", "set ArcadePopupListLabel 20", "click ArcadePopupList", "click GoToMode01InGame");
		// Twenty right rounds finish the 20-card arcade; the score must be reported to
		// grp.DuelMode with the number shown as the final score.
		string played = string.Concat(Enumerable.Range(0, 20).Select(round => SoloGameTests.Duel(game, true)));
		Assert.Contains("Game Center: score " + game.Text("WinWindowFinalScore").Split(": ")[1] + " reported to grp.DuelMode\n", played);
		Assert.Contains("Game Center: achievement grp.Siegfried at 100%\n", played);
	}

	[Fact]
	public void OneMusicLivesAcrossTheMenusAndOneAcrossTheGames () {
		Game game = Game.Started();
		game.Do("click GoToOptionsMenu", "click GoToMenu");
		Assert.Equal(1, Count(game, "MenuMusic"));
		game.Do("click GoToMode01Menu", "click GoToMode01InGame");
		Assert.Equal(0, Count(game, "MenuMusic"));
		Assert.Equal(1, Count(game, "InGameMusic"));
		// Restarting Mode01InGame from the game keeps a single InGameMusic.
		game.Do("click GoToMode01InGame");
		Assert.Equal(1, Count(game, "InGameMusic"));
		game.Do("click GoToMenu");
		Assert.Equal(1, Count(game, "MenuMusic"));
		Assert.Equal(0, Count(game, "InGameMusic"));
	}

	[Fact]
	public void MikuBlinksAndGoesBack () {
		Game game = Game.Started();
		// After 3.1 s the first Miku shows frame 86 while the second has no sprite.
		game.Do("click GoToMode05Menu", "click GoToMode05InGame", "wait 3.1");
		Assert.Equal("character_86", game.Shown("Miku1Sprite", "spriteName"));
		Assert.Equal("null", game.Shown("Miku2Sprite", "spriteName"));
		// 0.5 s later the first Miku is on frame 85 and the second on frame 86.
		game.Do("wait 0.5");
		Assert.Equal("character_85", game.Shown("Miku1Sprite", "spriteName"));
		Assert.Equal("character_86", game.Shown("Miku2Sprite", "spriteName"));
		// The dotted name targets MikuGoBack on Miku2Sprite; only that sprite's direction changes,
		// to -1.
		game.Do("click Miku2Sprite.MikuGoBack");
		Assert.Equal("-1", game.Shown("Miku2Sprite", "direction"));
		Assert.Equal("", game.Shown("Miku1Sprite", "direction"));
	}
}
