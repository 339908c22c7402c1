/*
 * Sets dc once a collider named underGround stays inside this trigger; nothing here ever clears
 * it.
 */
using UnityEngine;
[System.Serializable]
public class underGround: MonoBehaviour{
    public bool dc;
    
	public void  OnTriggerStay2D ( Collider2D  other  ){
		if(other.gameObject.name == "underGround"){
			dc = true;
		}
	}
}
