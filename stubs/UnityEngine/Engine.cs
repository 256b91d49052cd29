// Stand-in for the Unity engine's host part, not Unity API: the native player loop (frames,
// Awake/Start/Update, Invoke timers, coroutines), mouse input and 2D trigger contacts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {

		class Job {
			public double due;
			public MonoBehaviour owner;
			public string method;
			public IEnumerator routine;
		}

		internal static readonly List<GameObject> roots = new List<GameObject>();
		internal static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
		static readonly List<Job> jobs = new List<Job>();
		static readonly HashSet<MonoBehaviour> awoken = new HashSet<MonoBehaviour>();
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		static double time;

		/// <summary>
		/// Creates the objects along "a/b/c" that don't exist yet and returns the last, with that
		/// active state.
		/// </summary>
		public static GameObject Make (string path, bool active = true) {
			Transform t = null;
			foreach (string part in path.Split('/')) {
				Transform next = t == null ? roots.Select(go => go.transform).FirstOrDefault(r => r.name == part) : t.FindChild(part);
				if (next == null) {
					next = new GameObject(part).transform;
					if (t != null) {
						next.parent = t;
					}
				}
				t = next;
			}
			t.gameObject.SetActive(active);
			return t.gameObject;
		}

		/// <summary>
		/// Runs frames of at most 0.02 s until that much time has passed.
		/// </summary>
		public static void Run (float seconds) {
			double end = time + seconds;
			while (time < end - 1e-9) {
				time = Math.Min(end, time + 0.02);
				StartPending();
				foreach (MonoBehaviour script in scripts.ToList()) {
					if (scripts.Contains(script) && started.Contains(script) && script.gameObject.activeInHierarchy) {
						Call(script, "Update");
					}
				}
				foreach (Job job in jobs.Where(j => j.due <= time + 1e-6).OrderBy(j => j.due).ToList()) {
					if (!jobs.Remove(job)) {
						continue;
					}
					if (job.routine == null) {
						Call(job.owner, job.method);
					} else {
						Step(job.owner, job.routine);
					}
				}
			}
		}

		/// <summary>
		/// A tap on an object active in hierarchy; an inactive one gets no click.
		/// </summary>
		public static void Click (GameObject go) {
			if (go.activeInHierarchy) {
				StartPending();
				Send(go, "OnMouseDown");
			}
		}

		public static void Enter (GameObject a, GameObject b) {
			Touch(a, b, "OnTriggerEnter2D");
		}

		public static void Exit (GameObject a, GameObject b) {
			Touch(a, b, "OnTriggerExit2D");
		}

		/// <summary>
		/// Each side hears of the other's Collider2D, as physics tells two active objects that meet.
		/// </summary>
		static void Touch (GameObject a, GameObject b, string message) {
			if (!a.activeInHierarchy || !b.activeInHierarchy) {
				return;
			}
			StartPending();
			Collider2D colliderA = a.GetComponent<Collider2D>(), colliderB = b.GetComponent<Collider2D>();
			if (colliderB != null) {
				Send(a, message, colliderB);
			}
			if (colliderA != null) {
				Send(b, message, colliderA);
			}
		}

		static void Send (GameObject go, string message, params object[] args) {
			foreach (MonoBehaviour script in go.components.OfType<MonoBehaviour>().ToList()) {
				IEnumerator routine = scripts.Contains(script) ? Call(script, message, args) as IEnumerator : null;
				if (routine != null) {
					script.StartCoroutine(routine);
				}
			}
		}

		static object Call (MonoBehaviour script, string method, params object[] args) {
			MethodInfo info = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return info == null ? null : info.Invoke(script, args);
		}

		/// <summary>
		/// Start runs once, before the script's first Update or the first event it gets.
		/// </summary>
		static void StartPending () {
			foreach (MonoBehaviour script in scripts.ToList()) {
				if (scripts.Contains(script) && script.gameObject.activeInHierarchy && started.Add(script)) {
					Call(script, "Start");
				}
			}
		}

		internal static void Schedule (MonoBehaviour owner, float delay, string method, IEnumerator routine) {
			jobs.Add(new Job { due = time + delay, owner = owner, method = method, routine = routine });
		}

		/// <summary>
		/// Runs a coroutine to its next yield: WaitForSeconds resumes it that much later, anything
		/// else next frame.
		/// </summary>
		internal static void Step (MonoBehaviour owner, IEnumerator routine) {
			if (routine.MoveNext()) {
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				Schedule(owner, wait == null ? 0 : wait.seconds, null, routine);
			}
		}

		internal static void StopCoroutines () {
			jobs.RemoveAll(j => j.routine != null && !j.owner.gameObject.activeInHierarchy);
		}

		internal static void Awaken (GameObject go) {
			foreach (GameObject g in Tree(go).Where(g => g.activeInHierarchy).ToList()) {
				foreach (MonoBehaviour script in g.components.OfType<MonoBehaviour>().ToList()) {
					if (scripts.Contains(script) && awoken.Add(script)) {
						Call(script, "Awake");
					}
				}
			}
		}

		internal static void Remove (GameObject go) {
			Transform parent = go.transform.parent;
			if (parent == null) {
				roots.Remove(go);
			} else {
				parent.children.Remove(go.transform);
			}
			foreach (GameObject g in Tree(go)) {
				scripts.RemoveAll(script => script.gameObject == g);
			}
			jobs.RemoveAll(j => !scripts.Contains(j.owner));
		}

		internal static void Clear () {
			roots.Clear();
			scripts.Clear();
			jobs.Clear();
			awoken.Clear();
			started.Clear();
		}

		internal static IEnumerable<GameObject> All () {
			return roots.ToList().SelectMany(Tree);
		}

		static IEnumerable<GameObject> Tree (GameObject go) {
			return new[] { go }.Concat(go.transform.children.SelectMany(child => Tree(child.gameObject)));
		}
	}
}
