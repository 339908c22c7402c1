using UnityEngine;

/// <summary>
/// Turns on the ea object the first time something tagged "Player" enters this trigger.
/// </summary>
public class activateea : MonoBehaviour {

	public GameObject ea;

	void Start () {
	
		// Starts hidden so it only appears on contact.
		ea.active = false;
	}
	void OnTriggerEnter2D (Collider2D other){
	
	
		if (other.gameObject.tag == "Player")									//If it hit Player
		ea.active = true;													//It activates Extra Armor
	}
}
