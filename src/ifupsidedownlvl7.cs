/*
 * Has only an empty Start, so attaching it changes nothing.
 */
using UnityEngine;

public class ifupsidedownlvl7 : MonoBehaviour {
		
	void Start () {}
}
