/*
 * Holds a private nextFire field and an empty Update; move_to2 only switches its enabled flag.
 */
using UnityEngine;
[System.Serializable]
public class shooting: MonoBehaviour{
        
		private float nextFire;
		
		public void  Update (){
		}
}
