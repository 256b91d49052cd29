// Stand-in for the Unity engine: the components that src/ uses, with only the members it calls.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Component : Object {

		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public string tag {
			get { return gameObject.tag; }
		}

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public AudioSource audio {
			get { return GetComponent<AudioSource>(); }
		}

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component {

		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);

		/// <summary>
		/// Setting it moves the object under another, or to the scene's roots when null.
		/// </summary>
		public Transform parent {
			get { return parentTransform; }
			set {
				if (parentTransform == null) {
					Engine.roots.Remove(gameObject);
				} else {
					parentTransform.children.Remove(this);
				}
				parentTransform = value;
				if (value == null) {
					Engine.roots.Add(gameObject);
				} else {
					value.children.Add(this);
				}
			}
		}

		/// <summary>
		/// The direct child of that name, active or not, else null.
		/// </summary>
		public Transform FindChild (string name) {
			return children.FirstOrDefault(child => child.name == name);
		}
	}

	public class Collider2D : Component {
	}

	public class Sprite : Object {
	}

	public class SpriteRenderer : Component {

		public Sprite sprite;
	}

	public class AudioSource : Component {

		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = true;
		}

		public void Pause () {
			isPlaying = false;
		}
	}

	public static class AudioListener {

		public static bool pause;
	}
}
