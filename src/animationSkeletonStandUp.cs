using UnityEngine;

public class animationSkeletonStandUp : MonoBehaviour {
	
	public controlSceleton cSceleton;
	
	void Start () {
		// A speed of 0 freezes StandUp01 until the controller sets StandUp.
		GetComponent<Animation>()["StandUp01"].speed = 0;
	}
	
	void Update () {
		if (cSceleton.StandUp == true) {
			GetComponent<Animation>()["StandUp01"].speed = 1;
			GetComponent<Animation>()["StandUp01"].wrapMode = WrapMode.Once;
			GetComponent<Animation>().PlayQueued("Idle", QueueMode.CompleteOthers);
			cSceleton.StandUp = false;
		} 
		// This runs after the StandUp block, which clears StandUp itself once Idle is queued.
		if (cSceleton.Die == true) {
			cSceleton.StandUp = false;
			GetComponent<Animation>().Play("Death");
			// Removes this object's 3D collider after death.
			Destroy (GetComponent<Collider>());
		}
	}
}
