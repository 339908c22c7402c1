/*
 * Pulses the material alpha of this renderer every frame; clicking the object named Tap to
 * Continue loads menu and sets showads.
 */
using UnityEngine;

public class camerahelper : MonoBehaviour {
	
	public float duration = 1.0F; 	//For ads image
	public float alpha;
	
	public bool showads;
	
	void Update () {
	
		lerpAlpha();
	}
	
	public void lerpAlpha() {
		
		// With duration 1, at Time.time 1.5 PingPong yields 0.5, so alpha climbs and falls each
		// second.
		float t = Mathf.PingPong(Time.time, duration) / duration;
		alpha = Mathf.Lerp(0.0F,1, t);
		
		// Change the alpha
		Color colorAlpha = GetComponent<Renderer>().material.color;    
		colorAlpha.a = alpha;
		
		// Reassign the color   
		GetComponent<Renderer>().material.color = colorAlpha;
	}
	
	void OnMouseDown() {
		
		if (this.name == "Tap to Continue") {
		Application.LoadLevel("menu");
			showads = true;
		
		}
	}
}
