using UnityEngine;
using System.Collections;

public class ifopenstore : MonoBehaviour {
	
	public bool openstore;
	
	public ControlShop CShop;
	
	void Start () {}
	
	void Update () {
		
		// Started every frame while the flag is set, so several fades can run at once.
		if (openstore) StartCoroutine(Fade (0.3f, 0));
		
		if (CShop.quit) StartCoroutine(Fade (0.3f, 1));
		
		// When both flags are set, the fade toward 0 is requested again and quit is cleared.
		if (openstore && CShop.quit) {
			
			StartCoroutine(Fade (0.3f, 0)); 
			CShop.quit = false;
		 }
	}
	
	void OnMouseDown() {
	
		// Only the object named "StoreButton" opens the store.
		if (this.name == "StoreButton") openstore = true;  //get mousedown and know it is button or other
	}
	
	public IEnumerator Fade(float time, float targetAlpha) //use the time and target alpha to know the input and output alpha, and then fade progressively
	{
		float t = 0;
		float currentAlpha = GetComponent<Renderer>().material.color.a;
		
		// t grows by deltaTime/time. With time 0.3 at 60 fps, that is about 18 frames.
		while(t <= 1)
		{
			Color color;
			color = GetComponent<Renderer>().material.color;
			color.a = Mathf.Lerp(currentAlpha, targetAlpha, t);
			GetComponent<Renderer>().material.color = color;
			t += Time.deltaTime/time;
			yield return null;
		}
		
		// Writes the exact target at the end, because the loop can stop short of t = 1.
		Color color2;
		color2 = GetComponent<Renderer>().material.color;
		color2.a = targetAlpha;
		GetComponent<Renderer>().material.color = color2;
	}
}
