/*
 * Handles presses on several objects, chosen by the object's name, and chains later steps with
 * Invoke timers. click_mui waits 4.8 seconds, then waitingtime22 enables click_khan. click_Da and
 * click_xitam each reveal their next item. click_nhothuoc runs a five second stage that ends in
 * aniii; two seconds later, aniii1 shows hoanthanh and next_main3.
 */
using UnityEngine;

public class click_da : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown(){
		if (name == "click_mui"){
			Debug.Log(9999000);
			GameObject.Find("animation_main").transform.FindChild("boptay").transform.gameObject.SetActive(true);
			
			GameObject.Find("hhhh_3").transform.FindChild("diem_char").transform.gameObject.SetActive(true);
			
			GameObject.Find("muiten_main3").transform.FindChild("muiten_01").transform.gameObject.SetActive(false);
			
			// Invoke takes the method name as a string. Renaming waitingtime22, aniii or aniii1
			// stops their timers without a compile error.
			Invoke("waitingtime22",4.8f);
		}

		if (name == "click_Da"){
			GameObject.Find("mouse_main").transform.FindChild("da_3").transform.gameObject.SetActive(true);
			
			GameObject.Find("muiten_main3").transform.FindChild("muiten_3").transform.gameObject.SetActive(false);
			// da_33 is the parent of click_Da, as the path in click_thom shows. Deactivating it
			// also hides the object just pressed.
			GameObject.Find("da_main").transform.FindChild("da_33").transform.gameObject.SetActive(false);
		}

		if (name == "click_xitam"){
			
			GameObject.Find("muiten_main3").transform.FindChild("muiten_4").transform.gameObject.SetActive(false);
			
			GameObject.Find("main3_1").transform.FindChild("butt_21").transform.gameObject.SetActive(false);
			
			
			
			
			GameObject.Find("mouse_main").transform.FindChild("xit_main").transform.gameObject.SetActive(true);

			
		}

		if (name == "click_nhothuoc"){
			GameObject.Find("muiten_main3").transform.FindChild("muiten_5").transform.gameObject.SetActive(false);
			
			
			// This lookup through nhothuoc_nap must run before the next line deactivates it, or
			// GameObject.Find would return null.
			GameObject.Find("nhothuoc_nap").transform.FindChild("click_nhothuoc").transform.gameObject.SetActive(false);
			
			GameObject.Find("main3_1").transform.FindChild("nhothuoc_nap").transform.gameObject.SetActive(false);
			
			GameObject.Find("main3_1").transform.FindChild("nhothuoc_konap").transform.gameObject.SetActive(true);

			GameObject.Find("animation_main").transform.FindChild("nhothuoc_main").transform.gameObject.SetActive(true);

			Invoke("aniii",5f);
		}

	}
	void aniii(){
		
		// Reverses the nhothuoc_nap and nhothuoc_konap swap made five seconds earlier in the
		// click_nhothuoc block.
		GameObject.Find("main3_1").transform.FindChild("nhothuoc_nap").transform.gameObject.SetActive(true);
		
		GameObject.Find("main3_1").transform.FindChild("nhothuoc_konap").transform.gameObject.SetActive(false);

		GameObject.Find("animation_main").transform.FindChild("nhothuoc_main").transform.gameObject.SetActive(false);



		Invoke("aniii1",2f);
	}

	void aniii1(){
			GameObject.Find("charrrr").transform.FindChild("hhhh_3").transform.gameObject.SetActive(false);

		GameObject.Find("charrrr").transform.FindChild("hoanthanh").transform.gameObject.SetActive(true);
			
			
		GameObject.Find("butt").transform.FindChild("next_main3").transform.gameObject.SetActive(true);

	}

	void waitingtime22(){
		// Scaling boptay to zero hides it while it stays active, unlike SetActive(false).
		GameObject.Find("animation_main").transform.FindChild("boptay").transform.localScale = new Vector3(0,0,0);
		
		GameObject.Find("butt_23").transform.FindChild("click_khan").transform.gameObject.SetActive(true);
		
		GameObject.Find("muiten_main3").transform.FindChild("muiten_1").transform.gameObject.SetActive(true);

		GameObject.Find("hhhh_4").transform.FindChild("mui2").transform.gameObject.SetActive(true);
		
		GameObject.Find("hhhh_4").transform.FindChild("mui1").transform.gameObject.SetActive(false);


	}
}
