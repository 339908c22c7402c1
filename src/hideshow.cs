/*
 * Zeroes the particle start size while iostore.openstore is set, otherwise uses 80.
 */
using UnityEngine;

public class hideshow : MonoBehaviour {
	
	
	public ifopenstore iostore;
	
	void Start () {}
	
	void Update () {
	
		if (iostore.openstore) GetComponent<ParticleSystem>().startSize = 0;
		
		else GetComponent<ParticleSystem>().startSize = 80;
		
}
}
