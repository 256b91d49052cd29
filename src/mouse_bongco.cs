using UnityEngine;

/// <summary>
/// solan is static, so every instance shares one count; Start resets it on each scene load.
/// </summary>
public class mouse_bongco : MonoBehaviour {
	public static bool hien;

	public static int solan = 0;
	// Use this for initialization
	void Start () {
		solan = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// This runs on every frame while solan stays 1, so the sound restarts each frame until
		// another contact moves the count past 1.
		if (solan == 1){

			audio.Play();

			GameObject.Find("bong1").transform.FindChild("bog1111").transform.gameObject.SetActive(true);


			GameObject.Find("bong").transform.FindChild("bong_ko1").transform.gameObject.SetActive(true);

			GameObject.Find("bong").transform.FindChild("bong_co").transform.gameObject.SetActive(false);

			GameObject.Find("hhhh_3").transform.FindChild("bong_1").transform.gameObject.SetActive(true);
		}

	}
	void OnTriggerEnter2D(Collider2D other){
		if (other.tag == "mui" ){
			solan++;
			hien =true;
		}
	}
}
