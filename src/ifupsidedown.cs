/*
 * Kills the vehicle through DeadEnd.Dead when it lands on Ground upside down.
 */
using UnityEngine;

public class ifupsidedown : MonoBehaviour {
	
	public DeadEnd DeadEnd;
	
	public bool upsidedown;

	public  bool notupsidedown;
		
	void Start(){}
	
	void OnCollisionEnter2D (Collision2D other) {
		
		if (other.collider.name == "Ground" ) {
			
			// Dot gives the cosine of tilt, e.g. -0.5 at 120 degrees, so beyond 90 counts.
			if (Vector3.Dot(transform.up, Vector3.up) < 0) {
			
			upsidedown = true;

			DeadEnd.Dead = true;
			
			notupsidedown = false;
		}
		}
			
		else notupsidedown = true;
	}
}
