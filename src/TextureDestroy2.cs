/*
 * Destroys this object on entering a 2D trigger named TextureDestroy.
 */
using UnityEngine;
[System.Serializable]
public class TextureDestroy2 : MonoBehaviour {
	
	void OnTriggerEnter2D (Collider2D other){
		if (other.gameObject.name == "TextureDestroy")
		Destroy(gameObject) ;
		
		
		}
		
	}
