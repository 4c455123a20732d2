/*
 * Plays Multiplayer line and Face to face games to their end through the Game harness. Place puts
 * a card from the current hand on the common deck, rightly or wrongly, and each game loop keeps
 * placing until FinishWindow reaches (0, 0, 0), reading whose turn it is from the shown character.
 * The finish window is then checked for the order of the players, their remaining cards and their
 * medal sprites.
 */
using System.Linq;
using Xunit;

public class MultiplayerGameTests {
	/// <summary>
	/// Indexed by rank: 0 is gold, 1 silver and 2 bronze; rank 3 gets no medal.
	/// </summary>
	private static readonly string[] medals = { "medal-gold-256", "medal-silver-256", "medal-bronze-256" };

	// a game of Multiplayer line with characters 1 to n for players 1 to n
	private static Game MultiplayerLine (int players) {
		Game game = Game.Started();
		game.Do("click GoToMode04Menu", "set CheckboxPlayersNumber" + players + " true", "click CheckboxPlayersNumber" + players);
		Assert.Contains("scene: Mode04InGame", game.Do("click Start04InGame"));
		return game;
	}

	// the player whose turn it is, from the character shown first
	private static int Current (Game game) {
		// Parses the digits after "character" in the sprite name, e.g. character002 gives 2, so a
		// name with any other suffix would not parse.
		return int.Parse(game.Shown("CharacterSprite", "spriteName").Substring("character".Length));
	}

	[Fact]
	public void MultiplayerLinePassesTheTurnsToTheRanking () {
		Game game = MultiplayerLine(2);
		// Each of the two players starts with 5 cards and the hand grid shows 5.
		Assert.Equal(new[] { "5", "5" }, new[] { "CardNumberLabel", "CardNumber2Label" }.Select(game.Text));
		Assert.Equal(5, game.Children("PlayerDeckGrid").Length);
		Assert.StartsWith("Character3Sprite: inactive", game.Do("show Character3Sprite"));
		Assert.StartsWith("Character4Sprite: inactive", game.Do("show Character4Sprite"));
		// The turn window reads direction 1 when a turn starts and -1 once it is closed.
		Assert.Equal("1", game.Shown("ChangePlayerWindow", "direction"));
		game.Do("click CloseChangePlayerWindow");
		Assert.Equal("-1", game.Shown("ChangePlayerWindow", "direction"));

		// careful is the starting player, and it never places a card wrongly.
		int careful = Current(game);
		game.Place("PlayerDeckGrid", "Mode04InGameCommonDeck", true);
		Assert.Equal(2, game.Children("GameDeckGrid").Length);
		Assert.Equal("4", game.Text("CardNumber2Label"));
		// 3 - careful swaps 1 and 2, passing the turn to the other player.
		Assert.Equal(3 - careful, Current(game));
		// Index 0 of the name array is unused, so the player number picks the next player's name
		// directly.
		Assert.Equal(new[] { "", "Spartacus", "Sun" }[3 - careful] + ", your turn!", game.Text("ChangePlayerWindowTitle"));
		Assert.Equal("1", game.Shown("ChangePlayerWindow", "direction"));
		game.Do("click CloseChangePlayerWindow");
		string[] line = game.Children("GameDeckGrid");
		// A wrong card leaves the line unchanged, and CardNumber2Label reads 5 again.
		game.Place("PlayerDeckGrid", "Mode04InGameCommonDeck", false);
		Assert.Equal(line, game.Children("GameDeckGrid"));
		Assert.Equal("5", game.Text("CardNumber2Label"));
		Assert.Equal(4, game.Children("PlayerDeckGrid").Length);

		// Every later placement is right, so careful finishes first with 0 cards and the other
		// player keeps the one card gained by the mistake.
		while (game.Position("FinishWindow") != "(0, 0, 0)") {
			game.Do("click CloseChangePlayerWindow");
			game.Place("PlayerDeckGrid", "Mode04InGameCommonDeck", true);
		}
		Assert.Equal("character00" + careful + "_big", game.Shown("FinishCharacter1Sprite", "spriteName"));
		Assert.Equal(new[] { medals[0], medals[1] }, new[] { "FinishCharacter1Position", "FinishCharacter2Position" }.Select(o => game.Shown(o, "spriteName")));
		Assert.Equal("0 remaining cards", game.Text("FinishCharacter1Cards"));
		Assert.Equal("1 remaining cards", game.Text("FinishCharacter2Cards"));
		Assert.StartsWith("FinishCharacter3Sprite: inactive", game.Do("show FinishCharacter3Sprite"));

		// each of three players starts about a third of the games
		Game three = MultiplayerLine(3);
		int firsts = 0;
		// 600 restarts of the three-player game, counting those in which character 1 opens the
		// turn; the expected count is 200 and 150 to 250 is accepted.
		for (int start = 0; start < 600; start++) {
			three.Do("click Start04InGame");
			firsts += three.Shown("ChangePlayerCharacterSprite", "spriteName") == "character001_big" ? 1 : 0;
		}
		Assert.InRange(firsts, 150, 250);
	}

	// players 1 to n make that many mistakes first, so that they end with that many cards; ties share a medal
	[Theory]
	[InlineData(new[] { 0, 2, 2 }, new[] { 0, 1, 1 })]
	[InlineData(new[] { 2, 0, 1, 0 }, new[] { 0, 0, 2, 3 })]
	[InlineData(new[] { 1, 0, 2, 1 }, new[] { 0, 1, 1, 3 })]
	public void MultiplayerRankingGivesMedalsByTheCardsLeft (int[] mistakes, int[] ranks) {
		Game game = MultiplayerLine(mistakes.Length);
		int[] turns = new int[mistakes.Length];
		while (game.Position("FinishWindow") != "(0, 0, 0)") {
			// Current gives player n for character n, and subtracting 1 turns it into an index for
			// turns and mistakes.
			int player = Current(game) - 1;
			game.Do("click CloseChangePlayerWindow");
			// The post-increment compares the old count, so a player places wrongly on the first
			// mistakes[player] turns and rightly after; e.g. with {0, 2, 2}, players 2 and 3 miss
			// on their first two turns.
			game.Place("PlayerDeckGrid", "Mode04InGameCommonDeck", turns[player]++ >= mistakes[player]);
		}
		// Sorting the mistakes gives the cards left in finishing order, e.g. {2, 0, 1, 0} gives
		// {0, 0, 1, 2}.
		int[] left = mistakes.OrderBy(m => m).ToArray();
		for (int place = 0; place < mistakes.Length; place++) {
			string position = "FinishCharacter" + (place + 1) + "Position";
			Assert.Equal(left[place] + " remaining cards", game.Text("FinishCharacter" + (place + 1) + "Cards"));
			// Tied players share a rank and the next rank skips a place, e.g. {0, 0, 1, 2} cards
			// give gold, gold, bronze and no medal; rank 3 expects only enabled False.
			Assert.Equal(ranks[place] < 3 ? medals[ranks[place]] + " enabled=True" : "False",
				ranks[place] < 3 ? game.Shown(position, "spriteName") + " enabled=" + game.Shown(position, "enabled") : game.Shown(position, "enabled"));
		}
	}

	[Fact]
	public void FaceToFaceBlocksTheWaitingHandAndRanksTheTwoPlayers () {
		Game game = Game.Started();
		Assert.Contains("scene: Mode05InGame", game.Do("click GoToMode05Menu", "click GoToMode05InGame"));
		Assert.Equal(5, game.Children("Player01DeckGrid").Length);
		Assert.Equal(5, game.Children("Player02DeckGrid").Length);
		// The starting player is whichever label says "your turn".
		int first = game.Text("Miku1Label").Contains("your turn") ? 1 : 2;
		Assert.EndsWith(" is playing.", game.Text("Miku" + (3 - first) + "Label"));
		// The waiting player's blocking sprite sits at ±362: SpriteToBlock2 at 362 when player 1
		// starts, SpriteToBlock at -362 otherwise.
		Assert.Equal(first == 1 ? "(362, 0, 0)" : "(-362, 0, 0)", game.Position(first == 1 ? "SpriteToBlock2" : "SpriteToBlock"));

		game.Place("Player0" + first + "DeckGrid", "Mode05InGameCommonDeck", true);
		Assert.Equal(4, game.Children("Player0" + first + "DeckGrid").Length);
		// After the turn the blocks swap: the new waiting side's sprite moves in and the other
		// moves to (-7000, 0, 0).
		Assert.Equal(first == 1 ? "(-362, 0, 0)" : "(362, 0, 0)", game.Position(first == 1 ? "SpriteToBlock" : "SpriteToBlock2"));
		Assert.Equal("(-7000, 0, 0)", game.Position(first == 1 ? "SpriteToBlock2" : "SpriteToBlock"));
		Assert.EndsWith(", your turn!", game.Text("Miku" + (3 - first) + "Label"));
		string[] line = game.Children("GameDeckGrid");
		string[] hand = game.Children("Player0" + (3 - first) + "DeckGrid");
		// A wrong card leaves the line unchanged and the hand at 5 cards, though with different
		// cards than before.
		game.Place("Player0" + (3 - first) + "DeckGrid", "Mode05InGameCommonDeck", false);
		Assert.Equal(line, game.Children("GameDeckGrid"));
		Assert.Equal(5, game.Children("Player0" + (3 - first) + "DeckGrid").Length);
		Assert.NotEqual(hand, game.Children("Player0" + (3 - first) + "DeckGrid"));

		// The players alternate through 3 - player and always place rightly, so the starting
		// player finishes first and the other keeps one card.
		for (int player = first; game.Position("FinishWindow") != "(0, 0, 0)"; player = 3 - player) {
			game.Place("Player0" + player + "DeckGrid", "Mode05InGameCommonDeck", true);
		}
		Assert.Equal(new[] { medals[0], medals[1] }, new[] { "FinishCharacter1Position", "FinishCharacter2Position" }.Select(o => game.Shown(o, "spriteName")));
		Assert.Equal("character00" + first + "_big", game.Shown("FinishCharacter1Sprite", "spriteName"));
		Assert.Equal("1 remaining cards", game.Text("FinishCharacter2Cards"));
		// After the finish, Escape leaves MenuWindow away from (0, 0, 0).
		game.Do("key Escape");
		Assert.NotEqual("(0, 0, 0)", game.Position("MenuWindow"));
	}
}
