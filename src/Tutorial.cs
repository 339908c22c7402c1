/*
 * Sets one display flag per guide trigger entered, matched by exact object name Guide1 to Guide5;
 * flags are only set true here.
 */
using UnityEngine;

[System.Serializable]
public class Tutorial : MonoBehaviour {

	public bool displaynow;
	public bool displaynow2;
	public bool displaynow3;
	public bool displaynow4;
	public bool displaynow5;
	// Use this for initialization
	void Start () {
	
	}
	void OnTriggerEnter2D(Collider2D other){
		
		
		
		// Names other than Guide1 to Guide5 change nothing.
		if (other.gameObject.name == "Guide1")		
			displaynow = true;
		
		else if (other.gameObject.name == "Guide2")
			
			displaynow2 = true;
		else if (other.gameObject.name == "Guide3")
			
			displaynow3 = true;
		else if (other.gameObject.name == "Guide4")
			
			displaynow4 = true;
		else if (other.gameObject.name == "Guide5")
			
			displaynow5 = true;
		
	}
}
