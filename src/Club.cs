/*
 * Charges shot strength while space is held with the ball stopped, then releases it to Ball
 * through the static strenght, finish and Ball.stop flags. When the ball's speed reaches zero it
 * re-aims the club at the ball and scores once per stop, with display preventing repeat scoring.
 * The UI texts are looked up by object name in Start.
 */
using UnityEngine;

public class Club : MonoBehaviour
{
    public static float strenght; // Used by Ball script to know force
    public GameObject ball;
    public GameObject hole;

    public static bool move; // UNused
    public static bool finish; // Used by Ball script
    public static int score; // Score

    public static bool win; // Victory
    public static bool display; // used to not flood the score
    public static UnityEngine.UI.Text scoreText;
    public static UnityEngine.UI.Text victoryText;

    void Start()
    {
	strenght = 0;
	move = false;
	finish = false;
	win = false;
	display = false;
	// Scoring also runs on the first frame while Ball.v is still 0, so the score reads -15 before
	// any shot.
	score = -20;
scoreText = GameObject.Find("ScoreText").GetComponent<UnityEngine.UI.Text>();
victoryText = GameObject.Find("VictoryText").GetComponent<UnityEngine.UI.Text>();
    }

    void Position()
    {
	if (hole.transform.position.y < transform.position.y)
	{
		transform.rotation = new Quaternion(0, 0, 180, 1);
		transform.position = new Vector3(0.15f, ball.transform.position.y, 0);
	}
	else
	{
		transform.rotation = new Quaternion(0, 0, 0, 1);
		transform.position = new Vector3(-0.15f, ball.transform.position.y, 0);
	}
    }

    public static void Scoring()
    {
	score += 5;
	scoreText.text = "Score : " + score;
Debug.Log(scoreText.text);
		// The message depends on the score after this call's +5: below 0 gives "You won !", 0 or
		// more gives "You lose !".
		if (win == true && score >= 0)
	{
		victoryText.text = "You lose !";
		Debug.Log("You lose !");	
	}
	if (win == true && score < 0)
	{
		victoryText.text = "You won !";
		Debug.Log("You won !");	
	}
	display = true;
    }
    void Update()
    {
	if (win == false)
	{
	if (Input.GetKey("space") && Ball.stop == true)
	{
	strenght += 0.5f;
	transform.Translate(Vector3.down * Time.deltaTime);
	}
	else if(!Input.GetKey("space") && strenght > 0)
	{
		if (finish == false)
		{
			Position();
			display = false;
		}
		finish = true;
		Ball.stop = false;
	}
	if (Ball.v <= 0 && Ball.stop == true && finish == true)
	{
		strenght = 0;
		finish = false;	
	}
	if (Ball.v <= 0)
	{
		Position();
		if (display == false)
		{
			Scoring();
		}
	
	}
	}

	if (Input.GetKey(KeyCode.Escape))
	{
		Application.Quit();
	}
    }
}
