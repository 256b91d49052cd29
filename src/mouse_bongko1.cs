/*
 * Counts and destroys objects tagged bong that enter the trigger. While the shared count equals 1,
 * Update hides bong1 and bong_ko1 and shows bong_co1.
 */
using UnityEngine;

public class mouse_bongko1 : MonoBehaviour {

	public static bool hien;
	
	public static int solan = 0;

	// Use this for initialization
	void Start () {
		solan = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// With no guard flag, these calls repeat every frame as long as solan stays 1.
		if (solan == 1 ){
			GameObject.Find("bong_khay").transform.FindChild("bong1").transform.gameObject.SetActive(false);

			GameObject.Find("bong").transform.FindChild("bong_ko1").transform.gameObject.SetActive(false);

			GameObject.Find("bong").transform.FindChild("bong_co1").transform.gameObject.SetActive(true);
		}
	}

	void OnTriggerEnter2D(Collider2D other){
		if (other.tag == "bong"){
			
			
			Destroy(other.gameObject);
			solan++;
			Debug.Log(solan);
		}
	}
}
