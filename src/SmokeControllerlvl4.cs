/*
 * Records which move value or upside-down state has occurred, using the lvl4 upside-down tracker;
 * flags, once true, stay true here.
 */
using UnityEngine;

[System.Serializable]
public class SmokeControllerlvl4 : MonoBehaviour {

	public Moving Moving;
	public ifupsidedownlvl4 ifupsidedown;

	public GameObject Model1;

	public bool sm11 = false;
	public bool sm10 = false;
	public bool sm9 = false;
	public bool sm8 = false;
	public bool sm7 = false;
	public bool smupsd = false;
	// Update is called once per frame
	void Update () {
		// Only the first matching branch runs, so move 0 with notupsidedown true never reaches
		// smupsd.
		if( Moving.move == 11){sm11 = true;}
		else if( Moving.move == 10){sm10 = true;}
		else if( Moving.move == 9){sm9 = true;}
		else if( Moving.move == 8){sm8 = true;}
		else if( Moving.move == 0 && ifupsidedown.notupsidedown == true){sm7 = true;}
		else if( Moving.move == 0 && ifupsidedown.upsidedown == true){smupsd = true;}
		
	}
}
