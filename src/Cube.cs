/*
 * Falling cube that drops at a random speed; pressing its key grades precision as its distance
 * from y = 0, and passing below -1 counts as failed. Either way it frees its CubeSpawner slot and
 * destroys itself.
 */
using UnityEngine;

public class Cube : MonoBehaviour
{

    UnityEngine.UI.Text score;

    public float move;
    public int index;

    public KeyCode key;

    public float precision;

    void Start()
    {
        move = Random.Range(2f, 5f);
	index = CubeSpawner.index; 
	score = GameObject.Find("TextScore").GetComponent<UnityEngine.UI.Text>();
    }

    void Update()
    {
        transform.Translate(Vector3.down * Time.deltaTime * move);
	if (transform.position.y < -1)
	{
		score.text = "Precision: failed";
		Debug.Log(score.text);
		CubeSpawner.isalive[index] = false;
        	Destroy(gameObject);
	}
	if (Input.GetKeyDown(key))
	{
		score.text = "Precision: " + ((transform.position.y < 0) ? -transform.position.y : transform.position.y);
		Debug.Log(score.text);
		CubeSpawner.isalive[index] = false;
		Destroy(gameObject);
	}
	
    }
}
