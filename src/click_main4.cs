/*
 * Handles taps on the click_* objects of a step-by-step scene. The tapped object's own name picks
 * the branch, so one script serves several objects. Most branches hide an item under "cung" and
 * activate the item of the same name under "mouse", which a mouse_* script then delivers.
 * GameObject.Find returns only active objects, so each named root must stay active while FindChild
 * toggles its children, including inactive ones.
 */
using UnityEngine;

public class click_main4 : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown()
	{
				if (gameObject.name=="click_keo") {
			GameObject.Find("cung").transform.FindChild("keo").transform.gameObject.SetActive (false);
			GameObject.Find("mouse").transform.FindChild("keo").transform.gameObject.SetActive (true);
				}
				
		if (gameObject.name=="click_gau") {
			GameObject.Find("gau").transform.FindChild("click_gau").transform.gameObject.SetActive (false);
			GameObject.Find("cung").transform.FindChild("gau").transform.gameObject.SetActive (false);
			GameObject.Find("mouse").transform.FindChild("gau").transform.gameObject.SetActive (true);
		}
		
		
		
		// Unlike the other branches, nothing goes to "mouse" here. It starts ngua_animation and
		// unlocks click_dan and child "4" of "suynghi".
		if (gameObject.name=="click_ngua") {
			GameObject.Find("suynghi").transform.FindChild("3").transform.gameObject.SetActive (false);
			GameObject.Find("cung").transform.FindChild("ngua1").transform.gameObject.SetActive (false);
			GameObject.Find("hoatdong").transform.FindChild("ngua_animation").transform.gameObject.SetActive (true);
			GameObject.Find("dan").transform.FindChild("click_dan").transform.gameObject.SetActive (true);
			GameObject.Find("suynghi").transform.FindChild("4").transform.gameObject.SetActive (true);
		}
		if (gameObject.name=="click_dan") {
			GameObject.Find("dan").transform.FindChild("click_dan").transform.gameObject.SetActive (false);
			GameObject.Find("cung").transform.FindChild("dan").transform.gameObject.SetActive (false);
			GameObject.Find("mouse").transform.FindChild("dan").transform.gameObject.SetActive (true);


		}

		if (gameObject.name=="click_sua") {
			GameObject.Find("cung").transform.FindChild("sua").transform.gameObject.SetActive (false);
			GameObject.Find("mouse").transform.FindChild("sua").transform.gameObject.SetActive (true);
		}

	
	}




}
