using UnityEngine;

public class Secme : MonoBehaviour {
	public static int sayac = 0;
	
	public GameObject gemi1;
	public GameObject gemi2;
	public GameObject gemi3;
	public bool gemi1b;
	public bool gemi2b;
	public bool gemi3b;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void FixedUpdate () {
		// localPosition values are compared with exact Vector3 equality, so the selector must sit
		// at the same local position as a ship.
		Vector3 deger1 = transform.localPosition;
		
		Vector3 deger2 = gemi1.transform.localPosition;
		
		Vector3 deger3 = gemi2.transform.localPosition;
		
		Vector3 deger4 = gemi3.transform.localPosition;
		
		
		
		
		
		// GetKey in FixedUpdate repeats while Return is held; the b flags only ever turn on, so a
		// second ship can be added by moving and pressing again.
		if (Input.GetKey (KeyCode.Return))
		{

			if (deger1 == deger2)
			{
				gemi1b = true;
				
			}
			if(deger1 == deger3)
			{
				gemi2b = true;
				
			}
			if(deger1 == deger4)
			{
				gemi3b = true;
				
			}
			// sayac counts the marked ships.
			sayac = (gemi1b ? 1 : 0) + (gemi2b ? 1 : 0) + (gemi3b ? 1 : 0);
			Debug.Log(sayac);

			// The scene name follows the pair of ships chosen: the one marked first, then the one
			// under the selector.
			if(sayac == 2 && gemi1b && deger1 != deger2)
			{
				if(gemi2b)
				{
					Application.LoadLevel("a");
				}
				else if(gemi3b)
				{
					Application.LoadLevel("b");
				}
				
			}
			if(sayac == 2 && gemi2b && deger1 != deger3)
			{
				if(gemi1b)
				{
					Application.LoadLevel("c");
				}
				else if(gemi3b)
				{
					Application.LoadLevel("d");
				}
				
			}
			
			if(sayac == 2 && gemi3b && deger1 != deger4)
			{
				if(gemi1b)
				{
					Application.LoadLevel("e");
				}
				else if(gemi2b)
				{
					Application.LoadLevel("f");
				}
				
			}
		}

	}
}
