/*
 * Shows the saw object at Start only when the store reports firesaw equipped.
 */
using UnityEngine;

public class enableSaw2 : MonoBehaviour {

	public GameObject saw;
	
	// Use this for initialization
	void Start () {
		
		if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped("firesaw")) {
			
			this.saw.SetActive(true);
		} else {
			this.saw.SetActive(false);
		}
	}
	
	void Update () {
	
	}
}
