/*
 * Handles the first delivery, "keo", once a collider tagged diem_char enters the trigger. While
 * solan is exactly 1, Update replaces char_main with char_mainKeo and sets the static flag given.
 * Start clears the flag on each scene load. Three seconds later, waitingtime restores char_main
 * and unlocks click_gau for the next step.
 */
using UnityEngine;

public class mouse_keo : MonoBehaviour {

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
			GameObject.Find("mouse").transform.FindChild("keo").transform.gameObject.SetActive (false);
			GameObject.Find("nguoi").transform.FindChild("char_mainKeo").transform.gameObject.SetActive (true);
			GameObject.Find("suynghi").transform.FindChild("1").transform.gameObject.SetActive (false);
			GameObject.Find("nguoi").transform.FindChild("char_main").transform.gameObject.SetActive (false);
			given=true;
		}

		if (given) {
			Invoke("waitingtime",3);
		}
	}

	void waitingtime()
	{
		// Reverses the character swap made in Update, so char_main is shown again.
		GameObject.Find("nguoi").transform.FindChild("char_mainKeo").transform.gameObject.SetActive (false);
		GameObject.Find("nguoi").transform.FindChild("char_main").transform.gameObject.SetActive (true);			
		GameObject.Find("suynghi").transform.FindChild("2").transform.gameObject.SetActive (true);
		GameObject.Find("gau").transform.FindChild("click_gau").transform.gameObject.SetActive (true);
	
	}
		void OnTriggerEnter2D(Collider2D other)
	{
		if (other.tag=="diem_char") {
			solan++;
		}
		
	}
}
