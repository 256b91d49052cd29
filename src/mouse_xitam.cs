/*
 * Counts passes over colliders tagged "mui" in a static counter that starts at 2: each pass lowers
 * it by one, at 1 the sound plays once, and at 0 one object is hidden and the next prompts are
 * shown.
 */
using UnityEngine;

public class mouse_xitam : MonoBehaviour
{
    public static bool hien;
    public float diemX;
    public float diemY;
    /// <summary>
    /// Static, so every instance shares and decrements the same count.
    /// </summary>
    public static int solan;
    public bool tattieng;
    // Use this for initialization
    void Start()
    {
        solan = 2;
        hien = false;
    }

    // Update is called once per frame
    void Update()
    {
        
        if (solan == 1)
        {
            hien = true;
            if(tattieng==false)
            {
                // This latch makes the clip play only once, not on every frame that solan stays 1.
                tattieng = true;
                audio.Play();
            }
        }
        if (solan == 0)
        {
            hien = true;
            Debug.Log("test22222");
            GameObject.Find("mouse_main").transform.FindChild("xit_main").transform.gameObject.SetActive(false);

            GameObject.Find("main3_1").transform.FindChild("butt_21").transform.gameObject.SetActive(true);

            GameObject.Find("muiten_main3").transform.FindChild("muiten_5").transform.gameObject.SetActive(true);

            GameObject.Find("nhothuoc_nap").transform.FindChild("click_nhothuoc").transform.gameObject.SetActive(true);

            GameObject.Find("butt_21").transform.FindChild("click_xitam").transform.gameObject.SetActive(false);
        }
        
    }
    void OnTriggerEnter2D(Collider2D other)
    {
       
        if (other.tag == "mui")
        {
            diemX = transform.position.x;
            diemY = transform.position.y;
        }
    }
    void OnTriggerExit2D(Collider2D other)
    {
        if (other.tag == "mui")
        {
            float diemx1 = transform.position.x;
            float diemy1 = transform.position.y;


            // A pass from (0,0) to (0.2,0.2) is about 0.28 long, so it does not count.
            float k = Vector3.Distance(new Vector3(diemX, diemY), new Vector3(diemx1, diemy1));
            if (k >= 0.3f)
            {
                diemX = diemx1;
                diemY = diemy1;
                solan--;
                Debug.Log(solan);
            }
        }
    }
}
