/*
 * Start waits one second, enables the AudioSource, waits another time seconds, then shows button.
 * Meanwhile, any left click starts load, which loads the Game scene after 1.5 seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class screenfade: MonoBehaviour{
	public GameObject button;
	public float time;

    public IEnumerator  Start (){
		yield return new WaitForSeconds(1.0f);
		GetComponent<AudioSource>().enabled= true;
		yield return new WaitForSeconds(time);
		button.SetActive(true);
	}
	
	public void  Update (){
					// A new load coroutine starts on every click, including repeated ones.
					if(Input.GetMouseButtonDown(0)) StartCoroutine(load());

	}
	
	IEnumerator  load (){
		yield return new WaitForSeconds(1.5f);
		Application.LoadLevel("Game");

	}
}
