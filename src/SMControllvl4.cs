/*
 * Reads the flags of SmokeControllerlvl4 each frame and sets the smoke particle system's size,
 * lifetime and color from them.
 */
using UnityEngine;

[System.Serializable]

public class SMControllvl4 : MonoBehaviour {
	public SmokeControllerlvl4 SmokeController;
	public Color color = new Color(1,1,1, 168 / 255f);
	public Color color2 = new Color(1,1,1, 200 / 255f);
	public Color color3 = new Color(1,1,1, 230 / 255f);
	public Color color4 = new Color(1,1,1, 255 / 255f);
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
		// The later checks overwrite the earlier ones, so the last true flag wins. When no flag is
		// true, nothing changes.
		if( this.SmokeController.sm11){
			GetComponent<ParticleSystem>().startSize=0;}
		
		if( this.SmokeController.sm10){
			GetComponent<ParticleSystem>().startSize = 3;
			GetComponent<ParticleSystem>().startLifetime = 1;
			GetComponent<ParticleSystem>().startColor = color;
		}
		if( this.SmokeController.sm9){
			GetComponent<ParticleSystem>().startSize = 4;
			GetComponent<ParticleSystem>().startLifetime = 1;
			GetComponent<ParticleSystem>().startColor = color2;}
		if( this.SmokeController.sm8){
			GetComponent<ParticleSystem>().startSize = 5;
			GetComponent<ParticleSystem>().startLifetime = 1.3f;
			GetComponent<ParticleSystem>().startColor = color3;}
		if( this.SmokeController.sm7){
			GetComponent<ParticleSystem>().startSize = 9;
			GetComponent<ParticleSystem>().startLifetime = 1.3f;
			GetComponent<ParticleSystem>().startColor = color4;}
		
		// Checked last, so smupsd always ends with size 0.
		if( this.SmokeController.smupsd){
			GetComponent<ParticleSystem>().startSize=0;}
	}
	void Main(){}
}
