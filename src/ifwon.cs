using UnityEngine;

public class ifwon : MonoBehaviour {

	// Use this for initialization
	void Start () {
		

	}

	
	/// <summary>
	/// Empty handler. Exiting the trigger has no effect.
	/// </summary>
	void OnTriggerExit2D (Collider2D other) {
	
	}
}
