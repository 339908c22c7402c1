/*
 * Tracks inAir for the wheels: Ground contact clears it, leaving Ground sets it half a second
 * later.
 */
using UnityEngine;
using System.Collections;

public class grounded : MonoBehaviour {

	public  bool inAir;
	
	void OnCollisionEnter2D (Collision2D other) {
		
		if (other.gameObject.name == "Ground") {
			
			inAir = false;
		}		
	}
	
	
	void OnCollisionStay2D (Collision2D other) {
		
		if (other.gameObject.name == "Ground") {
			
			inAir = false;
		}
	}
	
	
	IEnumerator OnCollisionExit2D (Collision2D other) {
		
		if (other.gameObject.name == "Ground") {
			// This fires even if Ground was touched again; a later Stay clears it.
			yield return new WaitForSeconds(0.5f);
			
				inAir = true;
		}
	}
}
