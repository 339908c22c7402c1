/*
 * Sets DeadEnd.Dead once its up axis points below horizontal while touching Ground; any other
 * contact sets notupsidedown.
 */
using UnityEngine;

public class ifupsidedownlvl4 : MonoBehaviour {
	
	public DeadEndlvl4 DeadEnd;
	
	public bool upsidedown;

	public  bool notupsidedown;
		
	void Start(){
	
	}
	
	void OnCollisionEnter2D (Collision2D other) {
		
		if (other.collider.name == "Ground" ) {
			
			if (Vector3.Dot(transform.up, Vector3.up) < 0) {

			upsidedown = true;

			DeadEnd.Dead = true;
			
			notupsidedown = false;
		}
		}
			
		else notupsidedown = true;
	}
	
	/// <summary>
	/// Rechecking on each stay catches a roll-over that happens after landing, which Enter alone
	/// misses.
	/// </summary>
	void OnCollisionStay2D (Collision2D other) {
		
		if (other.collider.name == "Ground" ) {
			
			if (Vector3.Dot(transform.up, Vector3.up) < 0) {

			upsidedown = true;

			DeadEnd.Dead = true;
			
			notupsidedown = false;
		}
		}
			
		else notupsidedown = true;
	}
}
