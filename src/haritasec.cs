/*
 * Chooses a map: pressing Return while the selector is at map1's or map2's local position loads
 * secim or secim2.
 */
using UnityEngine;

public class haritasec : MonoBehaviour {

	public GameObject map1;
	public GameObject map2;

	public bool map1b;
	public bool map2b;



	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void FixedUpdate () {
		Vector3 deger1 = transform.localPosition;
		
		Vector3 deger2 = map1.transform.localPosition;
		
		Vector3 deger3 = map2.transform.localPosition;
	
		if (Input.GetKey (KeyCode.Return))
		{
		if (deger1 == deger2)
		{
			map1b = true;
			
		} 

		if(deger1 ==deger3)
		{
			map2b = true;
			
		}


		// If both flags were set, both loads would be requested, secim first.
		if (map1b)
				{
					Application.LoadLevel("secim");
				}
			if( map2b)
				{
			Application.LoadLevel("secim2");
		
				}

	
	}
}
}
