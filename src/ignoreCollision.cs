/*
 * Once uG.dc is set, disables collisions between this 2D collider and the three Ground objects'
 * colliders.
 */
using UnityEngine;

public class ignoreCollision : MonoBehaviour {

	public underGround uG;
	public GameObject Ground;
	public GameObject Ground2;
	public GameObject Ground3;
	

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		// Repeats each frame while dc holds; already ignored pairs stay ignored.
		if (uG.dc) {

			Physics2D.IgnoreCollision(Ground.GetComponent<Collider2D>(), GetComponent<Collider2D>());
			
			Physics2D.IgnoreCollision(Ground2.GetComponent<Collider2D>(), GetComponent<Collider2D>());
			
			Physics2D.IgnoreCollision(Ground3.GetComponent<Collider2D>(), GetComponent<Collider2D>());

		}	
	
	}
}
