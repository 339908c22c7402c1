using UnityEngine;

public class ifdie : MonoBehaviour {
	
	public float fadeSpeed = 1.5f;		//Fade speed
	private bool sceneStarting = true;	//If the camera start
	
	void Awake (){
		
		// Stretches the texture to the full screen size at load.
		GetComponent<GUITexture>().pixelInset = new Rect(0, 0, Screen.width, Screen.height);
		}

	
	void Update () {
		
		//If sceneStaring and fadespeed to find the alpha value of the scene and fade it into clear.
		if(sceneStarting)
		StartScene();
	}
	
	public void FadeToClear (){
		
		// This is not a linear fade. With fadeSpeed 1.5 at 60 fps, each frame closes about 2.5% of
		// the remaining gap.
		GetComponent<GUITexture>().color = Color.Lerp(GetComponent<GUITexture>().color, Color.clear, fadeSpeed * Time.deltaTime);
	}
	
	
	public void FadeToBlack (){
		
		GetComponent<GUITexture>().color = Color.Lerp(GetComponent<GUITexture>().color, Color.black, fadeSpeed * Time.deltaTime);
	}
	
	
	public void StartScene (){
		
		FadeToClear();
		
		// The lerp only approaches clear, so below 0.05 alpha it snaps to clear and stops.
		if(GetComponent<GUITexture>().color.a <= 0.05f) {
			
			GetComponent<GUITexture>().color = Color.clear;
			GetComponent<GUITexture>().enabled = false;
			
			sceneStarting = false;
		}
	}
	
	
	public void EndScene (){
		GetComponent<GUITexture>().enabled = true;
		
		FadeToBlack();
		
		// The branch is empty, so reaching black triggers nothing.
		if(GetComponent<GUITexture>().color.a >= 0.95f) {
			
		}
	}
}
