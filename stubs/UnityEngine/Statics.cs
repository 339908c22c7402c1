// Stand-in for the Unity engine (UnityEngine), which can't be had here: time, input, screen,
// level loading, saved prefs, the log and the immediate-mode GUI. Input's values are the host's
// to set; a mouse press or a touch lasts one frame.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public static class Time {
		public static float time, deltaTime, unscaledDeltaTime, timeScale = 1;
	}

	public enum TouchPhase { Began, Ended }

	public struct Touch {
		public TouchPhase phase;
	}

	public class Gyroscope {
		public bool enabled;
		public Vector3 rotationRate;
	}

	public static class Input {
		public static Vector3 mousePosition;
		public static readonly HashSet<int> mouseButtonsDown = new HashSet<int>();
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		public static readonly HashSet<string> buttons = new HashSet<string>();
		public static readonly List<Touch> touches = new List<Touch>();
		public static Gyroscope gyro = new Gyroscope();

		public static bool GetMouseButtonDown (int button) { return mouseButtonsDown.Contains(button); }
		public static float GetAxis (string axisName) { float value; axes.TryGetValue(axisName, out value); return value; }
		public static bool GetButton (string buttonName) { return buttons.Contains(buttonName); }
		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch (int index) { return touches[index]; }
	}

	public static class SleepTimeout {
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public static class Screen {
		public static int width = 1920, height = 1080;
		public static int sleepTimeout = SleepTimeout.SystemSetting;
	}

	public static class SystemInfo {
		public static bool supportsGyroscope { get { return false; } }
	}

	public static class Application {
		public static string loadedLevelName = "";

		// The level changes at the end of the frame; scenes are not written, so it is empty.
		public static void LoadLevel (string name) { Engine.levelToLoad = name; }
	}

	public static class PlayerPrefs {
		internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static bool HasKey (string key) { return values.ContainsKey(key); }
		public static int GetInt (string key) { int value; values.TryGetValue(key, out value); return value; }
		public static void SetInt (string key, int value) { values[key] = value; }
	}

	public static class Debug {
		static string last;

		// Repeats of the last message are collapsed, as Unity's console can.
		public static void Log (object message) {
			string text = Convert.ToString(message);
			if (text != last) Console.WriteLine(text);
			last = text;
		}
	}

	public class GUIStyle { }

	public static class GUI {
		public struct Item {
			public Rect rect;
			public string text;
		}

		// What OnGUI drew this frame, each with its rectangle on the screen.
		public static readonly List<Item> items = new List<Item>();
		static readonly List<Rect[]> groups = new List<Rect[]>();

		static Rect Offset (Rect r) {
			Rect origin = groups.Count == 0 ? new Rect() : groups[groups.Count - 1][0];
			return new Rect(origin.x + r.x, origin.y + r.y, r.width, r.height);
		}

		static Rect Clip (Rect r) {
			if (groups.Count == 0) return r;
			Rect c = groups[groups.Count - 1][1];
			float x = Math.Max(r.x, c.x), y = Math.Max(r.y, c.y);
			float right = Math.Min(r.x + r.width, c.x + c.width), top = Math.Min(r.y + r.height, c.y + c.height);
			return new Rect(x, y, Math.Max(0, right - x), Math.Max(0, top - y));
		}

		public static void BeginGroup (Rect position) {
			Rect area = Offset(position);
			groups.Add(new Rect[] { area, Clip(area) });
		}
		public static void EndGroup () { groups.RemoveAt(groups.Count - 1); }
		public static void Label (Rect position, string text, GUIStyle style) { Box(position, text, style); }
		public static void Box (Rect position, string text, GUIStyle style) {
			items.Add(new Item { rect = Clip(Offset(position)), text = text });
		}
	}

	public class AudioListener : Behaviour {
		public static float volume = 1;
	}

	public static class Physics2D {
		public static readonly List<Collider2D[]> ignored = new List<Collider2D[]>();

		public static void IgnoreCollision (Collider2D collider1, Collider2D collider2) {
			ignored.Add(new Collider2D[] { collider1, collider2 });
		}
	}
}
