/*
 * Flags birds that drop below y 0 as dead; once three are dead, it names the survivor and reloads
 * the scene five seconds later.
 */
using UnityEngine;

public class Birds : MonoBehaviour {
	
	public GameObject[] birds;
	public string[] bird_names;
	public bool[] bird_dead;
	public GameObject wintext;

	int winner = -1;

	float reset;

	void Start () {


	}
	
	// Update is called once per frame
	void Update () {

		int numDead = 0;
		int notDead = -1;
		// Expects at least four entries per array; a dead flag is never cleared.
		for(int i = 0; i<=3;i++)
		{
			if(birds[i].transform.position.y < 0)
			{
				bird_dead[i] = true;
			}
			else if(!bird_dead[i])
			{
				notDead = i;
			}

			if(bird_dead[i])
			{
				numDead++;
			}
		}
	
		if(numDead == 3)
		{
			winner = notDead;
		}

		if(winner >= 0)
		{
			reset += Time.deltaTime;

			wintext.SetActive(true);
			wintext.GetComponent<TextMesh>().text = bird_names[winner]+" Wins!";

			if(reset > 5)
			{
				Application.LoadLevel("game");
			}
		}
	}
}
