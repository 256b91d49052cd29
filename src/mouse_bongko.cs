/*
 * Counts objects tagged bong that enter this trigger and destroys each one. Once the shared count
 * is exactly 1, it swaps bong_ko for bong_co a single time, guarded by hien.
 */
using UnityEngine;

public class mouse_bongko : MonoBehaviour {

	public static bool hien;

	public static int solan = 0;

	// Use this for initialization
	void Start () {
		solan = 0;
		hien = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (solan == 1 && !hien ){
			GameObject.Find("bong").transform.FindChild("bong_ko").transform.gameObject.SetActive(false);

			GameObject.Find("bong").transform.FindChild("bong_co").transform.gameObject.SetActive(true);

			hien = true;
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
