using UnityEngine;

public class Mermi112 : MonoBehaviour {

	public float mermihizi = 5.0f;

	// Update is called once per frame
	void Update () {


		Vector3 deger = transform.position;
		// Step for this frame: mermihizi units per second along local x, turned by the bullet's
		// rotation.
		Vector3 ileri = new Vector3( mermihizi * Time.deltaTime, 0, 0);
		deger += transform.rotation * ileri;
		transform.position = deger;

	}
}
