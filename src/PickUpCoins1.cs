/*
 * Adds howmanytoadd coins to the Soomla store inventory when an object named "Coin" enters this
 * trigger.
 */
using UnityEngine;
using Soomla.Store;


[System.Serializable]

public class PickUpCoins1 : MonoBehaviour {

	public int howmanytoadd;

	public AudioClip coin;

	void OnTriggerEnter2D(Collider2D other){
		if(other.gameObject.name=="Coin"){
		StoreInventory.GiveItem("coins_to_pick_up",howmanytoadd);
		}
	
	}
	
	void Main(){}
}
