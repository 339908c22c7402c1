/*
 * Rotates the object about its local y axis at ten degrees per second.
 */
using UnityEngine;
[System.Serializable]
public class wheelrotator: MonoBehaviour{

    public void  Start (){
			
		}
		
		public void  Update (){
			transform.Rotate(0,Time.deltaTime*10,0);
		}
}
