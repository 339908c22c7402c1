/*
 * When a Bolt-tagged collider enters this trigger, removes this object's HingeJoint2D and the
 * SpringJoint2D on plank, so both are freed from those joints.
 */
using UnityEngine;

[System.Serializable]
public class tearit: MonoBehaviour{
    public GameObject plank;
     
     public void  OnTriggerEnter2D ( Collider2D  other  ){
		
		if(other.gameObject.tag=="Bolt"){
			HingeJoint2D  joint = GetComponent<HingeJoint2D>();
			SpringJoint2D anchor = plank.GetComponent<SpringJoint2D>();
			Destroy(anchor);
			
			Destroy(joint);
		}
	}
}
