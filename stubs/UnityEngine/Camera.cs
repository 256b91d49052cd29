// Stand-in for the Unity engine: an orthographic camera, with only the members that src/ calls.
using System.Linq;

namespace UnityEngine {

	public class Camera : Component {

		public float orthographicSize = 5;
		public float aspect = 1;

		/// <summary>
		/// The camera of the first active object tagged "MainCamera", else null.
		/// </summary>
		public static Camera main {
			get {
				return Engine.All().Where(go => go.tag == "MainCamera" && go.activeInHierarchy)
					.Select(go => go.GetComponent<Camera>()).FirstOrDefault(camera => camera != null);
			}
		}

		/// <summary>
		/// Viewport (0,0) is the bottom-left corner of the view and (1,1) its top-right corner.
		/// </summary>
		public Vector3 ViewportToWorldPoint (Vector3 position) {
			Vector3 p = transform.position;
			return new Vector3(p.x + (position.x - 0.5f) * 2 * orthographicSize * aspect,
				p.y + (position.y - 0.5f) * 2 * orthographicSize, p.z + position.z);
		}
	}
}
