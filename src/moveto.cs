/*
 * Moves toward target at a steady smooth units per second and rotates about the z axis at rsmooth
 * degrees per second.
 */
using UnityEngine;
[System.Serializable]
public class moveto: MonoBehaviour{
    public Transform target;
    public float smooth;
    public float rsmooth;
    public moveto(){
        smooth=0.5f;
        rsmooth=0.5f;
  }
    public void  Start (){
			
		}
		
		public void  Update (){
			// MoveTowards caps each step at the distance left, so the object stops on target
			// without overshooting.
			transform.position = Vector3.MoveTowards(transform.position,target.position, Time.deltaTime*smooth);
			transform.Rotate(Vector3.forward * Time.deltaTime* rsmooth);
		}
    
}
