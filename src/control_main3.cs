/*
 * Handles a press on click_khan, which waitingtime22 in click_da enables. It schedules
 * waitingtime_mau after one second and waitingtime1 after three. Because of those delays, the two
 * always run in that order, whatever order the Invoke calls are made in.
 */
using UnityEngine;

public class control_main3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown(){
		if (name == "click_khan"){
			GameObject.Find("animation_main").transform.FindChild("khan").transform.gameObject.SetActive(true);
			
			// The pressed object is scaled to zero rather than deactivated. It stays active, so
			// GameObject.Find can still locate it.
			GameObject.Find("butt_23").transform.FindChild("click_khan").transform.localScale = new Vector3(0,0,0);

			GameObject.Find("hhhh_3").transform.FindChild("diem_mui").transform.gameObject.SetActive(true);

			GameObject.Find("charrrr").transform.FindChild("hhhh_3").transform.FindChild("hhhh_4").transform.FindChild("mui2").transform.localScale = new Vector3(0,0,0);

			GameObject.Find("charrrr").transform.FindChild("hhhh_3").transform.FindChild("hhhh_4").transform.FindChild("mui1").transform.gameObject.SetActive(true);
			Invoke("waitingtime1",3f);
			Invoke("waitingtime_mau",1f);

		}
		
		
	}

	void waitingtime1(){
		// butt_15 is scaled to zero here. mouse_bongco1 sets it back to scale 1 once its count
		// reaches 1.
		GameObject.Find("main3_1").transform.FindChild("butt_15").transform.localScale = new Vector3(0,0,0);
		
		GameObject.Find("bong").transform.FindChild("bong_ko").transform.gameObject.SetActive(true);

		GameObject.Find("animation_main").transform.FindChild("khan").transform.gameObject.SetActive(false);


		GameObject.Find("muiten_main3").transform.FindChild("muiten_1").transform.localScale = new Vector3(0,0,0);
		GameObject.Find("muiten_main3").transform.FindChild("muiten_2").transform.gameObject.SetActive(true);
	}


	void waitingtime_mau(){
		GameObject.Find("hhhh_4").transform.FindChild("hhhh_0").transform.localScale = new Vector3(0,0,0);
		
		GameObject.Find("hhhh_4").transform.FindChild("hhhh_1").transform.localScale = new Vector3(0,0,0);
		
		GameObject.Find("hhhh_4").transform.FindChild("hhhh_2").transform.localScale = new Vector3(0,0,0);
	}
}
