/*
 * Moves the golf ball vertically at a speed that drops each frame, taking its starting speed from
 * Club's charged strength while stopped. Direction flips at the edges or, once stopped, turns
 * toward the hole; stopping near it sets Club.win and the ball then shrinks.
 */
using UnityEngine;

public class Ball : MonoBehaviour
{
    public GameObject hole;

    public static bool stop;
    public static float v ;
    int d;

    void Start()
    {
	d = 1;
	stop = true;
    }

    void Update()
    {
	if (Club.win == false)
	{
	if (stop == true)
	{
		v = Club.strenght;
	}
	Move();
	}
	else if (transform.localScale.x > 0)
	{
		transform.localScale -= new Vector3(0.01f, 0.01f, 0);
	}
    }

    void Rebound()
    {
	float dst;
	dst = transform.position.y - hole.transform.position.y;
	if (transform.position.y >= 9.3f || (stop ==true && dst > 0))
	{
		d = -1;
	}
	else if (transform.position.y <= 0.7f || (stop == true && dst < 0))
	{
		d = 1; 
	}
    }

    void Win()
    {
	if (transform.position.y >= 8.38f && transform.position.y <= 8.6f &&  v < 0.2f)
	{
		Club.win = true;
		Club.Scoring();
	}
    }

    void Move()
    {
	if (v > 0 && Club.finish == true)
	{
	Rebound();
	if (d == 1)
	{
		transform.Translate(Vector3.up * Time.deltaTime * v);
	}
	else if (d == -1)
	{
		transform.Translate(Vector3.down * Time.deltaTime * v);
	}
	// Speed falls 0.1 per frame, so a strength of 5 moves the ball for about 50 frames.
	v -= 0.1f;
	stop = false;
	Win();
	}
	else if (v <= 0)
	{
		stop = true;
		Rebound();
	}


    }
}
