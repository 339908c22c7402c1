/*
 * When a Bolt-tagged collider enters this trigger, makes plank's Rigidbody2D non-kinematic so
 * physics can move it, removes this HingeJoint2D and sets m.move to 0.
 */
using UnityEngine;

[System.Serializable]
public class tearit4: MonoBehaviour{
    public GameObject plank;
	public MovingZ m;
     
     public void  OnTriggerEnter2D ( Collider2D  other  ){
		 
		if(other.gameObject.tag=="Bolt"){
			HingeJoint2D  joint = GetComponent<HingeJoint2D>();
			plank.GetComponent<Rigidbody2D>().isKinematic = false;
			Destroy(joint);
			m.move=0;
		}
	}
}
