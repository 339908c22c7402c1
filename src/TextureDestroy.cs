/*
 * Destroys this object when it collides with an object named TextureDestroy.
 */
using UnityEngine;
[System.Serializable]
public class TextureDestroy : MonoBehaviour {
	
	void OnCollisionEnter2D (Collision2D other){
		if (other.gameObject.name == "TextureDestroy")
			Destroy(gameObject) ;
		
		
	}
	
}
