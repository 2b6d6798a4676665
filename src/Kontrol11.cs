using UnityEngine;

public class Kontrol11 : MonoBehaviour {
	public float maxhiz = 5.0f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		Vector3 deger = transform.position;
		// Moves only on y at maxhiz units per second, scaled by the "Vertical" axis (-1..1).
		deger.y += Input.GetAxis ("Vertical") * maxhiz * Time.deltaTime;
		transform.position = deger;
	
	}
}
