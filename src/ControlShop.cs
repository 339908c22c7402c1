using UnityEngine;

public class ControlShop : MonoBehaviour {

	public bool quit;
	public ifopenstore store;

	void OnMouseDown () {
		quit = true;
		store.openstore = false;
	}
}
