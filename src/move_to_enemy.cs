/*
 * While targetScript.move is 0, eases this object toward target, closing a deltaTime*smooth
 * fraction of the gap each frame.
 */
using UnityEngine;
[System.Serializable]
public class move_to_enemy: MonoBehaviour{
    public Transform target;
	public float smooth;
	public Moving targetScript;
     
     /// <summary>
     /// Default smoothing is 0.5 unless the Inspector sets another value.
     /// </summary>
     public move_to_enemy(){
    smooth=0.5f;
}

	public void  Start (){
		
	}
   
	
	public void  Update (){
		if (targetScript.move == 0){ 
			transform.position = Vector3.Lerp(transform.position,target.position, Time.deltaTime * smooth);
		} 
	}
    
}
