using UnityEngine;

public class Emektarlar : MonoBehaviour {
	public Camera camera;
	
	// Variables
	public float x; // horizontal position of the screen click/touch
	public float y; // vertical position of the screen click/touch
	public GameObject A; // reference to the object we clicked/touched

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonDown(0)) // if there's a click
		{
			Vector3 point = Camera.main.ScreenToWorldPoint(	Input.mousePosition); // gets the positio of the click
			
			Vector2 point2d = new Vector2(point.x, point.y); // turns a 3d vector to a 2d vector because it's a 2d game
			
			Debug.Log( "x:" + point.x + "    y:" + point.y); // just to debug it
			x = point2d.x; // horizontal position of the screen click/touch
			y = point2d.y; // vertical position of the screen click/touch

			
			// The ray has zero direction and its result is never read; only the x/y box test below
			// decides.
			RaycastHit2D hit = Physics2D.Raycast(point2d, Vector2.zero); // gets a hit from the position where the player has clicked/touched
			
			// Hit box in world units around the back button: x between -1.4 and 1.4, y between -3
			// and -1.
			if(x < 1.4 && x > -1.4 && y>-3 && y < -1)
				{
					Application.LoadLevel("o");
				}
			
		}
	}
}
