/*
 * Waits for move_to.gui, which move_to2 raises on a zombie collision. From then on, each frame
 * disables CamChase, eases this transform toward target and deactivates Ammo.
 */
using UnityEngine;
[System.Serializable]
public class move_to_for_camera2: MonoBehaviour{
    public Transform target;
	public float smooth;
	public move_to2 move_to;
	public CameraChase CamChase;
	public GameObject Ammo;
     
     public move_to_for_camera2(){
    smooth=0.5f;
}

	public void  Start (){
		
	}
	
	public void  Update (){
		if(move_to.gui){
			CamChase.enabled=false;
			transform.position = Vector3.Lerp(transform.position,target.position, Time.deltaTime * smooth);
			// Sets the GameObject's active state through the older active property, so Ammo stays
			// hidden.
			Ammo.active =false;
		}
	}
    
}
