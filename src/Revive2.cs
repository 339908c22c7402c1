/*
 * Sets theTimer from theStartTime at start. Its other callbacks have empty bodies.
 */
using UnityEngine;


[System.Serializable]


public class Revive2 : MonoBehaviour {
	
	public float theTimer    ;
	public float theStartTime=15.0f;
	public bool showRemaining    ;
	public GUIStyle StyleT;
	public GUIStyle Styletimer;
	public	ControlZombie2 CZ;
	public	turret2 turret;
	public fuelDisplay fuel;
	
	/// <summary>
	/// Gives theStartTime its default of 15 seconds.
	/// </summary>
	public Revive2(){
		 theStartTime=15.0f;
	}
	

	void Start () {
	
	theTimer = theStartTime;

	}
	

	void Update () {
	}

	void OnGUI() {
		

	}

	void  Revive (){

	}
	void Main(){}


}
