/*
 * Once bp.bo is set, makes this body non-kinematic and its box collider a trigger.
 */
using UnityEngine;

public class  @break: MonoBehaviour {

	public breakPlank bp;

	void Start () {}
	
	void Update () {
	
if ( bp.bo == true ) {
		
GetComponent<Rigidbody2D>().isKinematic = false;
			
GetComponent<BoxCollider2D>().isTrigger = true;
		}
	}
}
