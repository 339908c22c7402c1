/*
 * Hides ads at Start, then shows them three seconds after the ttc-tagged helper reports showads.
 */
using UnityEngine;
using System.Collections;

public class r : MonoBehaviour {
	
	public GameObject ads;
	public camerahelper ch;
	
	void Start () {
	
		ads.active = false;
	}
	
	void Update () {
	
		GameObject ttc = GameObject.FindWithTag("ttc");
		// Finding no ttc-tagged object leaves ads hidden this frame.
		if (ttc) {
				camerahelper ch = ttc.GetComponent<camerahelper>();
				if (ch.showads)
					StartCoroutine( activate());
								}
	}
	
	public IEnumerator activate (){
	yield return new WaitForSeconds (3);
		ads.active = true;
	}
}
