using UnityEngine;

// C# allows no member named as its own class, so the flag that startMenu reads as Pause.Pause
// is declared here.
public class PauseFlag : MonoBehaviour {

	public bool Pause;
}

public class Pause : PauseFlag {

	public PauseB pb;

	void OnMouseDown () {
		Pause = true;
		pb.resume = false;
	}
}
