/*
 * Deactivates cameraobj at Start, then reactivates it from the first Update on.
 */
using UnityEngine;

public class controlcamera : MonoBehaviour {
	
	public GameObject cameraobj;
	
	void Start () {
		
		cameraobj.active = false;
	}
	
	void Update () {
		
		cameraobj.active = true;
	}
}
