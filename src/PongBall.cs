/*
 * Ball that moves diagonally at 5 horizontal and 2 vertical units per second and bounces off y =
 * ±3.25. When it leaves x = ±8 it credits the player on the far side, logs the score and respawns
 * at the center in a random diagonal.
 */
using UnityEngine;

public class PongBall : MonoBehaviour
{

    int Direction_x;
    int Direction_y;
    int score_right;
    int score_left = -1;

    void Start()
    {
	
    }

    bool Outside_map()
    {
	if (transform.position.x > 8f || transform.position.x < -8f)
	{
		return true;
	}
	return false;
    }

    void Respawn()
    {
	int value;
	value = Random.Range(0,4);
	transform.position = new Vector3(0, 0, 0);
	if (value == 0)
	{
		Direction_x = 1;
		Direction_y = 1;
	}
	else if (value == 1)
	{
		Direction_x = 1;
		Direction_y = -1;
	}
	else if (value == 2)
	{
		Direction_x = -1;
		Direction_y = 1;
	}
	else
	{
		Direction_x = -1;
		Direction_y = -1;
	}
    }

    void Move_ball()
    {
	transform.Translate(Direction_x * 5 * Time.deltaTime, Direction_y * 2 * Time.deltaTime, 0);
    }


    public void SetX(int direction)
    {
	Direction_x = direction;
    }

    void Check_wall()
    {
	float physic_y = transform.position.y;
	if (physic_y >= 3.25f)
	{
		Direction_y = -1;
	}
	else if (physic_y <= -3.25)
	{
		Direction_y = 1;
	}
    }

    void Update()
    {
	Check_wall();
	if (Outside_map() == true)
	{
		// Moving left when leaving means it passed the left paddle, so the right player scores.
		if (Direction_x < 0)
		{
			score_right++;
		}
		else
		{
			score_left++;
		}
		Debug.Log("Player 1: " + score_left + " | Player 2: " + score_right);
		Respawn();
	}
	Move_ball();
    }
}
