/*
 * Raises flags from 3D contacts: a Player trigger sets StandUp; a Bolt trigger or Player or Equip
 * collision sets Die.
 */
using UnityEngine;

public class controlSceleton : MonoBehaviour {
	
	public bool StandUp;
	
	public bool Die;
	
	void OnTriggerEnter(Collider other) {
	if (other.gameObject.name == "Player")
		StandUp = true;
		
		if (other.gameObject.tag == "Bolt")
			Die = true;
	}
	
	void OnCollisionEnter(Collision other) {
	
	if (other.gameObject.name == "Player" || other.gameObject.name == "Equip")
		Die = true;
}
}
