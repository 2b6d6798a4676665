/*
 * Moves the selector 4 units along x per released D or A key and wraps it between -4 and 4.
 */
using UnityEngine;

public class Secicihareket : MonoBehaviour {
	// Use this for initialization
	void Start () {



}
	
	// Update is called once per frame
	void Update () {

		if(Input.GetKeyUp (KeyCode.D))
		{
			Vector3 deger = transform.position;
			deger.x += 4;
			transform.position = deger;


		}
		else if (Input.GetKeyUp(KeyCode.A))
		{
			Vector3 deger = transform.position;
			deger.x -= 4;
			transform.position = deger;
		}

// Example: from 4, D gives 8, which is past 4, so it is set to -4.
if(transform.position.x < -4.0f)
		{
			Vector3 deger = transform.position;
			deger.x = 4.0f;
			transform.position = deger;
		}
		if(transform.position.x > 4.0f)
		{
			Vector3 deger = transform.position;
			deger.x = -4;
			transform.position = deger;
		}

	
	}
}
