/*
 * Each frame latches a flag for the move value or upside-down state seen; this code sets flags
 * true and never clears them.
 */
using UnityEngine;

[System.Serializable]
public class SmokeController : MonoBehaviour {

	public Moving Moving;
	public ifupsidedown ifupsidedown;

	public GameObject Model1;

	public bool sm11 = false;
	public bool sm10 = false;
	public bool sm9 = false;
	public bool sm8 = false;
	public bool sm7 = false;
	public bool smupsd = false;
	// Update is called once per frame
	void Update () {
		// Chain order matters: move 0 with notupsidedown true sets sm7 and skips the smupsd check.
		if( Moving.move == 11){sm11 = true;}
		else if( Moving.move == 10){sm10 = true;}
		else if( Moving.move == 9){sm9 = true;}
		else if( Moving.move == 8){sm8 = true;}
		else if( Moving.move == 0 && ifupsidedown.notupsidedown == true){sm7 = true;}
		else if( Moving.move == 0 && ifupsidedown.upsidedown == true){smupsd = true;}
		
	}
}
