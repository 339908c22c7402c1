using UnityEngine;

public class CharacterMotor : MonoBehaviour {

	public Vector3 inputMoveDirection;
	public bool inputJump;
	public float maxSpeed = 6;
	public float jumpSpeed = 8;
	public float gravity = 20;

	private float groundHeight;
	private float verticalSpeed;

	void Start () {
		groundHeight = transform.position.y;
	}

	void Update () {
		// It stands at the height it started at; there it may jump, above it gravity pulls.
		if (transform.position.y <= groundHeight)
			verticalSpeed = inputJump ? jumpSpeed : 0;
		else
			verticalSpeed -= gravity * Time.deltaTime;

		Vector3 position = transform.position + (inputMoveDirection * maxSpeed + Vector3.up * verticalSpeed) * Time.deltaTime;
		if (position.y < groundHeight) position.y = groundHeight;
		transform.position = position;
	}
}
