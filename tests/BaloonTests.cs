/*
 * Checks the baloon's logged life time and what a single press does to its size and souffle.
 */
using UnityEngine;
using Xunit;

public class BaloonTests
{
	[Fact]
	public void LeftAlonePopsAtTwoSecondsAndBlownPastSevenPopsSooner()
	{
		Assert.Equal(new[] { "Baloon life time: 2 s" }, Play.Log("baloon", "-:300"));
		// The one empty frame between presses clears the key, so GetKeyDown reports the second
		// press as new.
		Assert.Equal(new[] { "Baloon life time: 0 s" }, Play.Log("baloon", "space:1", "-:1", "space:1", "-:300"));
	}

	[Fact]
	public void PressWithoutBreathDoesNothing()
	{
		Scenes.Build("baloon");
		var baloon = GameObject.Find("Baloon").GetComponent<Baloon>();
		baloon.souffle = 1;
		Scene.Step("space");
		Assert.Equal(4.95f, baloon.size, 4);
		Assert.Equal(1.05f, baloon.souffle, 4);
	}
}
