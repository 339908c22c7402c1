/*
 * Deactivates the pedals object once at Start; Update does nothing.
 */
using UnityEngine;

public class controlPedals : MonoBehaviour {

	public GameObject pedals;
	
	void Start () {
	
		pedals.active = false;
		
	}
	
	void Update () {
	
	}
}
