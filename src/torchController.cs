/*
 * Holds the body's rotation fixed until something hits it. A Player hit frees rotation and, three
 * seconds later, makes the collider a trigger; a Zombie(Clone) hit does the same after one second;
 * a Bolt-tagged hit does both at once.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class torchController: MonoBehaviour{
    public void  Start (){
		// fixedAngle true stops physics from rotating the Rigidbody2D.
		GetComponent<Rigidbody2D>().fixedAngle = true;
	}
	
	public System.Collections.IEnumerator OnCollisionEnter2D ( Collision2D  other  ){
		if(other.gameObject.name =="Player"){
			GetComponent<Rigidbody2D>().fixedAngle = false;
			yield return new WaitForSeconds(3);
			// After the wait, the PolygonCollider2D stops blocking, so the torch no longer
			// collides with other bodies.
			GetComponent<PolygonCollider2D>().isTrigger=true;
			
		}else if(other.gameObject.name == "Zombie(Clone)"){
			GetComponent<Rigidbody2D>().fixedAngle = false;
			yield return new WaitForSeconds(1);
			GetComponent<PolygonCollider2D>().isTrigger=true;
		}
		else if(other.gameObject.tag == "Bolt"){
			GetComponent<Rigidbody2D>().fixedAngle = false;
			GetComponent<PolygonCollider2D>().isTrigger=true;
		}
		
	}
}
