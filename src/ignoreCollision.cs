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
		
		// Re-applies the ignore every frame while dc is set. All three ground objects need a
		// Collider2D.
		if (uG.dc) {

			GameObject go = Ground; 
			
			Physics2D.IgnoreCollision(go.GetComponent<Collider2D>(), GetComponent<Collider2D>());
			
			GameObject go2 = Ground2;
			
			Physics2D.IgnoreCollision(go2.GetComponent<Collider2D>(), GetComponent<Collider2D>());
			
			GameObject go3 = Ground3;
			
			Physics2D.IgnoreCollision(go3.GetComponent<Collider2D>(), GetComponent<Collider2D>());

		}	
	
	}
}
