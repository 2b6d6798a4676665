// A stand-in for the Unity engine: its types and the members that the game's scripts call, nothing more.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine {

	public class Object {
		public string name;
		internal bool destroyed;

		static bool Dead(Object o) { return o is null || o.destroyed; }
		public static bool operator ==(Object a, Object b) { return Dead(a) || Dead(b) ? Dead(a) && Dead(b) : ReferenceEquals(a, b); }
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !Dead(o); }

		/// <summary>
		/// Marks the object and takes it out of the scene at once, unlike Unity, which delays the
		/// actual destruction until after the current update loop.
		/// </summary>
		public static void Destroy(Object o) {
			if (Dead(o)) return;
			o.destroyed = true;
			if (o is GameObject g) {
				Engine.live.Remove(g);
				foreach (Component c in g.components) c.destroyed = true;
			}
		}

		// Copies the object with its components and their field values into the scene, placed and turned.
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object {
			GameObject o = original as GameObject ?? (original as Component).gameObject;
			GameObject kopya = new GameObject(o.name + "(Clone)") { tag = o.tag };
			kopya.transform.position = position;
			kopya.transform.rotation = rotation;
			// Component fields are copied shallowly, so any that point at the original object or
			// its components still point there, unlike Unity, which redirects such references to
			// the clone.
			foreach (Component c in o.components) kopya.Add((Component)c.MemberwiseClone());
			return original is GameObject ? kopya as T : kopya.components[o.components.IndexOf(original as Component)] as T;
		}

		public static void DontDestroyOnLoad(Object o) { (o as GameObject ?? (o as Component).gameObject).kept = true; }
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		internal List<Component> components = new List<Component>();
		internal bool kept;
		Transform t = new Transform();

		public GameObject(string name) {
			this.name = name;
			Engine.live.Add(this);
		}

		public Transform transform { get { return destroyed ? throw new InvalidOperationException("The GameObject " + name + " has been destroyed.") : t; } }

		public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(); }

		public T AddComponent<T>() where T : Component, new() { return (T)Add(new T()); }

		internal Component Add(Component c) {
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour b) {
				b.started = false;
				Engine.Send(b, "Awake");
			}
			return c;
		}

		public static GameObject Find(string name) { return Engine.live.Find(g => g.name == name); }
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;
		public void StartCoroutine(IEnumerator routine) { Engine.Run(this, routine); }
	}

	public class WaitForSeconds {
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Transform {
		public Vector3 position;
		public Quaternion rotation = new Quaternion(0, 0, 0, 1);
		public Vector3 localPosition { get { return position; } set { position = value; } }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		static float Dot(Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
		static Vector3 Cross(Vector3 a, Vector3 b) { return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x); }
		static Vector3 Times(float k, Vector3 a) { return new Vector3(k * a.x, k * a.y, k * a.z); }
		// Equal when less than 0.00001 apart.
		public static bool operator ==(Vector3 a, Vector3 b) { Vector3 d = a + Times(-1, b); return Dot(d, d) < 1e-10f; }
		public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
		public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z); }

		internal static Vector3 Turn(Quaternion q, Vector3 v) {
			Vector3 u = new Vector3(q.x, q.y, q.z);
			Vector3 uv = Cross(u, v);
			return v + Times(2 * q.w, uv) + Times(2, Cross(u, uv));
		}
	}

	public struct Vector2 {
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero { get { return new Vector2(0, 0); } }
	}

	public struct Quaternion {
		public float x, y, z, w;
		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Quaternion AngleAxis(float angle, Vector3 axis) {
			float length = (float)Math.Sqrt(axis.x * axis.x + axis.y * axis.y + axis.z * axis.z);
			if (length == 0) return new Quaternion(0, 0, 0, 1);
			double half = angle * Math.PI / 360;
			float s = (float)Math.Sin(half) / length;
			return new Quaternion(axis.x * s, axis.y * s, axis.z * s, (float)Math.Cos(half));
		}

		public static Vector3 operator *(Quaternion q, Vector3 v) { return Vector3.Turn(q, v); }
	}

	public static class Time {
		/// <summary>
		/// Every frame lasts exactly 0.02 s here, unlike Unity, where deltaTime changes from frame
		/// to frame.
		/// </summary>
		public const float deltaTime = 0.02f;
	}

	public enum KeyCode { A, D, P, Return }

	// Set by the start for each frame.
	public static class Input {
		public static Vector3 mousePosition;
		public static bool mouseDown;
		public static HashSet<KeyCode> keys = new HashSet<KeyCode>(), keysUp = new HashSet<KeyCode>();
		public static HashSet<string> buttons = new HashSet<string>();
		public static Dictionary<string, float> axes = new Dictionary<string, float>();

		public static float GetAxis(string name) { return axes.TryGetValue(name, out float v) ? v : 0; }
		public static bool GetButton(string name) { return buttons.Contains(name); }
		public static bool GetKey(KeyCode key) { return keys.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return keysUp.Contains(key); }
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
	}

	public class Camera : Behaviour {
		/// <summary>
		/// Takes the first camera found, ignoring tags, unlike Unity, which looks for a camera
		/// tagged MainCamera.
		/// </summary>
		public static Camera main { get { return Engine.live.Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c is not null); } }
		// The stand-in's screen is measured in world units.
		public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
	}

	public struct RaycastHit2D { }

	public static class Physics2D {
		/// <summary>
		/// Gives an empty result whatever its arguments, unlike Unity, which casts the ray against
		/// the scene's colliders.
		/// </summary>
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) { return new RaycastHit2D(); }
	}

	// A box centred on its object's position.
	public class BoxCollider2D : Behaviour {
		public Vector2 size = new Vector2(1, 1);
	}

	public class Collision2D {
		public GameObject gameObject;
	}

	public class GUIText : Behaviour {
		public string text;
	}

	public class AudioSource : Behaviour {
		public float volume = 1;
		public bool playOnAwake = true;
		public bool isPlaying;
		public void Play() { isPlaying = true; }
	}

	public class ParticleSystem : Component {
		public bool playOnAwake = true;
		/// <summary>
		/// Does nothing, unlike Unity, which starts the system emitting.
		/// </summary>
		public void Play() { }
	}

	public class Animator : Behaviour {
		public void SetTrigger(string name) { }
	}

	public static class Debug {
		public static void Log(object message) { Console.Error.WriteLine(message); }
	}

	public static class Application {
		public static string loadedLevelName;
		public static void LoadLevel(string name) { Engine.pending = name; }
		public static void LoadLevel(int index) { LoadLevel(Engine.levels[index]); }
		public static void Quit() { Engine.quit = true; }
	}
}

namespace UnityEngine.Video {
	public class VideoPlayer : Behaviour { }
}
