/*
 * Marks a ship when Return is pressed while the selector sits on it, counts the marks, and loads
 * the scene for the pair once two are marked.
 */
using UnityEngine;

public class Secme2 : MonoBehaviour {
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
		// Positions are compared exactly, so the selector must sit at the same local position as a
		// ship.
		Vector3 deger1 = transform.localPosition;
		
		Vector3 deger2 = gemi1.transform.localPosition;
		
		Vector3 deger3 = gemi2.transform.localPosition;
		
		Vector3 deger4 = gemi3.transform.localPosition;
		
		
		
		
		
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
			// Secildi reads the counter of Secme, so it is set there too.
			sayac = Secme.sayac = (gemi1b ? 1 : 0) + (gemi2b ? 1 : 0) + (gemi3b ? 1 : 0);
			Debug.Log(sayac);
			
			// Example: ship 1 marked, then Return on ship 3 sets gemi1b and gemi3b with the
			// selector off ship 1, so b2 loads.
			if(sayac == 2 && gemi1b && deger1 != deger2)
			{
				if(gemi2b)
				{
					Application.LoadLevel("a2");
				}
				else if(gemi3b)
				{
					Application.LoadLevel("b2");
				}
				
				
			}
			if(sayac == 2 && gemi2b && deger1 != deger3)
			{
				if(gemi1b)
				{
					Application.LoadLevel("c2");
				}
				else if(gemi3b)
				{
					Application.LoadLevel("d2");
				}
				
			}
			
			if(sayac == 2 && gemi3b && deger1 != deger4)
			{
				if(gemi1b)
				{
					Application.LoadLevel("e2");
				}
				else if(gemi2b)
				{
					Application.LoadLevel("f2");
				}
				
			}
		}
		
	}
}
