using UnityEngine;

public class Horizontal : MonoBehaviour {

	public 	float 	speedX = 0.5f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Reverses at ±10 on x. Each frame moves 0.5 units, so a full sweep from -10 to 10 takes
		// 40 frames. The speed depends on frame rate, not time.
		if (transform.position.x >= 10.0f) {
			speedX = -0.5f;
		}

		if (transform.position.x <= -10.0f) {
			speedX = 0.5f;
		}

		// Runs after the bound checks, so x can overshoot a bound by one step before it turns
		// back.
		transform.position = new Vector3(transform.position.x + speedX, transform.position.y, transform.position.z);
	}
}
