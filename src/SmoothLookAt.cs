using UnityEngine;

[AddComponentMenu("Camera-Control/Smooth Look At")]
[System.Serializable]
public class SmoothLookAt : MonoBehaviour 
{

	public Transform target;
	public float damping = 6.0f;
	public bool smooth = true;

	void LateUpdate () 
	{
		// Without a target, the rotation is left as it is.
		if (target)
		{
			if (smooth)
			{
				// Look at and dampen the rotation
				Quaternion rotation = Quaternion.LookRotation(target.position - transform.position);
				// The camera turns a fraction of the remaining angle each frame. With damping 6 at
				// 60 fps, it closes about a tenth of the gap per frame.
				transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);
			}
			else
			{
				// Just lookat
				transform.LookAt(target);
			}
		}
	}

	void  Start ()
	{
		// Make the rigid body not change rotation
		if (GetComponent<Rigidbody>())
			GetComponent<Rigidbody>().freezeRotation = true;
	}
}
