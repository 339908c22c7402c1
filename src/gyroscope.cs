using UnityEngine;

public class gyroscope : MonoBehaviour {
	
	public  bool gyoBool;
	public int smooth = 2;
	
	void Start(){
		
		// The gyroscope is enabled again unconditionally below, whether or not it is supported.
		gyoBool = SystemInfo.supportsGyroscope;			//set if the gyroscope is supported on current device
		if (gyoBool) {									//if supported
            var gyro = Input.gyro;						//get data from gyroscope
            gyro.enabled = true;						//set it to enabled
        }

		Debug.Log (gyoBool.ToString());
		
		Input.gyro.enabled = true;						//enable gyroscope
	}
	
	void FixedUpdate() {
		
		
		// Requires a "wheels"-tagged object with grounded. Tilt control applies only in the air.
		grounded grounded = GameObject.FindWithTag("wheels").GetComponent("grounded") as grounded;	//getter from name Grounded.cs
		if (grounded.inAir) {																			//if true
			float x = Input.gyro.rotationRate.x;			//get rotation from x axis
			float y = Input.gyro.rotationRate.y;			//get rotation from y axis
			float z = Input.gyro.rotationRate.z;			//get rotation from z axis
			// Keeps the x and y angles and turns z by the gyro's rate (radians a second) over the step.
			transform.eulerAngles = new Vector3(transform.eulerAngles.x , transform.eulerAngles.y, transform.eulerAngles.z + z * Mathf.Rad2Deg * Time.deltaTime);
		}
	}
}
