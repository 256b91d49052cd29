/*
 * Delivers "gau" once a collider tagged diem_char enters the trigger. While solan is exactly 1,
 * Update hides the "mouse" copy, shows gau_quay under char_main's tayphai and sets the static flag
 * given. Start clears the flag on each scene load. Three seconds later, waitingtime undoes
 * gau_quay and unlocks click_ngua.
 */
using UnityEngine;

public class mouse_gau : MonoBehaviour {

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
			GameObject.Find("mouse").transform.FindChild("gau").transform.gameObject.SetActive (false);
			GameObject.Find("suynghi").transform.FindChild("2").transform.gameObject.SetActive (false);
			GameObject.Find("char_main").transform.FindChild("tayphai").transform.FindChild("gau_quay").transform.gameObject.SetActive (true);
			given=true;
		}

		if (given) {
			Invoke("waitingtime",3);
			
			
		}
	}

	void waitingtime()
	{
		// Reverts the gau_quay shown in Update before gau returns under "cung".
		GameObject.Find("char_main").transform.FindChild("tayphai").transform.FindChild("gau_quay").transform.gameObject.SetActive (false);
		GameObject.Find("cung").transform.FindChild("gau").transform.gameObject.SetActive (true);		
		GameObject.Find("suynghi").transform.FindChild("3").transform.gameObject.SetActive (true);
		GameObject.Find("ngua1").transform.FindChild("click_ngua").transform.gameObject.SetActive (true);

	}
	void OnTriggerEnter2D(Collider2D other)
	{

		if (other.tag=="diem_char") {
			solan++;
		}
		
	}
}
