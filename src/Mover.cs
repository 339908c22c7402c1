/*
 * Fires a projectile toward the mouse cursor and removes it when it hits something or leaves the
 * view. Start aims the object once and gives its Rigidbody a fixed velocity. The collision and
 * trigger callbacks pick an impact effect and destroy the object.
 */
using UnityEngine;

[System.Serializable]
public class Mover : MonoBehaviour
{

	private Vector2 mousePos;
	private Vector3 screenPos;

	public float speed;

	public GameObject bloodPrefab;
	public GameObject sparks;
	public GameObject dust;

	void Start() {

		mousePos = Input.mousePosition;

		// Uses the object's distance from the camera as depth, so the cursor is projected onto the
		// plane the object moves in.
		screenPos = Camera.main.ScreenToWorldPoint(new Vector3(mousePos.x, mousePos.y, transform.position.z - Camera.main.transform.position.z));

		Quaternion tempRot = transform.rotation;
		Vector3 tempEuler = tempRot.eulerAngles;
		tempEuler.x = 0;
		tempRot.eulerAngles = tempEuler;
		transform.rotation = tempRot;


		// Clearing the x and then the y Euler angles leaves only the z angle, so the object turns
		// flat in the screen plane.
		Quaternion tempRot2 = transform.rotation;
		Vector3 tempEuler2 = tempRot2.eulerAngles;
		tempEuler2.y = 0;
		tempRot2.eulerAngles = tempEuler2;
		transform.rotation = tempRot2;

		// Atan2 gives the angle from the object to the cursor. A cursor straight above gives 90°,
		// so transform.right then points up.
		float angle = Mathf.Atan2(screenPos.y-transform.position.y,screenPos.x-transform.position.x)*Mathf.Rad2Deg;
		Quaternion tempRot3 = transform.rotation;
		Vector3 tempEuler3 = tempRot3.eulerAngles;
		tempEuler3.z = angle;
		tempRot3.eulerAngles = tempEuler3;
		transform.rotation = tempRot3;

		GetComponent<Rigidbody>().velocity = transform.right * speed;
	}

	void Update() {
	
		// Once the sprite is visible to no camera, the projectile is gone for good.
		if(!GetComponent<SpriteRenderer>().isVisible)
			Destroy(gameObject);

		mousePos = Input.mousePosition; 
	}

	void OnCollisionEnter(Collision other) {

		// Only the first contact point sets where the effect appears. Its normal becomes the
		// effect's up direction.
		ContactPoint contact = other.contacts[0];

		Vector3 pos = contact.point;
		Quaternion rot = Quaternion.FromToRotation(Vector3.up, contact.normal);

		// The tag is checked before the collider type, so a tagged enemy with a MeshCollider still
		// gets blood, not dust.
		if(other.gameObject.tag == "bloodenemy")
			Instantiate(bloodPrefab, pos, rot);
		else if(other.collider.GetType() == typeof(MeshCollider))
			Instantiate(dust, pos, rot);
		else
			Instantiate(sparks, pos, rot);

		Destroy(gameObject);
	}

	void OnTriggerEnter(Collider other) {
		if(other.gameObject.tag == "obsttrigger") {
			Instantiate(sparks, transform.position, transform.rotation);
			Destroy(gameObject);
		}
	}

	void Main(){
	}

}
