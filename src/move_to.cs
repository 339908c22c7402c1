/*
 * Whenever targetScript.move is 0, keeps that value, disables Jump and eases this object toward
 * target each frame; a collision with an object named Player sets gui, which OnGUI checks but
 * draws nothing for.
 */
using UnityEngine;
[System.Serializable]
public class move_to: MonoBehaviour{
    public Transform target;
	public float smooth;
	public Moving targetScript;
	public DeadEnd DeadEnd;
	public Jump Jump;
    public bool gui;
     
     /// <summary>
     /// Sets a default smoothing of 0.5; a value saved in the Inspector replaces it.
     /// </summary>
     public move_to(){
    smooth=0.5f;
}

	public void  Start (){
		
	}
    
    public System.Collections.IEnumerator OnCollisionEnter2D ( Collision2D  coll  ){
		if ( coll.gameObject.name  ==  "Player")  {

			gui=true;
			// Nothing follows the wait, so the coroutine just ends.
			yield return new WaitForSeconds(1);
		 
		}
	}
	
	public void  Update (){
		if (targetScript.move == 0){ 
			targetScript.move = 0;
			 Jump.enabled= false;
			// Lerp by deltaTime*smooth closes a fixed fraction of the remaining gap each frame: at
			// 60 fps with smooth 0.5, about 0.8% per frame, so the motion slows near target.
			transform.position = Vector3.Lerp(transform.position,target.position, Time.deltaTime * smooth);
		} 
	}
	
	public void  OnGUI (){
		if(gui){
		}
	}
}
