/*
 * Receives 2D trigger entries but takes no action on them.
 */
using UnityEngine;

public class detectGround : MonoBehaviour {
	
	
	void OnTriggerEnter2D(Collider2D coll) {
		
		
		
		
	}
}
