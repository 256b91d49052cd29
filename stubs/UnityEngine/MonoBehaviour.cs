// Stand-in for the Unity engine: the base of the scripts; the engine's loop in Engine calls them.
using System.Collections;

namespace UnityEngine {

	public class MonoBehaviour : Component {

		/// <summary>
		/// Calls that method of this script that much later, even when its object was deactivated
		/// meanwhile.
		/// </summary>
		public void Invoke (string methodName, float time) {
			Engine.Schedule(this, time, methodName, null);
		}

		/// <summary>
		/// Runs the routine up to its first yield now; it stops when its object becomes inactive.
		/// </summary>
		public void StartCoroutine (IEnumerator routine) {
			Engine.Step(this, routine);
		}
	}

	public class WaitForSeconds {

		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}
}
