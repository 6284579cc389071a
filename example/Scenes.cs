// Plays the host's part: builds a game's objects the way its scene would, then runs frames with the
// keys given on the command line, e.g. `golf space:18 -:300`.
using System;
using System.Linq;
using UnityEngine;

public static class Scenes
{
	public static void Main(string[] args)
	{
		Play(args[0], args.Skip(1).ToArray());
	}

	// Each step is KEYS:FRAMES, the keys joined by '+' or '-' for none.
	public static void Play(string game, params string[] steps)
	{
		Build(game);
		foreach (var step in steps)
		{
			var parts = step.Split(':');
			var keys = parts[0] == "-" ? new string[0] : parts[0].Split('+');
			for (int i = 0; i < int.Parse(parts[1]); i++)
			{
				if (!Scene.Step(keys))
				{
					return;
				}
			}
		}
	}

	public static void Build(string game)
	{
		Scene.New();
		switch (game)
		{
		case "golf":
			var hole = Make("Hole", 0, 8.5f);
			var ball = Make("Ball", 0, 1.5f);
			ball.AddComponent<Ball>().hole = hole;
			var club = Make("Club", -0.15f, 1.5f).AddComponent<Club>();
			club.ball = ball;
			club.hole = hole;
			Make("ScoreText", 0, 0).AddComponent<UnityEngine.UI.Text>();
			Make("VictoryText", 0, 0).AddComponent<UnityEngine.UI.Text>();
			break;
		case "baloon":
			Make("Baloon", 0, 0).AddComponent<Baloon>().score = Make("Score", 0, 0).AddComponent<UnityEngine.UI.Text>();
			break;
		case "bird":
			var bird = Make("Bird", 0, 0).AddComponent<Bird>();
			bird.scoreText = Make("ScoreText", 0, 0).AddComponent<UnityEngine.UI.Text>();
			// Each block carries its pipe 6 to its right, at its gap's centre; the blocks keep an even
			// spacing as they wrap back to -2.5.
			foreach (var x in new[] { -2.5f, 2.25f })
			{
				var block = Make("Block", x, 0);
				var pipe = Make("Pipe", x + 6, 0, block).AddComponent<Pipe>();
				pipe.Bird_elem = bird.gameObject;
				pipe.Block_pipe = block;
				pipe.The_Bird = bird;
			}
			break;
		case "cubes":
			Make("TextScore", 0, 0).AddComponent<UnityEngine.UI.Text>();
			// One prefab a lane, above the screen; only the spawner's copies fall.
			var keys = new[] { KeyCode.A, KeyCode.S, KeyCode.D };
			var cubes = Make("CubeSpawner", 0, 0).AddComponent<CubeSpawner>().cube = new GameObject[3];
			for (int i = 0; i < 3; i++)
			{
				cubes[i] = new GameObject("Cube", true);
				cubes[i].transform.position = new Vector3(2 * i - 2, 5, 0);
				cubes[i].AddComponent<Cube>().key = keys[i];
			}
			break;
		case "pong":
			// Outside the field, so that the first frame respawns the ball at the centre.
			var pongBall = Make("Ball", 9, 0).AddComponent<PongBall>();
			Make("Left", -6.5f, 0).AddComponent<Player>().Ball = pongBall;
			Make("Right", 6.5f, 0).AddComponent<Player>().Ball = pongBall;
			break;
		default:
			throw new ArgumentException("no such game: " + game);
		}
	}

	static GameObject Make(string name, float x, float y, GameObject parent = null)
	{
		var obj = new GameObject(name);
		obj.transform.parent = parent?.transform;
		obj.transform.position = new Vector3(x, y, 0);
		return obj;
	}
}
