/*
 * Switches three menu objects: Start and Back push Model1 to z -200, Back also returns Model3 to
 * the origin, and NewGameOnContinue swaps Model1 for Model2.
 */
using UnityEngine;

public class ifcontinueandnodata : MonoBehaviour {

	
	public GameObject Model1;
	public GameObject Model2;
	public GameObject Model3;
	


	
	void Start () {
		
		Model1.transform.position = new Vector3 (0, 0, -200);
		Model2.active = false;
	}
	
	
	void Update () {
	
	}
	
	public void NewGameOnContinue () {
		
		Model1.active = false;
		Model2.active = true;
		
	}
	
	public void Back () {
		
		Model1.transform.position = new Vector3 (0, 0, -200);
		Model3.transform.position = new Vector3 (0, 0, 0);
		
		
	}
	
	
}
