/*
 * Drives a fixed sequence of clicks. OnMouseDown checks the name of the object this script sits
 * on. Each matching block shows the next clickable child and its arrow under muiten_main, and
 * hides the current arrow. The order is mo, click_21, click_20, click_23, click_18, click_15,
 * click_tumo and next. Each step can only be reached because the step before it activated it, and
 * next loads the scene main3.
 */
using UnityEngine;

public class click_control : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Unity calls this when the mouse is pressed over this object's collider. The same script sits
	/// on several objects, so the object's name picks the block. The names differ, so at most one
	/// block matches per press.
	/// </summary>
	void OnMouseDown(){
	
		if (name == "mo"){
			// GameObject.Find returns only active objects. Each target is therefore reached
			// through an active parent's transform with FindChild, which also finds inactive
			// children. That is how hidden steps get switched on.
			GameObject.Find("nhac_cua").transform.FindChild("MOCUA").transform.gameObject.SetActive(true);
			// tuthuocdong must be looked up here before the next line deactivates it. If the two
			// lines were swapped, GameObject.Find would return null and the FindChild call would
			// throw.
			GameObject.Find("tuthuocdong").transform.FindChild("mo").transform.gameObject.SetActive(false);
			GameObject.Find("bg_3").transform.FindChild("tuthuocdong").transform.gameObject.SetActive(false);
			GameObject.Find("muiten_main").transform.FindChild("muiten1").transform.gameObject.SetActive(false);

			GameObject.Find("bg_3").transform.FindChild("tuthuocmo").transform.gameObject.SetActive(true);
			GameObject.Find("muiten_main").transform.FindChild("muiten2").transform.gameObject.SetActive(true);
			GameObject.Find("bg_3").transform.FindChild("khaythuoc").transform.gameObject.SetActive(true);
		}
		if (name == "click_21"){
			GameObject.Find("nhac_cua").transform.FindChild("keuclik").transform.gameObject.SetActive(true);
			GameObject.Find("khaythuoc").transform.FindChild("butt_21").transform.gameObject.SetActive(true);
			// butt_21 is hidden under tuthuocmo and shown under khaythuoc, so the item appears to
			// move between the two parents. The click_20, click_23, click_18 and click_15 blocks
			// repeat this with their own butt_ object.
			GameObject.Find("tuthuocmo").transform.FindChild("butt_21").transform.gameObject.SetActive(false);
			GameObject.Find("muiten_main").transform.FindChild("muiten2").transform.gameObject.SetActive(false);

			GameObject.Find("butt_20").transform.FindChild("click_20").transform.gameObject.SetActive(true);
			GameObject.Find("muiten_main").transform.FindChild("muiten3").transform.gameObject.SetActive(true);
		}

		if (name == "click_20"){
			GameObject.Find("nhac_cua").transform.FindChild("keuclik1").transform.gameObject.SetActive(true);
			GameObject.Find("nhac_cua").transform.FindChild("keuclik").transform.gameObject.SetActive(true);
			GameObject.Find("tuthuocmo").transform.FindChild("butt_20").transform.gameObject.SetActive(false);
			GameObject.Find("muiten_main").transform.FindChild("muiten3").transform.gameObject.SetActive(false);
			
			GameObject.Find("khaythuoc").transform.FindChild("butt_20").transform.gameObject.SetActive(true);

			GameObject.Find("butt_23").transform.FindChild("click_23").transform.gameObject.SetActive(true);
			GameObject.Find("muiten_main").transform.FindChild("muiten4").transform.gameObject.SetActive(true);
		}

		if (name == "click_23"){
			GameObject.Find("nhac_cua").transform.FindChild("keuclik2").transform.gameObject.SetActive(true);
			GameObject.Find("tuthuocmo").transform.FindChild("butt_23").transform.gameObject.SetActive(false);
			GameObject.Find("muiten_main").transform.FindChild("muiten4").transform.gameObject.SetActive(false);
			
			GameObject.Find("khaythuoc").transform.FindChild("butt_23").transform.gameObject.SetActive(true);
			
			GameObject.Find("butt_18").transform.FindChild("click_18").transform.gameObject.SetActive(true);
			GameObject.Find("muiten_main").transform.FindChild("muiten5").transform.gameObject.SetActive(true);
		}

		if (name == "click_18"){
			GameObject.Find("nhac_cua").transform.FindChild("keuclik3").transform.gameObject.SetActive(true);
			GameObject.Find("tuthuocmo").transform.FindChild("butt_18").transform.gameObject.SetActive(false);
			GameObject.Find("muiten_main").transform.FindChild("muiten5").transform.gameObject.SetActive(false);
			
			GameObject.Find("khaythuoc").transform.FindChild("butt_18").transform.gameObject.SetActive(true);
			
			GameObject.Find("butt_15").transform.FindChild("click_15").transform.gameObject.SetActive(true);
			GameObject.Find("muiten_main").transform.FindChild("muiten6").transform.gameObject.SetActive(true);
		}

		if (name == "click_15"){
			GameObject.Find("nhac_cua").transform.FindChild("keuclik4").transform.gameObject.SetActive(true);
			GameObject.Find("tuthuocmo").transform.FindChild("butt_15").transform.gameObject.SetActive(false);
			GameObject.Find("muiten_main").transform.FindChild("muiten6").transform.gameObject.SetActive(false);
			
			GameObject.Find("khaythuoc").transform.FindChild("butt_15").transform.gameObject.SetActive(true);

			
			GameObject.Find("tuthuocmo").transform.FindChild("click_tumo").transform.gameObject.SetActive(true);
			GameObject.Find("muiten_main").transform.FindChild("muiten7").transform.gameObject.SetActive(true);
		}

		if (name == "click_tumo"){
			GameObject.Find("nhac_cua").transform.FindChild("MOCUA1").transform.gameObject.SetActive(true);
			GameObject.Find("bg_3").transform.FindChild("tuthuocmo").transform.gameObject.SetActive(false);
			// Reverses the swap made by the mo block before the next button is revealed.
			GameObject.Find("bg_3").transform.FindChild("tuthuocdong").transform.gameObject.SetActive(true);
			GameObject.Find("muiten_main").transform.FindChild("muiten7").transform.gameObject.SetActive(false);


			GameObject.Find("butt").transform.FindChild("next").transform.gameObject.SetActive(true);
		
		}
		if (name == "next"){
			// Application.LoadLevel replaces the current scene with main3 by name, so that scene
			// must be in the build's scene list.
			Application.LoadLevel("main3");
		}
	}
}
