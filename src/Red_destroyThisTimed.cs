using UnityEngine;

[System.Serializable]
public class Red_destroyThisTimed : MonoBehaviour {

	public float destroyTime = 5;
	
	// Use this for initialization
	void Start () {
		// Removes the object destroyTime seconds after Start.
		Destroy(gameObject, destroyTime);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
