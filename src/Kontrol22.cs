/*
 * Moves the ship vertically by the Vertical1 axis, up to maxhiz units per second.
 */
using UnityEngine;

public class Kontrol22 : MonoBehaviour {
	
	public float maxhiz = 5.0f;
	

	void Start () {

	}
	

	void Update () {
		
		Vector3 deger = transform.position;
		deger.y += Input.GetAxis ("Vertical1") * maxhiz * Time.deltaTime;
		transform.position = deger;
		
	}
}
