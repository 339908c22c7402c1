using UnityEngine;

public class DeadEnd : MonoBehaviour {

	public bool Dead;
	public startMenu menu;

	void Update () {
		// The menu reads the same value as dd.
		menu.dd = Dead;
	}
}
