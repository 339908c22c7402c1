/*
 * Gives the object a one-time random turn at start, each axis drawn between minus and plus its
 * maximum; the defaults vary only yaw.
 */
using UnityEngine;
[System.Serializable]
public class Red_randomRotation : MonoBehaviour {

	public float rotationMaxX;
	public float rotationMaxY = 360;
	public float rotationMaxZ;
	
	// Use this for initialization
	void Start () {
		float rotationX = Random.Range(-rotationMaxX, rotationMaxX);
		float rotationY = Random.Range(-rotationMaxY, rotationMaxY);
		float rotationZ = Random.Range(-rotationMaxZ, rotationMaxZ);
		
		transform.Rotate(rotationX,rotationY,rotationZ);
	}
}
