/*
 * Stores the fuel level, starting at 1, and draws it as a two-box bar near the lower right.
 */
using UnityEngine;

public class fuelDisplay : MonoBehaviour {
	
	public float fuel;
	public Vector2 size;
	
	public GUIStyle style;
	public GUIStyle style2;
	
	public fuelDisplay () {size = new Vector2 (60,20);}
	
	void Start () {
		
		fuel = 1;
	}
	
	void OnGUI () {
		
		//Line up position, Define box size
		GUI.BeginGroup (new Rect (Screen.width-400,Screen.height-150,size.x,size.y));
		//Create two colored boxes
		GUI.Box (new Rect (0,0,size.x,size.y), string.Empty, style);
		
		
		// Clips the fill box to width size.x times fuel, so fuel 0.5 shows 30 of 60 pixels.
		GUI.BeginGroup (new Rect (0,0,size.x*fuel,size.y)); 
		
		GUI.Box (new Rect (0,0,size.x,size.y), string.Empty,style2);
	
		GUI.EndGroup();
		
		GUI.EndGroup();
	}
}
