/*
 * Keeps the screen awake and keeps this object alive across scene loads.
 */
using UnityEngine;


[System.Serializable]


public class ScreenNotTurnOff : MonoBehaviour
{
	
	void  Update (){

		// Called every frame, but one call is enough to keep the object through a scene load.
		Object.DontDestroyOnLoad(gameObject);
	
}
	void  Start (){
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
}
