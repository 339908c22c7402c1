using UnityEngine;

[System.Serializable]

public class ScrollUV : MonoBehaviour 
{
	
	public float scrollSpeed_X = 0.5f;
	public float scrollSpeed_Y = 0.5f;
	
	void Update() 
	{
		// Functions we want executed every frame go here.
		
		// Basic automatic scrolling texture, good for water etc.
		float offset_X = Time.time * scrollSpeed_X;
		// Offset grows without bound. At 0.5 after 4 s it is 2, which a repeating texture shows
		// like 0.
		float offset_Y = Time.time * scrollSpeed_Y;
		GetComponent<Renderer>().material.mainTextureOffset = new Vector2(offset_X,offset_Y);

	}
	
}
