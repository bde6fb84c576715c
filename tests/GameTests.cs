/*
 * Runs the example host as its own dotnet process, feeds it input lines and compares everything it
 * prints, with a fixed scores file and an optional signed-in player; one test drives Swipe
 * directly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

// Each scene runs in the example, as the README starts it, so no test sees another's state.
public class GameTests {
	/// <summary>
	/// One OnGUI with every level at zero: four 64-pixel icons 74 apart, from x 10, at y 30.
	/// </summary>
	const string LevelZeroIcons = "DrawTexture 10 30 64 64 bullet0\nDrawTexture 84 30 64 64 bulletRIP0\nDrawTexture 158 30 64 64 armor0\nDrawTexture 232 30 64 64 speed0\n";

	static string Play(string input, string player = null) {
		var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Example.dll")) { RedirectStandardInput = true, RedirectStandardOutput = true };
		var scores = Path.Combine(AppContext.BaseDirectory, "scores.txt");
		// On board 1 ana's 1200 is beaten only by bob's 1500, so she ranks 2; on board 2 she is
		// alone, so she ranks 1.
		File.WriteAllText(scores, "LEADERBOARD_ID_1 ana 1200\nLEADERBOARD_ID_1 bob 1500\nLEADERBOARD_ID_1 cy 900\nLEADERBOARD_ID_2 ana 70\nLEADERBOARD_ID_3 bob 5\n");
		start.Environment["PLAY_GAMES_SCORES"] = scores;
		// Any player inherited from the runner's environment is dropped, so a null player means a
		// failed sign-in.
		start.Environment.Remove("PLAY_GAMES_PLAYER");
		if (player != null)
			start.Environment["PLAY_GAMES_PLAYER"] = player;
		using (var example = Process.Start(start)) {
			example.StandardInput.Write(input);
			// Closing input ends the host's read loop, so ReadToEnd returns once it exits.
			example.StandardInput.Close();
			return example.StandardOutput.ReadToEnd();
		}
	}

	[Fact]
	public void ADragOfMoreThan50PixelsSwipesOnceAndExactly50DoesNothing() {
		// 300 to 100 is 200 pixels left and 100 to 160 is 60 right; 100 to 150 and 150 to 100 are
		// exactly 50 and print nothing.
		Assert.Equal("swipe left\nswipe right\n", Play("drag 300 100\ndrag 100 160\ndrag 100 150\ndrag 150 100\n"));
	}

	[Fact]
	public void IsSwipingNeedsEveryFlagAndUpdateClearsThem() {
		var swipe = new Swipe { Direction = SwipeDirection.Left };
		Assert.True(swipe.IsSwiping(SwipeDirection.Left));
		Assert.False(swipe.IsSwiping(SwipeDirection.Left | SwipeDirection.Right));
		swipe.Update();
		Assert.False(swipe.IsSwiping(SwipeDirection.Left));
	}

	[Fact]
	public void SignInFillsTheLabelsAtOnceAndAgainAfterTimeToRefresh() {
		var labels = "rank 1: 2\nscore 1: 1200\nrank 2: 1\nscore 2: 70\n" + string.Concat(Enumerable.Range(3, 4).Select(i => $"rank {i}: \nscore {i}: \n"));
		// Each icon block becomes "frame": the labels print at start, and again once wait 3 brings
		// the time to 5.
		Assert.Equal(labels + "frame\n" + labels + "frame\n", Play("wait 2\nwait 3\n", "ana").Replace(LevelZeroIcons, "frame\n"));
	}

	[Fact]
	public void AFailedSignInLeavesTheLabelsEmptyAndRefreshesNothing() {
		// With no player, only the icons print: no labels at start or at 5 seconds.
		Assert.Equal(LevelZeroIcons, Play("wait 5\n"));
	}

	[Fact]
	public void EachIconShowsTheImageOfItsPowerUpsLevel() {
		Assert.Equal("DrawTexture 10 30 64 64 bullet2\nDrawTexture 84 30 64 64 bulletRIP0\nDrawTexture 158 30 64 64 armor0\nDrawTexture 232 30 64 64 speed3\n",
			Play("power bullet 2\npower speed 3\nwait 1\n"));
	}
}
