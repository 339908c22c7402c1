using UnityEngine;

public class PauseB : MonoBehaviour {

	public bool resume;
	public Pause Pause;

	void OnMouseDown () {
		resume = true;
		Pause.Pause = false;
		// startMenu stops time on pause.
		Time.timeScale = 1;
	}
}
