/*
 * Refills fuelDisplay.fuel to 1 when colliding with an object named Fuel.
 */
using UnityEngine;

public class fuelw : MonoBehaviour
{
	public fuelDisplay fd;
	
	
	void OnCollisionEnter2D (Collision2D other) {
		
		if(other.gameObject.name == "Fuel")
			fd.fuel = 1;
	}
}
