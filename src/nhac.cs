/*
 * Toggles all game audio on each tap. Each tap flips pauseNhac, sets AudioListener.pause to match
 * and switches the sprite between newsss and the one saved in Start.
 */
using UnityEngine;

public class nhac : MonoBehaviour {

	
	private bool pauseNhac;
	
	public Sprite newsss;
	private Sprite olds;
	
	
	
	
	// Use this for initialization
	void Start () {
		
		
		olds = GetComponent<SpriteRenderer>().sprite;
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown()

	{
		
		pauseNhac = !pauseNhac;
		
		if(pauseNhac)
		{
			GetComponent<SpriteRenderer>().sprite = newsss; 
		}
		else
		{
			
			GetComponent<SpriteRenderer>().sprite = olds;
		}			
		AudioListener.pause = pauseNhac;
		
		
	}
	
}
