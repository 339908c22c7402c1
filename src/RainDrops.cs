/*
 * Scrolls this renderer's main texture diagonally, driven by time since the game started.
 */
using UnityEngine;


[System.Serializable]


public class RainDrops : MonoBehaviour
{



	public float scrollSpeed;
	public float scrollSpeed2;
	
 public RainDrops(){
		 scrollSpeed = 0.9f;
		scrollSpeed2 = 0.9f;
	}
	
	void  FixedUpdate (){
		float offset =   (Time.time * scrollSpeed);
		float offset2 =   (Time.time * scrollSpeed2);
		
		// The offset keeps growing with Time.time. At 10 s with both speeds at 0.9 it is (9, -9).
		GetComponent<Renderer>().material.mainTextureOffset = new Vector2(offset2, -offset);
	}
	
	void Main(){}
}
