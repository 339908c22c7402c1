/*
 * Raises gui, which move_to_for_camera2 reads, after a collision with an object named
 * Zombie(Clone), and disables the CZ, DS and shooting components at the same moment. On its own,
 * every frame where targetScript.move is 0 also disables Jump.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class move_to2: MonoBehaviour{
     public Moving targetScript;
	public DeadEndlvl4 DeadEnd;
	public Jump Jump;
    public bool gui;
	public DecreaseSpeedlvl4 DS;
	public ControlZombie2 CZ;
	public shooting shooting;

	public void  Start (){
		
	}
    
    /// <summary>
    /// Because this returns IEnumerator, Unity runs the collision message as a coroutine; the final
    /// wait has no code after it.
    /// </summary>
    public System.Collections.IEnumerator OnCollisionEnter2D ( Collision2D  coll  ){
		if ( coll.gameObject.name  ==  "Zombie(Clone)")  {
			CZ.enabled=false;
			DS.enabled =false;
			shooting.enabled =false;
			gui=true;
			yield return new WaitForSeconds(1);
		 
		}
	}
	
	public void  Update (){
		if (targetScript.move == 0){ 
			targetScript.move = 0;
			Jump.enabled= false;
		}
	}
	
	public void  OnGUI (){
		if(gui){
		}
	}
}
