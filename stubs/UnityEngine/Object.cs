// Stand-in for the Unity engine: objects of the scene, with only the members that src/ calls.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Object {

		public virtual string name { get; set; }

		/// <summary>
		/// A destroyed GameObject leaves the scene with its children and their scripts.
		/// </summary>
		public static void Destroy (Object obj) {
			GameObject go = obj as GameObject;
			if (go != null) {
				Engine.Remove(go);
			}
		}
	}

	public class GameObject : Object {

		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();

		public bool activeSelf { get; private set; }

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// A new object joins the scene as an active root.
		/// </summary>
		public GameObject (string name) {
			this.name = name;
			activeSelf = true;
			transform = new Transform();
			transform.gameObject = this;
			Engine.roots.Add(this);
		}

		public void SetActive (bool value) {
			bool was = activeInHierarchy;
			activeSelf = value;
			if (!was && activeInHierarchy) {
				Engine.Awaken(this);
			}
			if (was && !activeInHierarchy) {
				Engine.StopCoroutines();
			}
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			MonoBehaviour script = component as MonoBehaviour;
			if (script != null) {
				Engine.scripts.Add(script);
				if (activeInHierarchy) {
					Engine.Awaken(this);
				}
			}
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// The first object of the scene with that name that is active in hierarchy, else null.
		/// </summary>
		public static GameObject Find (string name) {
			return Engine.All().FirstOrDefault(go => go.name == name && go.activeInHierarchy);
		}
	}
}
