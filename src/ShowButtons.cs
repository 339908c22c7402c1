/*
 * Shows Model1 while the Player-tagged object's move_to2 reports gui, and hides it otherwise.
 */
using UnityEngine;

[System.Serializable]

public class ShowButtons : MonoBehaviour {
	
	public GameObject Model1;
	
	void Update(){

		// Looks up the Player-tagged object again every frame, so it follows whichever object
		// carries the tag.
		move_to2 move_to=GameObject.FindWithTag("Player").GetComponent<move_to2>();

		
		if(move_to.gui)
		{
			AudioListener.volume = 1;
			Model1.active=true;
		}

		else{
			Model1.active=false;}
	}

	void Main(){}
}
