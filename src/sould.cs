using UnityEngine;
using System.Collections;

public class sould : MonoBehaviour {
	
	public float Loop;
	public float timeSound;
	
	int i;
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
			
			// i starts at 0, so Loop 2 allows three bursts (i = 0, 1, 2).
			if(i<=Loop)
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
		i++;
		isPlaying=false;
		
	}
	void changeBool()
	{
		
		
		isPlaying=false;
		audio.Pause();
		
	}
	
}
