/*
 * Plays the solo modes 1 to 3, Duel, Crazylines and Five cards, through helpers built on the Game
 * harness. Play opens a mode's menu, applies the given choices and starts the game; Duel answers
 * one round against the opponent's figure; Place drops a card on the Crazylines deck; Order sorts
 * the five cards of a Five cards round. The tests chain these rounds and then check scores, end
 * windows, saved best scores, unlocks and ad output. Duel is internal and is also used by
 * PlatformTests.
 */
using System.Globalization;
using System.Linq;
using Xunit;

public class SoloGameTests {
	// a game of the mode, from its menu, with these choices made there
	internal static Game Play (string mode, params string[] choices) {
		Game game = Game.Started();
		// mode is pasted after "Mode0", so it must be a single digit.
		game.Do("click GoToMode0" + mode + "Menu");
		// The choices run after the menu opens and before GoToMode0…InGame is clicked.
		game.Do(choices);
		Assert.Contains("scene: Mode0" + mode + "InGame", game.Do("click GoToMode0" + mode + "InGame"));
		return game;
	}

	// drops the player's card on More or Less, rightly or not (after right answers while the two figures are equal),
	// and waits for the next round
	internal static string Duel (Game game, bool right) {
		// Single throws unless the hand holds exactly one card.
		string card = game.Children("PlayerDeckGrid").Single();
		float mine = game.Figure(card);
		// InvariantCulture makes the decimal point parse the same under any system culture.
		float theirs = float.Parse(game.Text("OpponentCardData"), CultureInfo.InvariantCulture);
		// With equal figures both buttons count as right, so one right round is played first and
		// the wrong answer is retried; only the retry's output is returned.
		if (!right && mine == theirs) {
			Duel(game, true);
			return Duel(game, false);
		}
		// Equal figures go to More; otherwise More is chosen when mine > theirs matches right,
		// e.g. mine 3, theirs 5, right false gives More, a wrong answer.
		bool more = mine == theirs || (mine > theirs) == right;
		// The first four characters of the card name are its id; the wait of 2.1 s lets the next
		// round be dealt.
		return game.Do("drop " + card.Substring(0, 4) + " " + (more ? "Mode01InGameMore" : "Mode01InGameLess"), "wait 2.1");
	}

	private static int Number (Game game, string label) {
		// An empty label counts as 0.
		return game.Text(label) == "" ? 0 : int.Parse(game.Text(label));
	}

	private static string Place (Game game, bool right) {
		return game.Place("PlayerDeckGrid", "Mode02InGameCommonDeck", right);
	}

	// moves the five cards into the order of their figures, or the reverse one, and validates it
	private static string Order (Game game, bool right) {
		// Negating the figure turns the ascending sort into a descending one, and ties keep their
		// grid order because OrderBy is stable.
		string[] cards = game.Children("GameDeckGrid").OrderBy(c => game.Figure(c) * (right ? 1 : -1)).ToArray();
		for (int index = 0; index < cards.Length; index++) {
			// Cards are moved in sorted order to positions 0 to 4.
			game.Do("move " + cards[index].Substring(0, 4) + " " + index);
		}
		return game.Do("click Mode03ButtonValidate");
	}

	private static int FinalScore (Game game, string window) {
		// Splits text such as "Final score: 9630" at ": " and parses 9630.
		return int.Parse(game.Text(window + "FinalScore").Split(": ")[1]);
	}

	[Fact]
	public void DuelScoresTheRightAnswersToTheEndOfTheArcade () {
		Game game = Play("1");
		string first = game.Children("PlayerDeckGrid").Single();
		Duel(game, true);
		// One right answer scores 10 and the card counter reads 1.
		Assert.Equal("10", game.Text("ScoreNumberLabel"));
		Assert.Equal("1", game.Text("CardNumberLabel"));
		Assert.NotEqual(first, game.Children("PlayerDeckGrid").Single());
		for (int round = 2; round <= 10; round++) {
			Duel(game, true);
		}
		// Ten rounds finish the default 10-card arcade.
		Assert.Equal("(72, -121, 0)", game.Position("WinWindow"));
		int seconds = Number(game, "TimeLabel");
		// The final score is 10000 minus 10 per second, e.g. 37 s gives 9630.
		Assert.Equal("Final score: " + (10000 - seconds * 10), game.Text("WinWindowFinalScore"));
		Assert.Equal((10000 - seconds * 10).ToString(), game.Saved("bestScoreInMode01"));
		Assert.Equal("Best score: " + (10000 - seconds * 10), game.Text("WinWindowBestScore"));
	}

	[Fact]
	public void DuelWrongAnswerCostsFivePointsAndEndsASurvival () {
		Game arcade = Play("1");
		Duel(arcade, false);
		// A wrong answer costs 5 points, e.g. after one round the score is 1 × 10 - 5 = 5.
		Assert.Equal(Number(arcade, "CardNumberLabel") * 10 - 5, Number(arcade, "ScoreNumberLabel"));
		Assert.Single(arcade.Children("PlayerDeckGrid"));

		Game survival = Play("1", "set CheckboxSurvival true", "click CheckboxSurvivalButton");
		Duel(survival, true);
		Duel(survival, false);
		Assert.Equal("(72, -121, 0)", survival.Position("LostWindow"));
		Assert.Equal("character001_big", survival.Shown("LostCharacterSprite", "spriteName"));
		// The lost score is 1000 per card minus 10 per second, e.g. 2 cards and 15 s give 1850.
		Assert.Equal(Number(survival, "CardNumberLabel") * 1000 - Number(survival, "TimeLabel") * 10, FinalScore(survival, "LostWindow"));
		Assert.Equal("True", survival.Shown("OpponentCardData", "enabled"));
	}

	[Fact]
	public void DuelTimeAttackEndsWhenTheTimeRunsOut () {
		Game game = Play("1", "set CheckboxTimeAttack true", "click CheckboxTimeAttackButton", "set TimerPopupListLabel 30", "click TimerPopupList");
		Duel(game, true);
		// With the 2.1 s wait inside Duel, about 23.9 s of the 30 have passed, and the timer shows
		// 6 in white.
		game.Do("wait 21.8");
		Assert.Equal("6", game.Text("TimeLabel"));
		Assert.Equal("RGBA(1, 1, 1, 1)", game.Shown("TimeLabel", "color"));
		// One second later the timer turns red while the game is still on.
		game.Do("wait 1");
		Assert.Equal("RGBA(1, 0, 0, 1)", game.Shown("TimeLabel", "color"));
		Assert.NotEqual("(72, -121, 0)", game.Position("FinishWindow"));
		// About 29.4 s have passed, so the 2.1 s wait of the next Duel runs past the end of the
		// time.
		game.Do("wait 4.5");
		// an answer still pending when the time runs out deals no new round and scores nothing
		string card = game.Children("PlayerDeckGrid").Single();
		Duel(game, true);
		Assert.Equal("0", game.Text("TimeLabel"));
		Assert.Equal("(72, -121, 0)", game.Position("FinishWindow"));
		// Only the first answer was scored, giving a score label of 10 and a final score of 1000.
		Assert.Equal(1000, FinalScore(game, "FinishWindow"));
		Assert.Equal("10", game.Text("ScoreNumberLabel"));
		Assert.Equal(card, game.Children("PlayerDeckGrid").Single());
	}

	[Fact]
	public void DuelAboveTwelveThousandUnlocksCharacterEightForGood () {
		// With 20 cards and every answer right the final score passes 12000, which unlocks
		// character 8.
		Game game = Play("1", "set ArcadePopupListLabel 20", "click ArcadePopupList");
		for (int round = 1; round <= 20; round++) {
			Duel(game, true);
		}
		Assert.True(FinalScore(game, "WinWindow") > 12000);
		Assert.Equal("(72, -121, 0)", game.Position("UnlockCharacterWindow"));
		Assert.Equal("Siegfried", game.Text("UnlockCharacterName"));
		game.Do("click UnlockCharacterOK");
		Assert.Equal("(-4000, 0, 0)", game.Position("UnlockCharacterWindow"));

		// A new Game on the same prefs shows sprite 8 white, so the unlock was saved.
		Game again = new Game(null, game.prefs);
		again.Do("click GoToCharactersListMenu");
		Assert.Equal("RGBA(1, 1, 1, 1)", again.Shown("0008CharacterSprite", "color"));
	}

	[Fact]
	public void AnInterstitialAdShowsOnceTwoMinutesOfPlayGathered () {
		Game game = Play("1", "set CheckboxSurvival true", "click CheckboxSurvivalButton");
		// 100 s plus one lost round stay under two minutes of play, so no interstitial is shown.
		game.Do("wait 100");
		Assert.DoesNotContain("interstitial shown", Duel(game, false));
		// 20 s more in a new game crosses two minutes, and the loss shows interstitial 1; the next
		// game starts counting again.
		game.Do("click GoToMode01InGame", "wait 20");
		Assert.Contains("AdMob: interstitial shown 1", Duel(game, false));
		game.Do("click GoToMode01InGame");
		Assert.DoesNotContain("interstitial shown", Duel(game, false));
	}

	[Fact]
	public void CrazylinesKeepsTheCardsThatFitTheLine () {
		Game game = Play("2", "set ArcadePopupListLabel 20", "click ArcadePopupList");
		// The line starts with a single card.
		Assert.Single(game.Children("GameDeckGrid"));
		Place(game, true);
		Assert.Equal("10", game.Text("ScoreNumberLabel"));
		Assert.Equal(2, game.Children("GameDeckGrid").Length);
		string[] line = game.Children("GameDeckGrid");
		// A misplaced card costs 5, bringing 10 down to 5, and the line stays as it was.
		Place(game, false);
		Assert.Equal("5", game.Text("ScoreNumberLabel"));
		Assert.Equal(line, game.Children("GameDeckGrid"));
		string played = "";
		for (int card = 2; card <= 20; card++) {
			played += Place(game, true);
		}
		// 1 starting card plus 20 right ones give a line of 21 and end the 20-card arcade.
		Assert.Equal(21, game.Children("GameDeckGrid").Length);
		Assert.Equal("(72, -121, 0)", game.Position("WinWindow"));
		Assert.True(FinalScore(game, "WinWindow") > 12000);
		Assert.Equal(FinalScore(game, "WinWindow").ToString(), game.Saved("bestScoreInMode02"));
		Assert.Equal("Anne", game.Text("UnlockCharacterName"));
		Assert.Contains("Google Play Games: achievement achievement_anne unlocked\n", played);
		Assert.Equal("1", game.Saved("hiddenCharacter2IsUnlocked"));
	}

	[Fact]
	public void CrazylinesEndsOnTheFirstMisplacedCardInSurvivalAndWhenTheTimeRunsOut () {
		Game game = Play("2", "set CheckboxSurvival true", "click CheckboxSurvivalButton");
		Place(game, true);
		Place(game, false);
		Assert.Equal("(72, -121, 0)", game.Position("LostWindow"));
		// One right card scores 1000 minus 10 per second, and the hand keeps at most one card.
		Assert.Equal(1000 - Number(game, "TimeLabel") * 10, FinalScore(game, "LostWindow"));
		Assert.Empty(game.Children("PlayerDeckGrid").Skip(1));

		// a card placed just before the time runs out is neither scored nor replaced
		Game timed = Play("2", "set CheckboxTimeAttack true", "click CheckboxTimeAttackButton", "set TimerPopupListLabel 30", "click TimerPopupList");
		// The 29 s wait leaves the placement to finish after the 30 s are over.
		timed.Do("wait 29");
		Place(timed, true);
		Assert.Equal("(72, -121, 0)", timed.Position("FinishWindow"));
		Assert.Equal(0, Number(timed, "ScoreNumberLabel"));
		Assert.Empty(timed.Children("PlayerDeckGrid"));
	}

	// the last card of the pile placed rightly ends the game won, and placed wrongly, lost
	[Theory]
	[InlineData(true, "WinWindow", "LostWindow")]
	[InlineData(false, "LostWindow", "WinWindow")]
	public void CrazylinesSurvivalEndsWhenThePileRunsOut (bool lastRight, string window, string notShown) {
		Game game = Play("2", "set CheckboxSurvival true", "click CheckboxSurvivalButton");
		// The first card on the line plus these 59 placements use all 60 cards; only the last
		// placement follows lastRight.
		for (int card = 1; card <= 59; card++) {
			Assert.DoesNotContain("Exception", Place(game, card < 59 || lastRight));
		}
		Assert.Equal(60, game.Children("GameDeckGrid").Length);
		Assert.Equal("(72, -121, 0)", game.Position(window));
		Assert.NotEqual("(72, -121, 0)", game.Position(notShown));
		Assert.Equal(FinalScore(game, window).ToString(), game.Saved("bestScoreInMode02"));
	}

	[Fact]
	public void FiveCardsScoresTheRightOrderAndCountsTheCardsInPlace () {
		Game game = Play("3");
		string[] first = game.Children("GameDeckGrid");
		Assert.Equal(5, first.Length);
		for (int shown = 1; shown <= 5; shown++) {
			game.Do("click ShowOneCardButton", "click ShowOneCardButtonYes");
			// Each reveal shows one more card's figure on the line.
			Assert.Equal(shown, first.Count(card => game.Shown("CardData" + card.Substring(0, 4), "enabled") == "True"));
		}
		// Five reveals bring the score to -10, i.e. -2 each, and disable the reveal button.
		Assert.Equal("-10", game.Text("ScoreNumberLabel"));
		Assert.Equal("False", game.Shown("ButtonShowOneCard", "enabled"));
		Order(game, true);
		game.Do("wait 3.1");
		// The right order adds 10, so -10 becomes 0; the wait of 3.1 s deals five new cards and
		// re-enables the reveal button.
		Assert.Equal("0", game.Text("ScoreNumberLabel"));
		Assert.Equal("1", game.Text("CardNumberLabel"));
		Assert.Empty(game.Children("GameDeckGrid").Intersect(first));
		Assert.Equal("True", game.Shown("ButtonShowOneCard", "enabled"));

		float[] figures = game.Children("GameDeckGrid").Select(game.Figure).ToArray();
		// Counts the places where the descending order matches the ascending one, the cards right
		// in a reversed line, e.g. five distinct figures give only the middle card, 1.
		int inPlace = figures.OrderByDescending(f => f).Zip(figures.OrderBy(f => f)).Count(pair => pair.First == pair.Second);
		Order(game, false);
		Assert.Matches(" You placed " + inPlace + " cards right\\.$", game.Text("MikuLabel"));
		game.Do("wait 3.1");
		// A wrong order costs 5, bringing 0 down to -5.
		Assert.Equal("-5", game.Text("ScoreNumberLabel"));
		Assert.Equal("1", game.Text("CardNumberLabel"));
	}

	[Fact]
	public void FiveCardsArcadeAboveTwelveThousandUnlocksCharacterTen () {
		Game game = Play("3", "set ArcadePopupListLabel 20", "click ArcadePopupList");
		// Twenty rounds in the right order finish the 20-card arcade and unlock character 10.
		for (int round = 1; round <= 20; round++) {
			Order(game, true);
			game.Do("wait 3.1");
		}
		Assert.Equal("(72, -121, 0)", game.Position("WinWindow"));
		Assert.Equal(FinalScore(game, "WinWindow").ToString(), game.Saved("bestScoreInMode03"));
		Assert.Equal("Minami", game.Text("UnlockCharacterName"));
		Assert.Equal("1", game.Saved("hiddenCharacter3IsUnlocked"));
	}

	[Fact]
	public void FiveCardsTimeAttackShowsTheFiguresAtItsEnd () {
		Game game = Play("3", "set CheckboxTimeAttack true", "click CheckboxTimeAttackButton", "set TimerPopupListLabel 30", "click TimerPopupList");
		Order(game, true);
		// The first right line took 10 points; the 28 s wait leaves the second check to end after
		// the 30 s are over.
		game.Do("wait 28");
		// a line still being checked when the time runs out is neither scored nor replaced
		Order(game, true);
		string[] line = game.Children("GameDeckGrid");
		game.Do("wait 3.1");
		Assert.Equal("(72, -121, 0)", game.Position("FinishWindow"));
		// Only the first line was scored, giving a final score of 1000, and the last line stays in
		// place with every figure shown.
		Assert.Equal(1000, FinalScore(game, "FinishWindow"));
		Assert.Equal("10", game.Text("ScoreNumberLabel"));
		Assert.Equal(line, game.Children("GameDeckGrid"));
		Assert.All(game.Children("GameDeckGrid"), card => Assert.Equal("True", game.Shown("CardData" + card.Substring(0, 4), "enabled")));
	}
}
