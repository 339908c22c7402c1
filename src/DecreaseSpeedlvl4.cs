using UnityEngine;

public class DecreaseSpeedlvl4 : MonoBehaviour {

	public Moving Moving;
	public float interval = 5;

	private float nextDecrease;

	void Start () {
		nextDecrease = Time.time + interval;
	}

	/// <summary>
	/// The engine fails stage by stage: 11 to 10 to 9 to 8, then 8 to 0. While the car stands
	/// nothing happens, and after a revive to 8 the decline goes on from there.
	/// </summary>
	void Update () {
		if (Moving.move == 0) {
			nextDecrease = Time.time + interval;
			return;
		}
		if (Time.time >= nextDecrease) {
			nextDecrease = Time.time + interval;
			if (Moving.move == 8) Moving.move = 0;
			else Moving.move -= 1;
		}
	}
}
