/*
 * Space spends a breath to inflate the balloon, which deflates every frame while breaths refill;
 * past size 7 or below 0 it shows its lifetime and is destroyed.
 */
using UnityEngine;

public class Baloon : MonoBehaviour
{

    void Start()
    {
	
    }

    public UnityEngine.UI.Text score;

    public float size = 5;
    public float souffle = 3;

    void Update()
    {
	if (Input.GetKey(KeyCode.Escape))
	{
		Application.Quit();
	}
	if(Input.GetKeyDown("space") && souffle > 1)
        {
		souffle--;
		size += 1.5f;
	}
	else
	{
		souffle += 0.05f;
	}
	transform.localScale = new Vector3(size, size, 1);
	size -= 0.05f;
		if (7 < size || size < 0)
	{
	
		score.text = "Baloon life time: " + Mathf.RoundToInt(Time.time) + " s";
		Debug.Log(score.text);
            	Destroy(gameObject);
	}
    }
}
