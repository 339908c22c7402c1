/*
 * Turns the object toward the object named "EnemyAlone", but only in the frames when a trigger
 * enter or exit event fires.
 */
using UnityEngine;

[System.Serializable]

public class PlayerShooting : MonoBehaviour
{

public
	object  LookAtTarget;
	public object  LookAtTarget2;
	public float  damp=6.0f;
	Quaternion  _lookRotation  ;
Quaternion   _lookRotation2;
	Vector3  _direction  ;
	Vector3  _direction2   ;
	
	void  OnTriggerEnter2D (Collider2D other ){

		if(other.gameObject.name=="EnemyAlone"){
			// Finds the enemy by name across the scene, so the object turned toward may not be the
			// one that touched the trigger.
			GameObject LookAtTarget=GameObject.Find("EnemyAlone");
			_direction = (LookAtTarget.transform.position - transform.position).normalized;
		 
			
			_lookRotation = Quaternion.LookRotation(_direction);
			 
			
			// Each event turns the object only part of the way. With damp 6 and deltaTime 0.02 it
			// moves 0.12 of the way toward _lookRotation.
			transform.rotation=(Quaternion.Slerp(transform.rotation, _lookRotation, Time.deltaTime * damp));
		}
			

	}
	
void OnTriggerExit2D (Collider2D other ){

		if(other.gameObject.name=="EnemyAlone"){
			GameObject LookAtTarget=GameObject.Find("EnemyAlone");
			_direction2 = (LookAtTarget.transform.position - transform.position).normalized;
		 
			_lookRotation2 = Quaternion.LookRotation(_direction2);
			 
			transform.rotation=(Quaternion.Slerp(transform.rotation, _lookRotation2, Time.deltaTime * damp));
		}
}


	void Main(){}
}
