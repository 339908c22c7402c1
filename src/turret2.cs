/*
 * Aims the object tagged weapon at the world point under the pointer when a touch begins, except
 * when the pointer is inside one of three screen rectangles named skipaim, pausebutton and
 * healthbar.
 */
using UnityEngine;

[System.Serializable]
public class turret2: MonoBehaviour{
    private Vector3 worldPos;
    private int mouseX;
    private int mouseY;
    private int cameraDif;
     
     public turret2(){
  }

	public void  Start (){
		GameObject obj = GameObject.FindWithTag("weapon");
		cameraDif = (int)(GetComponent<Camera>().transform.position.y - obj.transform.position.y);
	}
	
	public void  Update (){
		// The rectangles are rebuilt from the screen size every frame, in pixels with the origin
		// at the bottom left; on a 1280x720 screen, skipaim covers x 1100 to 1260 and y 560 to
		// 720.
		Rect skipaim = new Rect(Screen.width - 180,Screen.height - 160,160,160);
		Rect pausebutton = new Rect(0,0,Screen.width/3,300);
		// healthbar runs from a third of the width minus 130 to two thirds of the width plus 130,
		// using integer division.
		Rect healthbar = new Rect(Screen.width/3 -130,0,Screen.width/3 +260,160);
	mouseX = (int)Input.mousePosition.x;
	 	mouseY = (int)Input.mousePosition.y;

		worldPos = GetComponent<Camera>().ScreenToWorldPoint(new Vector3(mouseX,mouseY,cameraDif));

		Vector3 target = new Vector3(worldPos.x, worldPos.y, 0);
		// The weapon object is looked up by tag every frame instead of once at Start.
		GameObject go = GameObject.FindWithTag("weapon");
    if(Input.touchCount >0){
        if(Input.GetTouch(0).phase == TouchPhase.Began)
        {
        
  		// The rectangle test uses mousePosition and GetMouseButtonDown(0), not the touch's own
  		// position; a match returns before any aiming.
  		if(skipaim.Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) ||pausebutton.Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)||
  		healthbar.Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)){
  		return;
  		}
		go.transform.LookAt(target);
        }
    	}
	}
}
