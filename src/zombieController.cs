/*
 * When a Zombie(Clone) collides with this object, waits one second and then makes this collider a
 * trigger, after which it stops blocking bodies.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class zombieController: MonoBehaviour{
    public System.Collections.IEnumerator OnCollisionEnter2D ( Collision2D  other  ){
		if(other.gameObject.name == "Zombie(Clone)"){
			yield return new WaitForSeconds(1);
			GetComponent<Collider2D>().isTrigger=true;
		}
	}
}
