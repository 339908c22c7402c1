/*
 * Rotates the object about the x axis at one degree per second.
 */
using UnityEngine;
[System.Serializable]
public class rotaionloader: MonoBehaviour{
    public void  Update (){
		transform.Rotate(Vector3.right * Time.deltaTime);
	}
}
