/*
 * Counts down collisions on each qualifying hit. Whenever the count is zero or less, every frame
 * makes this collider a trigger and removes holder's HingeJoint2D.
 */
using UnityEngine;

[System.Serializable]
public class saw2: MonoBehaviour{
    public float collisions;
     
     /// <summary>
     /// With the default of 0, the release happens on the first Update; the Inspector can set a
     /// positive count to require that many hits first.
     /// </summary>
     public saw2(){
    	collisions = 0;   
}

	public void  Start (){
		
	}
	
	public void  Update (){
		if(collisions<= 0){
			GetComponent<Collider2D>().isTrigger= true;
			GameObject parent = GameObject.Find("holder");
			Destroy(parent.GetComponent<HingeJoint2D>());
		}
	}
	
	public void  OnCollisionEnter2D ( Collision2D  other  ){
		// Contacts with these objects, Player included, do not lower the count.
		if(other.gameObject.name== "Ground" || other.gameObject.name== "Player" || other.gameObject.name== "ammotoget" || other.gameObject.name== "Fuel" || other.gameObject.tag== "Items"){
		return;
		}
		collisions -= 1;
	}
}
