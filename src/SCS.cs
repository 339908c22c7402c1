/*
 * Spins this object around the y axis and moves it with the Player each frame.
 */
using UnityEngine;

[System.Serializable]

public class SCS : MonoBehaviour {

	public Transform  Player  ;

	public float  CloudsSpeed  ;
	 float  distance = 10.0f;
	  int  height  ;
	  int  heightDamping  ;
	  int  rotationDamping  ;

	void  Update (){
	// CloudsSpeed is in degrees per second.
	transform.Rotate(0, Time.deltaTime * CloudsSpeed, 0);
}

	void  LateUpdate (){
		
	if (!Player)
	   return;
		
		var wantedHeight  = Player.position.y + height;
		var currentHeight  = transform.position.y;
		
		
		
		// Damp the height
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		
	 
	
 	// x and z follow the player exactly; only y is set separately below.
 	transform.position = Player.position;
    
		
		// Set the height of the camera
		Vector3 tempPos = transform.position;
		tempPos.y = currentHeight;
		transform.position = tempPos;
		
	}
void Main(){}

}
