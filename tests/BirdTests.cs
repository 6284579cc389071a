/*
 * Checks the bird game's logged score and time.
 */
using Xunit;

public class BirdTests
{
	[Fact]
	public void BirdThatNeverFlapsFallsWithNoScore()
	{
		Assert.Equal(new[] { "Score: 0", "Time: 1s" }, Play.Log("bird", "-:300"));
	}

	[Fact]
	public void BirdThatFlapsPassesAPipeAndScores()
	{
		// Empty frames between the two presses let GetKeyDown see each one as new.
		Assert.Equal(new[] { "Score: 5", "Time: 3s" }, Play.Log("bird", "-:20", "space:1", "-:76", "space:1", "-:76", "-:300"));
	}
}
