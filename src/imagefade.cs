/*
 * Stretches this sprite at Start to exactly fill the main orthographic camera's view, scaling x
 * and y separately.
 */
using UnityEngine;

public class imagefade : MonoBehaviour {

	// Use this for initialization
	void Start () {
		SpriteRenderer renderer = GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
		// Without a SpriteRenderer there is nothing to size, so the scale is left unchanged.
		if(renderer == null) return;
		//reset the scale
		transform.localScale=new Vector3(1,1,1);
		
		//Figure out how wide it is
		float width=renderer.sprite.bounds.size.x;
		float height=renderer.sprite.bounds.size.y;
		float worldScreenHeight = Camera.main.orthographicSize * 2f;
		// E.g. orthographicSize 5 gives height 10; on a 1920 by 1080 screen width is 10/1080*1920,
		// about 17.8.
		float worldScreenWidth = worldScreenHeight / Screen.height * Screen.width;
		float widthScale = worldScreenWidth/width;
		
		transform.localScale = new Vector3(transform.localScale.x*widthScale,
		                                   transform.localScale.y,transform.localScale.z);
		
		float heightScale=worldScreenHeight/height;
		transform.localScale = new Vector3(transform.localScale.x,
		                                   transform.localScale.y*heightScale,transform.localScale.z);
	}
}
