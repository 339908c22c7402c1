/*
 * Watches 3D trigger stays for an object named gallow and takes no action.
 */
using UnityEngine;

public class destroyclose : MonoBehaviour {

		public GameObject This;
	
	void OnTriggerStay (Collider other) {
		if (other.gameObject.name == "gallow") {
			
		}
	
	}
}
