/*
 * Handles the last delivery, "sua". When a diem_char collider enters and solan is 1, char_main is
 * replaced by uongsua. From then on the next_main4 button stays active, with no delay. That button
 * is the one play_main uses to load main5.
 */
using UnityEngine;

public class mouse_sua : MonoBehaviour {

	public static bool hien=false;
	private int solan;
	public static bool given;
	// Use this for initialization
	void Start () {
		given=false;
	}
	
	// Update is called once per frame
	void Update () {
	
		if (solan==1) {
			GameObject.Find("nguoi").transform.FindChild("char_main").transform.gameObject.SetActive (false);
			GameObject.Find("nguoi").transform.FindChild("uongsua").transform.gameObject.SetActive (true);
			GameObject.Find("mouse").transform.FindChild("sua").transform.gameObject.SetActive (false);
			GameObject.Find("suynghi").transform.FindChild("5").transform.gameObject.SetActive (false);
			given=true;
		}
		if (given) {
			GameObject.Find("butt").transform.FindChild("next_main4").transform.gameObject.SetActive (true);
		}
	}

	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.tag=="diem_char") {
			solan++;
		}
		
	}
}
