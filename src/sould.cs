using UnityEngine;
using System.Collections;

public class sould : MonoBehaviour {
	
	public float Loop;
	public float timeSound;
	
	int bursts;
	bool isPlaying;
	
	// Use this for initialization
	void Start () {
		
		
		isPlaying = true;
		Invoke("changeBool",timeSound);
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if(isPlaying==false)
		{
			
			// Set before starting the coroutine so the next frame does not start a second burst.
			isPlaying = true;
			
			// bursts counts those played, from 0, so Loop 2 allows three (bursts = 0, 1, 2).
			if(bursts<=Loop)
			{
				StartCoroutine(setup());
			}
		}
		
		
		
	}
	
	IEnumerator setup()
	{
		
		
		audio.Play();
		yield return new WaitForSeconds(timeSound);
		audio.Pause();
		bursts++;
		isPlaying=false;
		
	}
	void changeBool()
	{
		
		
		isPlaying=false;
		audio.Pause();
		
	}
	
}
