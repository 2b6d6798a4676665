using UnityEngine;

public class Menu1 : MonoBehaviour {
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
				
			RaycastHit2D hit = Physics2D.Raycast(point2d, Vector2.zero); // gets a hit from the position where the player has clicked/touched
				
			// Menu boxes in world units share x between -1.17 and 1.27; each button covers 2 units
			// of y.
			if(x < 1.27 && x > -1.17 && y>1 && y < 3)
			{
				// Health and the count of marked ships are static and live across scenes, so they
				// are reset before a new match.
				CanHasar1.can = 100;
				CanHasar2.can = 100;
				Secme.sayac = 0;
				Application.LoadLevel("harita");
				
			}else

			if(x < 1.27 && x > -1.17 && y>-1.5 && y < 0.5)
			{

				// Loads the credits scene.
				Application.LoadLevel("Emek");
				
			} else

			if(x < 1.27 && x > -1.17 && y>-4 && y < -2)
			{
					
					// Has no effect in the editor.
					Application.Quit();
				
			}
			
		}
	}
}
