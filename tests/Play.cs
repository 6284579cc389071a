using System;
using System.IO;
using Xunit;

// The engine's state is static: the games play one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
	// Plays the example's scene of a game and returns what its scripts logged.
	public static string[] Log(string game, params string[] steps)
	{
		return Log(() => Scenes.Play(game, steps));
	}

	public static string[] Log(Action play)
	{
		var log = new StringWriter();
		Console.SetOut(log);
		play();
		return log.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
	}
}
