using UnityEngine;

public class animatorZombieNormal : MonoBehaviour {

	public bool die;	//Die condition

	void Start () {

	}
	
	/// <summary>
	/// Any of these three exact names kills this zombie, including another spawned zombie.
	/// </summary>
	void OnCollisionEnter2D (Collision2D other) {
	
		if (other.gameObject.name == "Player" || other.gameObject.name == "Zombie(Clone)" || other.gameObject.name == "Equip")										//if it has hit anything that named player
			die = true;																	//die becomes true
	}
	
	/// <summary>
	/// Bolts are matched by tag through a trigger, not by a collision.
	/// </summary>
	void OnTriggerEnter2D (Collider2D other){
	
		if (other.gameObject.tag == "Bolt")
			die = true;
		
	}
	
	/// <summary>
	/// die only ever goes from false to true in this class, so death is permanent.
	/// </summary>
	void Update () {
	
	
if (die) {	//If Die is true (hit Player) then...
	
GetComponent<Animation>()["Dying"].wrapMode = WrapMode.ClampForever;
GetComponent<Animation>().Play("Dying");
		
//Then play dying animation and set its wrapMode to ClampForever so that
//it stuck in the last frame thus it will look like dead
	
	}

else GetComponent<Animation>().Play();	//If die is still false then play the normal animation
}
}
