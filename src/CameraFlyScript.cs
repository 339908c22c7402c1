using UnityEngine;

public class CameraFlyScript : MonoBehaviour
{
	
	public int Speed = 2;
	
	
	// Update is called once per frame
	void Update()
	{
		// With Speed 2, the object moves 2 units per second along its local left.
		transform.Translate(Vector3.left * Time.deltaTime * Speed);
	}
}
