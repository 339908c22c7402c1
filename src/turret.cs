using UnityEngine;

/// <summary>
/// Each frame, turns the mouse's screen position into a world point at depth cameraDif from this
/// camera and sets its z to 0; on a left click, fpc turns to face that point.
/// </summary>
[System.Serializable]
public class turret: MonoBehaviour{
    private Vector3 worldPos;
    private int mouseX;
    private int mouseY;
    private int cameraDif;
	 public GameObject fpc;
     public turret(){
  }

	public void  Start (){
		// Depth is the vertical gap between camera and fpc, cut to an int; for example 10.7 minus
		// 2 gives 8.
		cameraDif = (int)(GetComponent<Camera>().transform.position.y - fpc.transform.position.y);
	}
	
	public void  Update (){
	mouseX = (int)Input.mousePosition.x;
	 	mouseY = (int)Input.mousePosition.y;

		worldPos = GetComponent<Camera>().ScreenToWorldPoint(new Vector3(mouseX,mouseY,cameraDif));

		Vector3 target = new Vector3(worldPos.x, worldPos.y, 0);

		if(Input.GetMouseButtonDown(0)){
			// LookAt points fpc's forward z axis at the flattened target.
			fpc.transform.LookAt(target);
		}
	}
}
