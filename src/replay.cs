using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class replay : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    IEnumerator OnMouseDown()
    {
        // Being a coroutine lets the click wait 0.2 s before the main scene reloads.
        yield return new WaitForSeconds(0.2f);
        if (name == "replay")
        {
            Application.LoadLevel("main");
        }
    }
}
