/*
 * Each press of the button named by input adds 5 to this object's rigidbody mass and every scale
 * axis.
 */
using UnityEngine;

public class Bird : MonoBehaviour {

	public string input;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if(Input.GetButtonDown(input))
		{
			GetComponent <Rigidbody>().mass += 5;
			transform.localScale = new Vector3(transform.localScale.x+5,transform.localScale.y+5,transform.localScale.z+5);
		}

	}
}
