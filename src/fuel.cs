/*
 * Drains fuel while playing, refills it on touching Fuel, and stops the player when empty.
 */
using UnityEngine;

public class fuel : MonoBehaviour
{
	public fuelDisplay fd;
	
	public Revive2 revive;	
	public float rate;
	
	/// <summary>
	/// At 0.03 per second a full tank of 1 empties in about 33 seconds.
	/// </summary>
	public fuel () {rate = 0.03f;}
	
	
	void OnCollisionEnter2D (Collision2D other) {
		
		if(other.gameObject.name == "Fuel")
			fd.fuel = 1;
	}
	
	void Update () {
		
		Moving moving = GameObject.FindWithTag("Player").GetComponent("Moving") as Moving;
		if (fd.fuel <= 0) 
			moving.move = 0; 
		
		
		if (revive.showRemaining) fd.fuel = fd.fuel;
		
		else fd.fuel = fd.fuel - Time.deltaTime * rate;
	}
}
