using UnityEngine;

public class MovingZ : MonoBehaviour {

	public int move;

	void Update () {
		transform.position += Vector3.right * move * Time.deltaTime;
	}
}
