using UnityEngine;

/// <summary>
/// killedEnemy is true only while a player, equipment or bolt contact is ongoing.
/// </summary>
public class forblood : MonoBehaviour {
	

		public bool killedEnemy;
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnCollisionEnter2D (Collision2D other) {
	
		if (other.gameObject.name == "Player" || other.gameObject.name == "Equip")    //if the condition is true
		
		killedEnemy = true;     //killedenemy become true
	}
	
	
	/// <summary>
	/// Leaving the contact clears the flag, which hides the blood in blood.cs.
	/// </summary>
	void OnCollisionExit2D (Collision2D other) {
	
		if (other.gameObject.name == "Player" || other.gameObject.name == "Equip")
		
		killedEnemy = false;   //killedenemy become false
	}
	
	void OnTriggerEnter2D (Collider2D other) {
	
		if (other.gameObject.tag == "Bolt")
		
		killedEnemy = true;     //killedenemy become true
	}
	
	
	/// <summary>
	/// A collision exit and a trigger exit each clear the flag independently.
	/// </summary>
	void OnTriggerExit2D (Collider2D other) {
	
		if (other.gameObject.tag == "Bolt")
		
		killedEnemy = false;   //killedenemy become false
	}
}
