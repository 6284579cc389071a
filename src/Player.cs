/*
 * Paddle that picks its controls by the side it sits on, W/S on the left and arrow keys on the
 * right, within ±2.4 vertically, and sends the ball back when it reaches the paddle's band.
 */
using UnityEngine;

public class Player : MonoBehaviour
{
	public PongBall Ball;
	
	void Check_ball()
	{
		float ball_x = Ball.transform.position.x;
		float ball_y = Ball.transform.position.y;
		if (ball_x > 6 && ball_x < 6.5)
		{
			if (transform.position.x > 0 && ball_y - transform.position.y < 1.3f && ball_y - transform.position.y > -1.3f)
			{
				Ball.SetX(-1);
			}
		}
		else if (-6 > ball_x && ball_x > -6.5)
		{
			if (transform.position.x < 0 && ball_y - transform.position.y < 1.3f && ball_y - transform.position.y > -1.3f)
			{
				Ball.SetX(1);
			}
		}
	}

    void Update()
    {
	float Physic_y = transform.position.y;
	float Physic_x = transform.position.x;
	Check_ball();
	// The else-if chain applies at most one 0.2 step per frame, even if keys for both directions
	// are held.
	if (Input.GetKey("w") && Physic_x < 0 && Physic_y <= 2.4f)
	{
		transform.Translate(0, 0.2f, 0);
	}
	else if (Input.GetKey("s") && Physic_x < 0 && Physic_y >= -2.4f)
	{
		transform.Translate(0, -0.2f, 0);
	}
	else if (Input.GetKey("up") && Physic_x > 0 && Physic_y <= 2.4f)
	{
		transform.Translate(0, 0.2f, 0);
	}
	else if (Input.GetKey("down") && Physic_x > 0 && Physic_y >= -2.4f)
	{
		transform.Translate(0, -0.2f, 0);
	}
    }
}
