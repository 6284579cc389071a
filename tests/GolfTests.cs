/*
 * Checks the golf game's logged scores, its win message and quitting on escape.
 */
using Xunit;

public class GolfTests
{
	[Fact]
	public void PuttThatStopsShortAddsFiveThenOneThatRestsInTheHoleWins()
	{
		Assert.Equal(new[] { "Score : -15", "Score : -10", "Score : -5", "You won !" },
			Play.Log("golf", "space:18", "-:100", "space:3", "-:60", "space:10", "-:60"));
	}

	[Fact]
	public void EscapeEndsTheRun()
	{
		// Once quit, Step returns false, so Play skips the last 200 frames.
		Assert.Equal(new[] { "Score : -15" }, Play.Log("golf", "space:18", "escape:1", "-:200"));
	}
}
