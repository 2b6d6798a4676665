// A stand-in for the Unity engine's own part: the scene, the frame loop, coroutines, box contacts and scene loading.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		public static List<GameObject> live = new List<GameObject>();
		// The scenes in build order, and the start's set-up that fills a scene by name.
		public static string[] levels;
		public static Action<string> setUp;
		public static bool quit;
		internal static string pending;
		static int frames;
		static List<(MonoBehaviour owner, IEnumerator body, double wake)> routines = new List<(MonoBehaviour, IEnumerator, double)>();
		static HashSet<(GameObject, GameObject)> touching = new HashSet<(GameObject, GameObject)>();

		static double time { get { return frames * (double)Time.deltaTime; } }

		// An object that is not in the scene: only its copies update and touch.
		public static GameObject Prefab(string name) {
			GameObject g = new GameObject(name);
			live.Remove(g);
			return g;
		}

		// Ends the running game: every object goes, kept ones too.
		public static void Reset() {
			foreach (GameObject g in live.ToList()) Object.Destroy(g);
			routines.Clear();
			pending = null;
			quit = false;
			frames = 0;
		}

		public static void Load(string name) {
			foreach (GameObject g in live.Where(g => !g.kept).ToList()) Object.Destroy(g);
			touching.Clear();
			Application.loadedLevelName = name;
			setUp(name);
		}

		public static void Frame() {
			frames++;
			foreach (MonoBehaviour b in Behaviours()) {
				if (b.enabled && !b.started && !b.destroyed) {
					b.started = true;
					Send(b, "Start");
				}
			}
			Phase("FixedUpdate");
			Contacts();
			Phase("Update");
			foreach (var r in routines.ToList()) {
				if (!r.owner.destroyed && time < r.wake - 1e-9) continue;
				routines.Remove(r);
				if (!r.owner.destroyed) Run(r.owner, r.body);
			}
			Phase("OnGUI");
			if (pending != null) {
				string name = pending;
				pending = null;
				Load(name);
			}
		}

		static List<MonoBehaviour> Behaviours() { return live.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList(); }

		static void Phase(string message) {
			foreach (MonoBehaviour b in Behaviours()) {
				if (b.enabled && !b.destroyed) Send(b, message);
			}
		}

		static void Contacts() {
			var now = new HashSet<(GameObject, GameObject)>();
			List<BoxCollider2D> boxes = live.Select(g => g.GetComponent<BoxCollider2D>()).Where(c => c is not null).ToList();
			for (int i = 0; i < boxes.Count; i++) {
				for (int j = i + 1; j < boxes.Count; j++) {
					GameObject a = boxes[i].gameObject, b = boxes[j].gameObject;
					if (a.destroyed || b.destroyed || !Overlap(boxes[i], boxes[j])) continue;
					now.Add((a, b));
					if (touching.Contains((a, b))) continue;
					Touch(a, b);
					Touch(b, a);
				}
			}
			touching = now;
		}

		static bool Overlap(BoxCollider2D a, BoxCollider2D b) {
			Vector3 pa = a.transform.position, pb = b.transform.position;
			return Math.Abs(pa.x - pb.x) < (a.size.x + b.size.x) / 2 && Math.Abs(pa.y - pb.y) < (a.size.y + b.size.y) / 2;
		}

		static void Touch(GameObject g, GameObject other) {
			foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToList()) Send(b, "OnCollisionEnter2D", new Collision2D { gameObject = other });
		}

		// Runs a coroutine up to its next yield; a WaitForSeconds resumes it after that much game time.
		internal static void Run(MonoBehaviour owner, IEnumerator body) {
			if (body.MoveNext()) routines.Add((owner, body, time + ((body.Current as WaitForSeconds)?.seconds ?? 0)));
		}

		// Calls a script's message by name, as the engine does; an error in it is logged and the frame goes on.
		internal static void Send(MonoBehaviour b, string message, params object[] args) {
			MethodInfo m = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			try {
				m?.Invoke(b, m.GetParameters().Length == 0 ? null : args);
			} catch (TargetInvocationException e) {
				Console.Error.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
			}
		}
	}
}
