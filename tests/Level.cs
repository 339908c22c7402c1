/*
 * Base for every test class. Its constructor resets the engine before a derived constructor builds
 * a scene. Its helpers create named and tagged objects and attach components. They also deliver
 * physics and input messages through SendMessage, simulate taps and clicks, count objects by name
 * and compare vectors with a tolerance.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty engine, builds what a level holds and sends what the engine would.
public abstract class Level {
	/// <summary>
	/// A base constructor runs before the derived one, so fields built in a test class's
	/// constructor land in the freshly reset engine.
	/// </summary>
	protected Level () { Engine.Reset(); }

	protected static GameObject Make (string name, string tag = "Untagged") {
		return new GameObject(name) { tag = tag };
	}

	protected static T Add<T> (string name, string tag = "Untagged") where T : Component, new() {
		return Make(name, tag).AddComponent<T>();
	}

	protected static T AddTo<T> (Component beside) where T : Component, new() {
		return beside.gameObject.AddComponent<T>();
	}

	/// <summary>
	/// A bare transform, used as a target, spawn point or menu stop.
	/// </summary>
	protected static Transform Point (float x, float y, float z = 0) {
		Transform point = Make("Point").transform;
		point.position = new Vector3(x, y, z);
		return point;
	}

	// Something solid to touch, as the physics engine would report it.
	protected static GameObject Body (string name, string tag = "Untagged") {
		GameObject body = Make(name, tag);
		body.AddComponent<BoxCollider2D>();
		return body;
	}

	protected static void Hit (Component self, GameObject other, string message = "OnCollisionEnter2D") {
		// Any message whose name contains "Trigger", such as "OnTriggerExit2D", gets the other
		// object's Collider2D. Others get a Collision2D that wraps the object.
		object contact = message.Contains("Trigger") ? (object)other.GetComponent<Collider2D>() : new Collision2D(other);
		self.gameObject.SendMessage(message, contact);
	}

	protected static void Enter (Component self, GameObject other) { Hit(self, other, "OnTriggerEnter2D"); }

	protected static void Click (Component button) { button.gameObject.SendMessage("OnMouseDown", null); }

	/// <summary>
	/// Per the stub, the press lasts one frame.
	/// </summary>
	protected static void Tap () { Input.mouseButtonsDown.Add(0); }

	/// <summary>
	/// Matches the exact name, such as "Bolt(Clone)".
	/// </summary>
	protected static int Count (string name) { return Engine.objects.Count(o => o.name == name); }

	protected static void Near (Vector3 expected, Vector3 actual, float tolerance = 0.05f) {
		// Euclidean distance strictly below the tolerance; the message prints both vectors.
		Assert.True((expected - actual).magnitude < tolerance, "expected " + expected + " but was " + actual);
	}

	/// <summary>
	/// Stops: start at the origin, play at (100, 0), pause at (0, 100), dead at (0, -100). The
	/// pause and resume buttons each hold the other.
	/// </summary>
	protected static startMenu Menu () {
		startMenu menu = Add<startMenu>("Menu");
		menu.start = Point(0, 0);
		menu.play = Point(100, 0);
		menu.pause = Point(0, 100);
		menu.dead = Point(0, -100);
		menu.str = Add<StartButtons>("StartButton");
		menu.Pause = Add<Pause>("PauseButton");
		menu.pb = Add<PauseB>("ResumeButton");
		menu.Pause.pb = menu.pb;
		menu.pb.Pause = menu.Pause;
		return menu;
	}
}
