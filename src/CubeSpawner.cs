/*
 * Waits until the randomly chosen slot is free and Time.time modulo a random 2 to 5 is under 1,
 * then spawns that cube, marks it alive and publishes its index for the new Cube.
 */
using UnityEngine;

public class CubeSpawner : MonoBehaviour
{

    public GameObject[] cube;

    public static bool[] isalive;
    public static int index;
    public int spawn;

    void Start()
    {
    isalive = new bool[3];
spawn = Random.Range(0, 3);
	
    }

    void Update()
    {
	if (isalive[spawn] == false && (Time.time % Random.Range(2f, 5f)) < 1)
	{
        Instantiate(cube[spawn], cube[spawn].transform.position, cube[spawn].transform.rotation);
	isalive[spawn] = true;
	index = spawn;
	spawn = Random.Range(0, 3);
	}
	if (Input.GetKey(KeyCode.Escape))
	{
		Application.Quit();
	}
    }

}
