/*
 * Delivers "dan" once a collider tagged diem_char enters the trigger. While solan is exactly 1,
 * Update swaps the "mouse" copy for dan_char under "nguoi" and sets the static flag given. Start
 * resets the flag for each scene load. Three seconds later, waitingtime unlocks click_sua and
 * child "5" of "suynghi".
 */
using UnityEngine;

public class mouse_dan : MonoBehaviour {
	public static bool hien=false;
	private int solan;

	public static bool given;
	// Use this for initialization
	void Start () {
		given=false;
	}
	
	// Update is called once per frame
	void Update () {
	
		// A second diem_char entry makes solan 2, and this branch stops running.
		if (solan==1) {
			GameObject.Find("mouse").transform.FindChild("dan").transform.gameObject.SetActive (false);
			GameObject.Find("suynghi").transform.FindChild("4").transform.gameObject.SetActive (false);
			GameObject.Find("nguoi").transform.FindChild("dan_char").transform.gameObject.SetActive (true);
			given=true;
		}

		if (given) {
			Invoke("waitingtime",3);
		}
	}

	void waitingtime()
	{
		GameObject.Find("cung").transform.FindChild("gau").transform.gameObject.SetActive (true);		
		GameObject.Find("suynghi").transform.FindChild("5").transform.gameObject.SetActive (true);
		GameObject.Find("sua").transform.FindChild("click_sua").transform.gameObject.SetActive (true);

	}
	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.tag=="diem_char") {
			solan++;
				}
	

		
	}
}
