/*
 * Marks its game object to survive scene loads, repeating the call each frame.
 */
using UnityEngine;

public class dontdestroyonload : MonoBehaviour {

	
	void Start () {
	
	}
	
	void Update () {
	
		DontDestroyOnLoad(gameObject);
	
	}
	
}
