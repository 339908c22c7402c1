using UnityEngine;

public class Moving : MonoBehaviour {

	// The car's speed stage: 11, 10, 9 and 8 on the road, 0 standing.
	public int move;

	void Update () {
		transform.position += Vector3.right * move * Time.deltaTime;
	}
}
