using UnityEngine;

public class followcameralvl7 : MonoBehaviour
{
	public Transform maincamera;
	public float speed = 1.0f;
	
	// Use this for initialization
	void Start()
	{
		
	}
	
	// Update is called once per frame
	void Update()
	{
		// Looks up the player every frame. Requires a "Player" tag with a Moving component.
		Moving moving = GameObject.FindWithTag("Player").GetComponent("Moving") as Moving;
		if (moving.move == 0) 
		return;
		
		// speed scales only x. With speed 0.5 and camera x 20, x becomes 10.
		transform.position = new Vector3(maincamera.position.x * speed, maincamera.position.y + 40, 30);
	}
	

}
