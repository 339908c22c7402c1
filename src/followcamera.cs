using UnityEngine;

public class followcamera : MonoBehaviour
{
	public Transform maincamera;
	public float speed = 1.0f;
	
	public Moving Moving;
	
	// Use this for initialization
	void Start()
	{
		
	}
	
	// Update is called once per frame
	void Update()
	{
		// While the player is stopped, this object keeps its last position.
		if (Moving.move == 0) {
			return;
		}
			
		// With speed 1 and the camera at (10, 5), this becomes (10, 45, 30).
		transform.position = new Vector3(maincamera.position.x * speed, maincamera.position.y + 40, 30);
		
	}
}
