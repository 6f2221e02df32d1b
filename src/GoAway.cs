using UnityEngine;

public class GoAway : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Moves up one unit per second regardless of frame rate.
		transform.position = new Vector3(transform.position.x, transform.position.y+Time.deltaTime, transform.position.z);
	}
}
