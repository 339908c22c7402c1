/*
 * On collision with an object named Player, plays the attached AudioSource, and five seconds later
 * turns off looping.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class shootingSound1: MonoBehaviour{
    public void  Start (){
		
	}
	
	public void  Update (){
		
	}

	public void  OnCollisionEnter2D ( Collision2D  other  ){
		if(other.gameObject.name ==  "Player"){
		StartCoroutine_Auto(PlayAudio());
		}
	}
	
	public System.Collections.IEnumerator PlayAudio (){
		GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds (5);
		// With loop turned off, a looping clip stops at the end of its current pass rather than
		// being cut off.
		GetComponent<AudioSource>().loop = false;
	}
}
