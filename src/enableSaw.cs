/*
 * Shows the saw object at Start only if the store reports the saw virtual good equipped.
 */
using UnityEngine;

public class enableSaw : MonoBehaviour {

	public GameObject saw;
	
	// Use this for initialization
	void Start () {
		
		if(Soomla.Store.StoreInventory.IsVirtualGoodEquipped("saw")) {
			
			this.saw.SetActive(true);
		} else {
			this.saw.SetActive(false);
		}
	}
	
	void Update () {
	
	}
}
