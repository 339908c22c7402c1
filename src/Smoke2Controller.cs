using UnityEngine;

[System.Serializable]
public class Smoke2Controller : MonoBehaviour {

	public Moving Moving;
	public ifupsidedown ifupsidedown;

	public GameObject Model1;

	// Use this for initialization
	void Start () {
		// Starts hidden until the first Update decides.
		Model1.GetComponent<ParticleSystem>().startSize = 0;
		}
	
	// Update is called once per frame
	void Update () {
		// Smoke shows only while move is 0 and the object is upside down. A start size of 0 hides
		// it.
		if( Moving.move == 0 && ifupsidedown.upsidedown == true){Model1.GetComponent<ParticleSystem>().startSize = 9;}
		else {Model1.GetComponent<ParticleSystem>().startSize = 0;}
	}
}
