/*
 * Each frame, passes the movement axes and jump button to the required CharacterMotor, rotating
 * movement into this object's facing.
 */
using UnityEngine;

[AddComponentMenu("Character/FPS Input Controller")]
[RequireComponent(typeof(CharacterMotor))]
[System.Serializable]
public class FPSInputController : MonoBehaviour
{
	CharacterMotor motor;

	void Awake()
	{
		motor = GetComponent(typeof(CharacterMotor)) as CharacterMotor;
	}

	void Update()
	{
		Vector3 directionVector = new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"));
		if (directionVector != Vector3.zero) {
			float directionLength = directionVector.magnitude;
			directionVector /= directionLength;
			directionLength = Mathf.Min(1, directionLength);
			// Squaring softens small input: axis 0.5 yields length 0.25, while diagonal (1,0,1) is
			// normalized and then capped at 1.
			directionLength *= directionLength;
			directionVector *= directionLength;
		}
		
		motor.inputMoveDirection = transform.rotation * directionVector;
		motor.inputJump = Input.GetButton("Jump");
	}
}
