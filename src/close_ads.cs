using UnityEngine;

public class close_ads : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown()
	{
		// GameObject.Find sees only active objects, so "www" must be active when tapped.
		GameObject.Find ("www").SetActive (false);
		}
}
