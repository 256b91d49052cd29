using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;
public class play_main : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Unity runs an IEnumerator OnMouseDown as a coroutine. The scene loads 0.2 seconds after the
	/// tap.
	/// </summary>
	IEnumerator OnMouseDown()
	{

		yield return new WaitForSeconds(0.2f);

		// The target scene depends on this object's name.
		if (gameObject.name=="play") {
						Application.LoadLevel ("main1");
				
		}
		if (gameObject.name=="next_main3") 
		{
			Application.LoadLevel("main4");

		}
		if (gameObject.name=="next_main4") 
		{
			Application.LoadLevel("main5");

		}
	}
}
