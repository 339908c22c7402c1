/*
 * Sets bo when a trigger named breakPlank enters; nothing here clears it.
 */
using UnityEngine;

public class breakPlank : MonoBehaviour {

	public bool bo;


	void OnTriggerEnter2D (Collider2D other) {
	
if (other.gameObject.name == "breakPlank")

	bo = true;
	}
}
