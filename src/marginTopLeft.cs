using UnityEngine;

public class marginTopLeft : MonoBehaviour {

	
	public float marginTop;
	public float marginLeft;
	
	float itemWidth;
	
	float itemHeight;
	
	public static bool zooming = false;
	
	// Use this for initialization
	void Start () {
	
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Re-pins the object to the top-left corner every frame unless zooming is set.
		if(zooming==false)
		{
			// Example: if the top-left corner is world (-5, 3) with marginLeft 1 and marginTop
			// 0.5, the position is (-4, 2.5).
			transform.position = new Vector2((Camera.main.ViewportToWorldPoint(new Vector2(0,1)).x) + itemWidth + marginLeft, (Camera.main.ViewportToWorldPoint(new Vector2(0,1)).y) - marginTop);

		}
		
	}
}
