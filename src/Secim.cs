using UnityEngine;

public class Secim : MonoBehaviour {

	public Camera camera;
	public float x = -9.00f; // horizontal position of the screen click/touch
	public float y = -9.00f; // vertical position of the screen click/touch
	public bool gemi1;
	public bool gemi2;
	public bool gemi3;
	public  int sayac;
	
	// Use this for initialization
	void Start () {
		gemi1 = false;
		gemi2 = false;
		gemi3 = false;
		
	}
	
	// Update is called once per frame
	void Update () {
		OnClick ();

	
	}
	void OnClick()
	{

		
		if(Input.GetMouseButtonDown(0)) // if there's a click
		{
			Vector3 point = Camera.main.ScreenToWorldPoint(	Input.mousePosition); // gets the positio of the click
			
			Vector2 point2d = new Vector2(point.x, point.y); // turns a 3d vector to a 2d vector because it's a 2d game
			
			Debug.Log( "x:" + point2d.x + "    y:" + point2d.y); // just to debug it
			x = point2d.x; // horizontal position of the screen click/touch
			y = point2d.y; // vertical position of the screen click/touch
		
			
			
			
			
			// Ship boxes are 2x2 units centred at x = -4, 0 and 4, at y = 0.
			if (x>-5  && x < -3 && y > -1 && y < 1 )
			{
				CanHasar1.can = 100;
				CanHasar2.can = 100;
				gemi1 = true;
				

				
			}

		}
		else if(gemi1) {
			if (x >-1  && x < 1 && y > -1 && y < 1 )
			{
				gemi2 = true;
				Application.LoadLevel("a");

				

				
			}
			else if (x >3  && x < 5 && y > -1 && y < 1 )
			{
				gemi3 = true;
				Application.LoadLevel("b");
				
				
				
			}

		}
		// Checked on every frame, so once the middle box is clicked, x and y stay inside it and
		// gemi2 stays set.
		if(x >-1  && x < 1 && y > -1 && y < 1 )
		{
			CanHasar1.can = 100;
			CanHasar2.can = 100;
			gemi2 = true;
		

		}
		else if(gemi2)
		{
			if (x >-5  && x < -3 && y > -1 && y < 1 )
			{
				gemi1 = true;
				Application.LoadLevel("c");
				

				
			}
			else if (x >3  && x < 5 && y > -1 && y < 1 )
			{
				gemi3 = true;
				Application.LoadLevel("d");
				
				
				
			}
			
		}
		// sayac goes up on every frame while the last click is inside the right box.
		if (x > 3 && x <5 && y > -1 && y < 1 )
		{
			CanHasar1.can = 100;
			CanHasar2.can = 100;
			gemi3 = true;
			sayac++;
			
		} 
		else if(gemi3)
		{
			if (x > -5 && x < -3 && y > -1 && y < 1 )
			{
				gemi1 = true;
				Application.LoadLevel("e");
				

				
			}
			else if (x >-1 && x < 1 && y > -1 && y < 1 )
			{
				gemi2 = true;
				Application.LoadLevel("f");
				

				
			}	

		}





	}



}
