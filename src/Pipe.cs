/*
 * Scrolls the pipe block left at a speed that grows every frame, wraps it back to -2.5 after -12,
 * and ends the game on a ground or pipe collision.
 */
using UnityEngine;

public class Pipe : MonoBehaviour
{
    public GameObject Bird_elem;
    public GameObject Block_pipe;

    public Bird The_Bird;

    float past = 0;

    void Move_pipe()
    {
	// past drops 0.001 per frame, so after 1000 frames the block moves at 2 units per second
	// instead of 1.
	Block_pipe.transform.Translate((-1 + past) * Time.deltaTime, 0, 0);
	if (Block_pipe.transform.position.x < -5 && Block_pipe.transform.position.x > -7)
	{
		The_Bird.SetScore(1);
	}
	else if (Block_pipe.transform.position.x < -11.8f)
	{
		The_Bird.SetScore(2);
	}
		if (Block_pipe.transform.position.x < -12)
	{
		Block_pipe.transform.position = new Vector3(-2.5f,0f,0f);
	}


    }

    void Check_HitBox()
    {
	float MinX = Bird_elem.transform.position.x - transform.position.x;
	float MinY = Bird_elem.transform.position.y - transform.position.y;
	if (Bird_elem.transform.position.y < -2.9)
	{
		The_Bird.SetEnd();
	}
	if (MinX <= 1.3 && MinX >= -1.3)
	{
		if (MinY < -1.7 || MinY > 1.3)
		{
			The_Bird.SetEnd();
		}
	}

    }

    void Update()
    {
	if (The_Bird.GetEnd() == 0)
	{
		Move_pipe();
		Check_HitBox();
		past -= 0.001f;
	}
	if (Input.GetKey(KeyCode.Escape))
	{
		Application.Quit();
	}
    }
}
