/*
 * Counts down five movements of this object across objects tagged mui. When the shared count
 * reaches zero, Update runs once: it hides da_3, bong_1 and bong_2 and enables click_xitam with
 * the muiten_4 arrow.
 */
using UnityEngine;

public class mouse_da : MonoBehaviour {

	public static bool hien;

	public float diemX;
	public float diemY;
	
	public static int solan = 0;
	// Use this for initialization
	void Start () {
		solan = 5;
		hien = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (solan == 0 && ! hien){
			hien = true;
			GameObject.Find("muiten_main3").transform.FindChild("muiten_3").transform.gameObject.SetActive(false);
			GameObject.Find("mouse_main").transform.FindChild("da_3").transform.gameObject.SetActive(false);
			GameObject.Find("hhhh_3").transform.FindChild("bong_1").transform.gameObject.SetActive(false);
			GameObject.Find("hhhh_3").transform.FindChild("bong_2").transform.gameObject.SetActive(false);

			GameObject.Find("muiten_main3").transform.FindChild("muiten_4").transform.gameObject.SetActive(true);

			GameObject.Find("butt_21").transform.FindChild("click_xitam").transform.gameObject.SetActive(true);
		}
	}
	
	void OnTriggerEnter2D(Collider2D other){
		if (other.tag == "mui" ){
			diemX =transform.position.x;
			diemY = transform.position.y;
		}
	}
	void OnTriggerExit2D(Collider2D other){
		if (other.tag == "mui" ){
			float diemX2;
			float diemY2;
			
			diemX2 =transform.position.x;
			diemY2 = transform.position.y;
			float kc = Vector3.Distance (new Vector3 (diemX, diemY),new Vector3 (diemX2, diemY2));
			// A pass counts only if the object moved at least 0.3 units between entering and
			// leaving. Entering at (0,0) and leaving at (0.2,0.2) covers about 0.28 and is
			// ignored; leaving at (0.3,0) counts.
			if (kc >= 0.3f){
				diemX = diemX2;
				diemY = diemY2;
				solan--;
				Debug.Log(solan);
			}
		}
	}




}
