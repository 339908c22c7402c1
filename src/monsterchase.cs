/*
 * Puts the object into a dying state when it collides with a Player-tagged object or with objects
 * named objcar or objtree, or when a Bolt-tagged trigger enters it; both paths raise die, which
 * playAnimation reads, and set mg.move to -1.
 */
using UnityEngine;
[System.Serializable]
public class monsterchase: MonoBehaviour{
    public bool die;
    public MovingZ mg;
 
	public void  OnCollisionEnter2D ( Collision2D  other  ){
     if(other.gameObject.tag=="Player"||other.gameObject.name=="objcar"||other.gameObject.name=="objtree"){
         die=true;
         // Once the collider is a trigger, it stops blocking bodies, so the object can pass
         // through them.
         GetComponent<Collider2D>().isTrigger=true;
         mg.move=-1;
     }
 }  
     public void  OnTriggerEnter2D ( Collider2D  other  ){
     if(other.gameObject.tag=="Bolt"){
         die = true;
         GetComponent<Collider2D>().isTrigger=true;
         mg.move=-1;
     }
     } 
}
