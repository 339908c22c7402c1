using UnityEngine;

public class DeadEndlvl4 : MonoBehaviour {

	public bool Dead;
	public startMenu menu;

	void Update () {
		menu.dd = Dead;
	}
}
