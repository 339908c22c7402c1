/*
 * On collision with an object named ammotoget, adds ammotoget units of the bullets item to the
 * Soomla StoreInventory.
 */
using UnityEngine;
using Soomla.Store;
[System.Serializable]
public class pickupammo: MonoBehaviour{
    public int ammotoget;
     
     /// <summary>
     /// By default, each pickup grants one unit.
     /// </summary>
     public pickupammo(){
    ammotoget = 1;
}

	public void  Start (){
		
	}
	
	public void  Update (){
		
	}
	
	public void  OnCollisionEnter2D ( Collision2D  other  ){
		if(other.gameObject.name == "ammotoget"){
			StoreInventory.GiveItem("bullets", ammotoget);

		}
	}
}
