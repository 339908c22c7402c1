using UnityEngine;

/// <summary>
/// Deactivates this object once the player's Moving.move hits 0.
/// </summary>
public class deadbeforewon : MonoBehaviour {
	

	// Use this for initialization
	void Start () {
		
	
	}
	
	// Update is called once per frame
	void Update () {
		// Expects a "Player"-tagged object with a Moving component to exist every frame.
		Moving moving = GameObject.FindWithTag("Player").GetComponent("Moving") as Moving;
		if (moving.move == 0) 
		gameObject.active = false;
	
	}
}
