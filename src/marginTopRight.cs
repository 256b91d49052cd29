using UnityEngine;

public class marginTopRight : MonoBehaviour {

	public float marginTop=80;
	public float marginRight=80;

	/// <summary>
	/// Awake places it before the first frame, and Update keeps it pinned if the camera changes.
	/// </summary>
	void Awake () {
	

			/// move item to right part
			transform.position = new Vector2((Camera.main.ViewportToWorldPoint(new Vector2(1,1)).x) - marginRight, (Camera.main.ViewportToWorldPoint(new Vector2(1,1)).y) - marginTop);
	
	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		/// move item to right part
		transform.position = new Vector2((Camera.main.ViewportToWorldPoint(new Vector2(1,1)).x) - marginRight, (Camera.main.ViewportToWorldPoint(new Vector2(1,1)).y) - marginTop);

	}
}
