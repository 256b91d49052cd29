/*
 * Any press on this object, with no name check, shows thom_main for five seconds. waitingtime then
 * hides it and several other objects. It also shows the muiten_3 arrow and enables click_Da under
 * da_main/da_33, which click_da handles next.
 */
using UnityEngine;

public class click_thom : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown(){
		GameObject.Find("animation_main").transform.FindChild("thom_main").transform.gameObject.SetActive(true);
		// The int 5 is converted to five seconds.
		Invoke ("waitingtime",5);
	}
	
	void waitingtime () {
		GameObject.Find("animation_main").transform.FindChild("thom_main").transform.gameObject.SetActive(false);



		GameObject.Find("hhhh_3").transform.FindChild("nuocmat").transform.gameObject.SetActive(false);

		GameObject.Find("suynghi_main").transform.FindChild("suynghi2").transform.gameObject.SetActive(false);


		GameObject.Find("butt").transform.FindChild("thom").transform.gameObject.SetActive(false);


		GameObject.Find("muiten_main3").transform.FindChild("muiten_3").transform.gameObject.SetActive(true);

		GameObject.Find("da_main").transform.FindChild("da_33").transform.FindChild("click_Da").transform.gameObject.SetActive(true);
	}

}
