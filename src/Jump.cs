using UnityEngine;

public class Jump : MonoBehaviour {

	public float jumpSpeed = 10;

	void Update () {
		// A tap gives an upward velocity and keeps the car's speed along x.
		if (Input.GetMouseButtonDown(0)) {
			Rigidbody2D body = GetComponent<Rigidbody2D>();
			body.velocity = new Vector2(body.velocity.x, jumpSpeed);
		}
	}
}
