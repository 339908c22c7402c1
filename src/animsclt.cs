/*
 * Freezes Walk01 at start, unfreezes it once cSceleton.go is set, and plays Death after clearing
 * go when Die is set.
 */
using UnityEngine;

public class animsclt : MonoBehaviour {
	
	public ctrlcslt cSceleton;
	
	void Start () {
		
		GetComponent<Animation>()["Walk01"].speed = 0;
	}
	
	void Update () {
		
		if (cSceleton.go == true) {
			
			GetComponent<Animation>()["Walk01"].speed = 1;
		} 
		
		if (cSceleton.Die == true) {
			
			cSceleton.go = false;
			GetComponent<Animation>().Play("Death");
		}
	}
}
