/*
 * Each frame, Model1's particles get start size 9 only while move is 0 and upsidedown is true,
 * otherwise size 0.
 */
using UnityEngine;

[System.Serializable]
public class Smoke2Controllerlvl4 : MonoBehaviour {

	public Moving Moving;
	public ifupsidedownlvl4 ifupsidedown;

	public GameObject Model1;

	// Update is called once per frame
	void Update () {
		if( Moving.move == 0 && ifupsidedown.upsidedown == true){Model1.GetComponent<ParticleSystem>().startSize = 9;}
		else {Model1.GetComponent<ParticleSystem>().startSize = 0;}
	}
}
