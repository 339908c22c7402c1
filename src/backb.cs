/*
 * Deactivates the About object whenever its public back method is called.
 */
using UnityEngine;

public class backb : MonoBehaviour {
	
	public GameObject About;
	
	void Start() {
	}
	
	public void back () {
		
		About.active = false;
	}
}
