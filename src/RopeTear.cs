/*
 * Removes this object's HingeJoint2D when an object named "Player" enters its trigger.
 */
using UnityEngine;


[System.Serializable]


public class RopeTear : MonoBehaviour
{

	void  OnTriggerEnter2D (Collider2D other ){

		if(other.gameObject.name=="Player")
			Destroy(GetComponent<HingeJoint2D>());
	}
	void Main(){}

}
