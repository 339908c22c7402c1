/*
 * Shows Model1 while either move_to reports gui, and hides it otherwise.
 */
using UnityEngine;


[System.Serializable]


public class ShowBtns : MonoBehaviour
{

	public move_to move_to;
	public move_to move_to2;
	public GameObject Model1;
	void  Update (){
		

		if(move_to.gui)
		{
			// Volume is set to 1 here but not changed again when Model1 is hidden.
			AudioListener.volume = 1;
			Model1.active=true;
		}
		else if(move_to2.gui)
		{
			AudioListener.volume = 1;
			Model1.active=true;
		}
		else{
			Model1.active=false;}

		
	}
	
	void  Main (){
	}
}
