/*
 * Holds a fuelDisplay reference but its Start and Update do nothing.
 */
using UnityEngine;

public class changecolorammolvl7 : MonoBehaviour {
	
	public fuelDisplay fuel;
	
	void Start () {
		
	}
	
	void Update () {
		
	}
}
