using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty scene, with the static fields that the game never resets put back.
/// </summary>
public abstract class SceneTest {

	protected SceneTest () {
		Application.LoadLevel("test");
		marginTopLeft.zooming = false;
		AudioListener.pause = false;
	}

	/// <summary>
	/// The object at that path, active or not; its root must be active.
	/// </summary>
	protected static GameObject Get (string path) {
		string[] parts = path.Split('/');
		Transform t = GameObject.Find(parts[0]).transform;
		foreach (string part in parts.Skip(1)) {
			t = t.FindChild(part);
		}
		return t.gameObject;
	}

	protected static void Click (string path) {
		Engine.Click(Get(path));
	}

	protected static void SetActive (bool value, params string[] paths) {
		foreach (string path in paths) {
			Get(path).SetActive(value);
		}
	}

	protected static void AssertOn (params string[] paths) {
		Assert.All(paths, path => Assert.True(Get(path).activeSelf, path + " is off"));
	}

	protected static void AssertOff (params string[] paths) {
		Assert.All(paths, path => Assert.False(Get(path).activeSelf, path + " is on"));
	}

	protected static void AssertScale (float scale, params string[] paths) {
		Assert.All(paths, path => Assert.Equal(scale, Get(path).transform.localScale.x));
	}
}
