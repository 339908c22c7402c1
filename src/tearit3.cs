/*
 * When a Bolt-tagged collider enters this trigger, removes this object's HingeJoint2D and the
 * DistanceJoint2D on plank.
 */
using UnityEngine;

[System.Serializable]
public class tearit3: MonoBehaviour{
    public GameObject plank;
     
     public void  OnTriggerEnter2D ( Collider2D  other  ){
		
		if(other.gameObject.tag=="Bolt"){
			HingeJoint2D  joint = GetComponent<HingeJoint2D>();
			DistanceJoint2D anchor = plank.GetComponent<DistanceJoint2D>();
			Destroy(anchor);
			
			Destroy(joint);
		}
	}
}
