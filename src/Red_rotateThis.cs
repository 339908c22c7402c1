/*
 * Spins the object each frame at the set degrees per second on each axis, around its own or world
 * axes depending on local.
 */
using UnityEngine;
[System.Serializable]
public class Red_rotateThis : MonoBehaviour {
	
	public float rotationSpeedX = 90;
	public float rotationSpeedY;
	public float rotationSpeedZ;
	public bool local = true;
	
	private Vector3 rotationVector;

	public Red_rotateThis () {
		rotationVector = new Vector3(rotationSpeedX, rotationSpeedY, rotationSpeedZ);
	}
	
	// Update is called once per frame
	void Update () {
		// Multiplying by deltaTime makes the speed frame-rate independent, and the speed fields
		// are read again each frame.
		if (local == true){transform.Rotate(new Vector3(rotationSpeedX, rotationSpeedY, rotationSpeedZ) * Time.deltaTime );}
		if (local == false){transform.Rotate(new Vector3(rotationSpeedX, rotationSpeedY, rotationSpeedZ) * Time.deltaTime, Space.World);}
	}
}
