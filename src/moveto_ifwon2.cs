/*
 * Component whose Start and Update are both empty, so it does nothing at runtime.
 */
using UnityEngine;

[System.Serializable]
public class moveto_ifwon2: MonoBehaviour{
    public void  Start (){
			
		}
		
		public void  Update (){
		}
    
}
