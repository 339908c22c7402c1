/*
 * Sets a MovingZ speed by contact: zero at Start, move1 on touching Ground, and moved on hitting
 * Player, a zombie clone or Equip.
 */
using UnityEngine;

public class ctrlcslt : MonoBehaviour {
	
	public bool fall = true;
	public bool go = false;
	
	public bool Die;
	
	public MovingZ m;
	
	public int move1;
	
	public int moved;
	
	void Start () {
		
		m.move = 0;
	}
	
	
	
	void OnCollisionEnter2D (Collision2D other) {
		
		if (other.gameObject.name == "Ground") {
		
		go = true;
		m.move = move1;
		}
		
		else if (other.gameObject.name == "Player" || other.gameObject.name == "Zombie(Clone)" || other.gameObject.name == "Equip") {
			
			Die = true;
			m.move = moved;
			
			// Removing the collider stops any further collision callbacks from this object.
			Destroy(GetComponent<Collider2D>());
		}
	}
}
