using UnityEngine;

public class StartButtons : MonoBehaviour {

	public bool Start;

	void OnMouseDown () {
		Start = true;
	}
}
