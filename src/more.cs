using UnityEngine;

public class more : MonoBehaviour {

	
	public string URL;
	// Use this for initialization
	void Start () {
		// Set in Start, so it replaces any URL assigned in the Inspector.
		URL = "http://redirect.jalvonix.com/com.jalvonix.BabyNosebleedFirstAid";
	}
	
	// Update is called once per frame
	void Update () {
	
	}



	void OnMouseDown()
	{
		// Adds the device tag to URL at tap time.
		Application.OpenURL(URL + "&device=UNITY_ANDROID");
	}




}
