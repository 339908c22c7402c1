/*
 * Runs a countdown while the player stands still and is not upside down. When the count runs out,
 * it revives the scene's actors and restarts the count. Update counts down and clamps at 0. OnGUI
 * draws the time, sees the exact 0 and starts Revive.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
[System.Serializable]


public class l : MonoBehaviour {

	public float theTimer    ;
	public float theStartTime=15.0f;
	public bool showRemaining    ;
	public GUIStyle StyleT;
	public GUIStyle Styletimer;
	public DecreaseSpeedlvl4 DSpeed    ;
	public Moving Moving;
	public Jump Jump;
	public	ControlZombie2 CZ;
	public	ifupsidedownlvl4 upsd;
	public	shooting shooting;
	public	turret turret;
	public	DeadEndlvl4 DE;
	public	move_to2 move_to;

	// Use this for initialization
	void Start () {
	
	theTimer = theStartTime;

	}
	
	// Update is called once per frame
	void Update () {

		// Time is only taken off while Moving.move is 0 and the vehicle is not upside down.
		if(this.Moving.move==0 && !upsd.upsidedown){
		showRemaining = true;
		theTimer -= Time.deltaTime;
		}

		
		// Below 10 seconds the display stays on even when the countdown is paused.
		if(theTimer < 10) {
		Debug.Log("TEN SECONDS LEFT !");
		showRemaining = true;
		}

		if(theTimer > 0) {

		
		} else {
		Debug.Log("OUT OF TIME");
		// Clamping to exactly 0 is what lets the equality check in OnGUI fire.
		theTimer = 0;
		}

		if(this.move_to.gui)
		{
		Destroy(gameObject);
		}
	}
	
	void OnGUI() {
		int minutes = (int)(theTimer / 60.0f);
		int seconds = (int)(theTimer % 60);
		// The format uses only argument 1, so only the seconds show, as two digits. 75 s shows as
		// "15".
		String niceTime = string.Format("{1:00}", minutes, seconds);

		if(showRemaining) {
		GUI.Label(new Rect(Screen.width/2, Screen.height/2 + 50 , 100, 100), niceTime, Styletimer);
		GUI.Label(new Rect(Screen.width/2, Screen.height/2 - 50 , 0, 0), "Shoot the coming dead\nbefore the engine is repaired", StyleT);
		}
	
		// Fires once per run-out, because the timer is reset to theStartTime right after.
		if(theTimer == 0) {
	

		StartCoroutine(Revive());
		theTimer = theStartTime;
		showRemaining = false;
		}


	}

	/// <summary>
	/// Sets Moving.move to 8, enables Jump and turns off shooting and turret at once. CZ.isCreated
	/// is cleared only five seconds later.
	/// </summary>
	IEnumerator Revive() {
		 

		DE.Dead = false;
		this.Moving.move = 8;
		this.Jump.enabled = true;
		this.shooting.enabled = false;
		this.turret.enabled = false;

		yield return new WaitForSeconds(5);
		
		CZ.isCreated = false;

	}
	void Main(){}
}
