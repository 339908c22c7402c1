/*
 * Each frame sets global audio volume to full and activates Model1.
 */
using UnityEngine;

public class WinButtons : MonoBehaviour {

	public  GameObject Model1;

	void  Update (){
	
	AudioListener.volume = 1;
	Model1.active = true;
	}
}
