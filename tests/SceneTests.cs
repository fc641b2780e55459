/*
 * Drives a Player the way the console does, feeding it typed clicks, and checks the puzzle's
 * public fields and button colour. Each test gets its own Player, which opens on the menu.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SceneTests {

	Player player = new Player();

	detectarAmbosColores1 Puzzle() {
		player.click("start puzzle");
		return (detectarAmbosColores1)player.script;
	}

	static Color ButtonColor(detectarAmbosColores1 game) => game.ButtonTest.GetComponent<Image>().color;

	[Fact]
	public void StartOpensTheNamedSceneOnly() {
		// nowhere is not a scene the player knows, so the menu stays.
		player.click("start nowhere");
		Assert.IsType<menu>(player.script);
		var game = Puzzle();
		Assert.Equal(Color.green, ButtonColor(game));
		Assert.Equal("NEXT", game.displayText3.text);
		Assert.Equal(Color.black, game.displayText3.color);
	}

	[Fact]
	public void ExitEndsTheRun() {
		player.click("exit");
		Assert.False(player.running);
	}

	[Fact]
	public void FiveRoundsWonInTurn() {
		var game = Puzzle();
		// Each round is two buttons and the colour the label shows on winning, which is also the
		// button colour after next in the round before.
		var rounds = new[] {
			("1", "3", Color.green), ("2", "1", new Color(0.8f, 0.2f, 0.5f)), ("2", "4", new Color(1f, 0.7f, 0.8f)),
			("3", "2", new Color(1f, 0.5f, 0.1f)), ("5", "4", Color.gray)
		};
		for (int round = 0; round < 5; round++) {
			player.click(rounds[round].Item1);
			player.click(rounds[round].Item2);
			Assert.Equal("WELL DONE!", game.displayText.text);
			Assert.Equal(rounds[round].Item3, game.displayText.color);
			Assert.Equal((round + 1, round + 1), (game.botonB, game.pictureA));
			player.click("next");
			// After the fifth round, next leaves the button white.
			Assert.Equal(round < 4 ? rounds[round + 1].Item3 : Color.white, ButtonColor(game));
		}
		Assert.Equal("YOU DID IT!", game.displayText2.text);
		Assert.Equal("QUIT", game.displayText3.text);
	}

	[Theory]
	[InlineData("1", "1", "_1Error")]
	[InlineData("3", "3", null)]
	[InlineData("1", "6", null)]
	public void WrongSumSaysTryAgainAndKeepsTheRound(string first, string second, string shown) {
		var game = Puzzle();
		player.click(first);
		player.click(second);
		Assert.Equal(shown, game.displayText.text);
		Assert.Equal("TRY AGAIN", game.displayText2.text);
		Assert.Equal((0, 0, 0), (game.botonA, game.botonB, game.pictureA));
	}

	[Fact]
	public void NextBeforeAnyWinChangesNothing() {
		var game = Puzzle();
		player.click("next");
		Assert.Equal(Color.green, ButtonColor(game));
		Assert.Equal("NEXT", game.displayText3.text);
	}
}
