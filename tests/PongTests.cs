/*
 * Drives the pong scene frame by frame and checks its logged score lines and paddle positions.
 */
using System;
using UnityEngine;
using Xunit;

public class PongTests
{
	[Fact]
	public void OpensAtNilAndAMissedBallScoresForTheOtherSide()
	{
		float x = 0;
		var log = Play.Log(() =>
		{
			Scenes.Play("pong", "-:1");
			var ball = GameObject.Find("Ball").transform;
			// x keeps the ball's last position; stepping stops once it is 8 or more from the
			// centre.
			while (Math.Abs(x = ball.position.x) < 8)
			{
				Scene.Step();
			}
			Scene.Step();
		});
		Assert.Equal(new[] { "Player 1: 0 | Player 2: 0", x < 0 ? "Player 1: 0 | Player 2: 1" : "Player 1: 1 | Player 2: 0" }, log);
	}

	[Fact]
	public void PaddleStopsAtItsBound()
	{
		// Left holds w and Right holds down for 40 frames.
		Scenes.Play("pong", "w+down:40");
		Assert.InRange(GameObject.Find("Left").transform.position.y, 2.4f, 2.61f);
		Assert.InRange(GameObject.Find("Right").transform.position.y, -2.61f, -2.4f);
	}

	[Fact]
	public void BallMeetingAPaddleTurnsBack()
	{
		var log = Play.Log(() =>
		{
			Scenes.Play("pong", "-:1");
			// The ball reaches the paddles at 2.4 above or below the centre: both paddles go there.
			var keys = GameObject.Find("Ball").transform.position.y > 0 ? new[] { "w", "up" } : new[] { "s", "down" };
			for (int i = 0; i < 110; i++)
			{
				// Paddles move for the first 12 frames only; a single logged line means no point
				// was scored.
				Scene.Step(i < 12 ? keys : new string[0]);
			}
		});
		Assert.Equal(new[] { "Player 1: 0 | Player 2: 0" }, log);
	}
}
