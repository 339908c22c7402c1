// Stand-in for the Unity engine (UnityEngine), which can't be had here: the components that the
// game's scripts hold. They keep state and nothing more: no rendering, no sound, no physics
// simulation (collisions and contacts are the host's to send), except Camera's screen mapping.
using System.Collections.Generic;

namespace UnityEngine {

	public class Material : Object {
		public Color color;
		public Vector2 mainTextureOffset;
	}

	public class Renderer : Component {
		public Material material = new Material();
		public bool isVisible = true;
	}

	public class Sprite : Object {
		public Bounds bounds;
	}

	public class SpriteRenderer : Renderer {
		public Sprite sprite;
	}

	public class GUITexture : Behaviour {
		public Rect pixelInset;
		public Color color;
	}

	public class ParticleSystem : Component {
		public float startSize, startLifetime;
		public Color startColor;
	}

	public class ParticleEmitter : Component {
		public bool emit;
	}

	public enum WrapMode { Default, Once, ClampForever }

	public enum QueueMode { CompleteOthers }

	public class AnimationState {
		public float speed = 1;
		public WrapMode wrapMode;
	}

	public class AnimationClip : Object { }

	public class Animation : Behaviour {
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public bool isPlaying;
		public string played, queued;

		public AnimationState this[string name] {
			get {
				if (!states.ContainsKey(name)) states[name] = new AnimationState();
				return states[name];
			}
		}
		public bool Play () { return isPlaying = true; }
		public bool Play (string animation) { played = animation; return isPlaying = true; }
		public AnimationState PlayQueued (string animation, QueueMode queue) { queued = animation; return this[animation]; }
	}

	public class Animator : Behaviour {
		public string state;

		public void Play (string stateName) { state = stateName; }
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour {
		public bool loop, isPlaying;

		public void Play () { isPlaying = true; }
	}

	public class Rigidbody : Component {
		public Vector3 velocity;
		public bool freezeRotation;
	}

	public class Rigidbody2D : Component {
		public Vector2 velocity;
		public bool isKinematic, fixedAngle;
	}

	public class Collider : Component {
		public bool isTrigger;
	}

	public class MeshCollider : Collider { }

	public class Collider2D : Behaviour {
		public bool isTrigger;
	}

	public class BoxCollider2D : Collider2D { }

	public class PolygonCollider2D : Collider2D { }

	public class HingeJoint2D : Behaviour { }

	public class SpringJoint2D : Behaviour { }

	public class DistanceJoint2D : Behaviour { }

	public struct ContactPoint {
		public Vector3 point, normal;
	}

	public class Collision {
		public GameObject gameObject;
		public Collider collider;
		public ContactPoint[] contacts;

		public Collision (GameObject other, params ContactPoint[] contacts) {
			gameObject = other;
			collider = other.GetComponent<Collider>();
			this.contacts = contacts;
		}
	}

	public class Collision2D {
		public GameObject gameObject;
		public Collider2D collider;

		public Collision2D (GameObject other) {
			gameObject = other;
			collider = other.GetComponent<Collider2D>();
		}
	}

	public class Camera : Behaviour {
		public float orthographicSize = 5;

		public static Camera main {
			get {
				GameObject o = GameObject.FindWithTag("MainCamera");
				return o ? o.GetComponent<Camera>() : null;
			}
		}

		// Orthographic: orthographicSize is half the view's height in world units.
		public Vector3 ScreenToWorldPoint (Vector3 position) {
			float unit = orthographicSize * 2 / Screen.height;
			Vector3 c = transform.position;
			return new Vector3(c.x + (position.x - Screen.width / 2f) * unit, c.y + (position.y - Screen.height / 2f) * unit, c.z + position.z);
		}
	}
}
