/*
 * Moves the map selector 8 units along x per released D or A key, then pulls it back into range.
 */
using UnityEngine;

public class haritasechareket : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		if(Input.GetKeyUp (KeyCode.D))
		{
			Vector3 deger = transform.position;
			deger.x += 8;
			transform.position = deger;
			
			
		}
		else if (Input.GetKeyUp(KeyCode.A))
		{
			Vector3 deger = transform.position;
			deger.x -= 8;
			transform.position = deger;
		}
		
		// Example: from 4, D gives 12, past 8, so it is set to 4; from -4, A gives -12 and becomes
		// -4.
		if(transform.position.x < -8.0f)
		{
			Vector3 deger = transform.position;
			deger.x = -4.0f;
			transform.position = deger;
		}
		if(transform.position.x > 8.0f)
		{
			Vector3 deger = transform.position;
			deger.x = 4;
			transform.position = deger;
		}
		
		
	
	}
}
