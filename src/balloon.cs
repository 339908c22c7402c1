using UnityEngine;

public class balloon : MonoBehaviour {
	
	//public setting "how much this object rotates"
	public int rotateAmount = 15;		
	
	//public setting "how fast this object rotates"
	public int rotateSpeed = 2;			
	
	//public setting "direction the wind is blowing. Is a vector3 so you can blow in all the axis'"
	public Vector3 wind = new Vector3(0.5f, 0f, 0f);
	
	//public setting "how fast the object rises"
	public float riseSpeed = 1.0f;
	
	//public debug for showing the angle of the current frame
	public float angle;
	
	
	private Vector3 vMove;								//the Vector3 of all translation in this frame

	/// <summary>
	/// vMove is computed once, so changing wind or riseSpeed later has no effect.
	/// </summary>
	void Start () {
				
		//Creates the Vector Movement as a combination of wind and rising
		//*remember that the vertical axis is the y axis on a Vector3, a Vecotr2 uses x and y.*
		vMove = wind + new Vector3(0f, riseSpeed, 0f);		
	}
	
	// Update is called once per frame
	void Update () {
		
		//reset the angle of the object
        angle = Mathf.Sin(Time.time * rotateSpeed) * rotateAmount;						//"Time" is in seconds (realtime)
        // With rotateAmount 15 and rotateSpeed 2, the tilt swings between -15 and 15 degrees, one
        // full cycle every ~3.14 s.
        transform.eulerAngles = new Vector3(0, 0, angle);								//"^the attribute .eulerAngles is .rotation in a Vector3 format"
		
		//move the object by the acumulated translation for the time of the last frame
		transform.position = transform.position + vMove * Time.deltaTime;				//"Time" is in seconds (realtime), "deltaTime" is the time of the previous frame
	}
}
