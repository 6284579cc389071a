/*
 * Bird that falls every frame and, on space, runs a 42-frame climb-and-tilt animation, with a
 * 20-frame cooldown between flaps. Pipe drives scoring and game over through SetScore and SetEnd,
 * and the bird stops moving once End is set.
 */
using UnityEngine;

public class Bird : MonoBehaviour
{

    int Delay = -1;
    int Time_anime;
    int End;

    public GameObject Pipe;

    int Score;
    bool P = true;
    float StartGame;
    public UnityEngine.UI.Text scoreText;

    void Start()
    {
	  StartGame = Time.time;
    }

    void AnimateUp()
    {
	// Climbs 0.12 per frame while the counter is above 10, so a flap rises for 32 of its 42
	// frames.
	if (Time_anime > 10)
	{
	transform.position = new Vector3(0, transform.position.y + 0.12f, 0);
	}
         if (Time_anime > 20)
	{
	transform.Rotate(0,0,2);
	}
        else if (Time_anime > 1)
	{
         	transform.Rotate(0,0,-2);
	}
	else
	{
		transform.rotation = new Quaternion(0,0,0,1);
	}	


	Time_anime--;
    }

    void Gravity()
    {
	transform.position = new Vector3(0, transform.position.y - 0.05f, 0);
    }

    public void SetScore(int type)
    {
	// P alternates between the two types, so repeated calls from Pipe add 5 points only once per
	// pipe pass.
	if (type == 1 && P == true)
	{
		Score += 5;
		P = false;
	}
	else if (type == 2 && P == false)
	{
		Score += 5;
		P = true;
	}


    }

    public void SetEnd()
    {
	End = 1;
scoreText.text = "Score: " + Score + "\nTime: " + Mathf.RoundToInt(Time.time - StartGame) + "s";
		Debug.Log("Score: " + Score);
		Debug.Log("Time: " + Mathf.RoundToInt(Time.time - StartGame) + "s");
    }

    public int GetEnd()
    {
	return End;
    }

    void Update()
    {
	if (End == 0)
	{
		if (Input.GetKey("space") && Delay < 0)
		{
			Delay = 20;
			transform.rotation = new Quaternion(0,0,0,1);
			Time_anime = 42;
		}
		
		if (Time_anime > 0)
		{
			AnimateUp();
		}
		Gravity();
		Delay--;
	}
	if (Input.GetKey(KeyCode.Escape))
	{
		Application.Quit();
	}
    }
}
