/*
 * After a collision with an object named Equip or tagged Player, removes this object's own
 * collider, so later contacts pass through.
 */
using UnityEngine;

[System.Serializable]
public class tearit2: MonoBehaviour{
    public void  OnCollisionEnter2D ( Collision2D  other  ){
		if(other.gameObject.name =="Equip"||other.gameObject.tag =="Player"){
			Destroy(GetComponent<Collider2D>());
		}
	}
}
