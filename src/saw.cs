/*
 * Hits from objects named Ground, ammotoget or Fuel, or tagged Items, are ignored. Any other hit
 * makes this collider a trigger and removes the HingeJoint2D from the object named holder.
 */
using UnityEngine;

[System.Serializable]
public class saw: MonoBehaviour{
    public void  Start (){
		
	}
	
	public void  Update (){
		
	}
	
	public void  OnCollisionEnter2D ( Collision2D  other  ){
		if(other.gameObject.name== "Ground" || other.gameObject.name== "ammotoget" || other.gameObject.name== "Fuel" || other.gameObject.tag== "Items"){
		return;
		}
		
		GetComponent<Collider2D>().isTrigger= true;
		GameObject parent = GameObject.Find("holder");
		Destroy(parent.GetComponent<HingeJoint2D>());
	}
}
