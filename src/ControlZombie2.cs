using UnityEngine;

public class ControlZombie2 : MonoBehaviour {

	public bool isCreated;
	public Moving Moving;
	public GameObject zombie;
	public Transform spawn;
	public shooting shooting;
	public turret turret;

	/// <summary>
	/// Sends one zombie each time the car stands. l clears isCreated five seconds after its
	/// revive, and that revive had turned shooting and the turret off.
	/// </summary>
	void Update () {
		if (Moving.move == 0 && !isCreated) {
			Instantiate(zombie, spawn.position, spawn.rotation);
			isCreated = true;
			shooting.enabled = true;
			turret.enabled = true;
		}
	}
}
