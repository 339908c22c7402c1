using UnityEngine;

public class animatorZbnormal2 : MonoBehaviour {

	public bool die;	//Die condition

	void Start () {

	}

	
	/// <summary>
	/// Matches by object name, not tag, so only an object named exactly "Player" counts.
	/// </summary>
	void OnCollisionEnter2D (Collision2D other) {
	
		if (other.gameObject.name == "Player")										//if it has hit anything that named player
			die = true;																	//die becomes true
	}

	/// <summary>
	/// die is never reset here. Once it is set, "Dying" replays every frame and holds its last
	/// frame.
	/// </summary>
	void Update () {
	
	
if (die) {	//If Die is true (hit Player) then...
	
// ClampForever keeps the final pose after the clip ends, instead of looping.
GetComponent<Animation>()["Dying"].wrapMode = WrapMode.ClampForever;
GetComponent<Animation>().Play("Dying");
		
//Then play dying animation and set its wrapMode to ClampForever so that
//it stuck in the last frame thus it will look like dead
	
	}

else GetComponent<Animation>().Play();	//If die is still false then play the normal animation
}
}
