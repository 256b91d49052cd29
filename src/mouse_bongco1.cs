using UnityEngine;

/// <summary>
/// The count is static; Start resets it, so it does not carry over across scene reloads.
/// </summary>
public class mouse_bongco1 : MonoBehaviour {
	
	public static bool hien;
	
	public static int solan = 0;
	public bool bienmoi;
	
	// Use this for initialization
	void Start () {
		solan = 0;
	}
	
	// Update is called once per frame
	void Update () {
		
		// Every frame at 1 this queues another waitingtime, so the crying and thought steps repeat
		// for as long as solan stays 1.
		if (solan == 1){
			GameObject.Find("bong_co1").transform.FindChild("22222").transform.localScale = new Vector3(0,0,0);
			
			
			GameObject.Find("hhhh_3").transform.FindChild("bong_2").transform.gameObject.SetActive(true);
			
			GameObject.Find("muiten_main3").transform.FindChild("muiten_2").transform.gameObject.SetActive(false);
			
			GameObject.Find("bong").transform.FindChild("bong_co1").transform.gameObject.SetActive(false);


			GameObject.Find("main3_1").transform.FindChild("butt_15").transform.localScale = new Vector3(1,1,1);

			Invoke("waitingtime",2f);
		}
		
	}
	void waitingtime(){
		Debug.Log("222222");
		GameObject.Find("hhhh_3").transform.FindChild("matkhoc_main").transform.gameObject.SetActive(true);

		Invoke("waitingtime1",5f);
	}

	void waitingtime1(){
		GameObject.Find("mouse_main").transform.FindChild("tay_xoa").transform.gameObject.SetActive(true);
		
		GameObject.Find("suynghi_main").transform.FindChild("suynghi1").transform.gameObject.SetActive(true);
	}

	void OnTriggerEnter2D(Collider2D other){
		if (other.tag == "mui" ){
			solan++;
			hien =true;
		}
	}
}
