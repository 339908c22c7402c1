using UnityEngine;
using System.Collections;

/// <summary>
/// Spawns a copy of ads at adsspawn three seconds after the "ttc" camerahelper reports showads.
/// </summary>
public class activateads : MonoBehaviour {
	
	public GameObject ads;	
	public camerahelper ch;
	public Transform adsspawn;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Looked up every frame. With no tagged object, no ads are spawned.
		GameObject ttc = GameObject.FindWithTag("ttc");
		if (ttc) {
				camerahelper ch = ttc.GetComponent("camerahelper") as camerahelper;
				// The delayed spawn starts once: activate turns this behaviour off.
				if (ch.showads)
					StartCoroutine( activate());
				
				
								}
	}
	
	public IEnumerator activate (){
	enabled = false;
	yield return new WaitForSeconds (3);
		Instantiate (ads, adsspawn.position, adsspawn.rotation);
	}
}
