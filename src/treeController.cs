/*
 * Holds the body's rotation fixed until a Player or Zombie(Clone) collides with it, then frees
 * rotation and turns the PolygonCollider2D into a trigger.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class treeController: MonoBehaviour{
    public void  Start (){
		GetComponent<Rigidbody2D>().fixedAngle = true;
	}
	
	public System.Collections.IEnumerator OnCollisionEnter2D ( Collision2D  other  ){
		if(other.gameObject.name =="Player"){
			GetComponent<Rigidbody2D>().fixedAngle = false;
			// Even a zero-second wait resumes the coroutine on a later frame, so the collider
			// becomes a trigger at least one frame after rotation is freed.
			yield return new WaitForSeconds(0);
			GetComponent<PolygonCollider2D>().isTrigger=true;
			
		}else if(other.gameObject.name == "Zombie(Clone)"){
			GetComponent<Rigidbody2D>().fixedAngle = false;
			yield return new WaitForSeconds(0);
			GetComponent<PolygonCollider2D>().isTrigger=true;
		}
	}
}
