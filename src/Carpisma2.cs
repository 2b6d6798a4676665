/*
 * A kursun1-tagged collision destroys both this bullet and the other.
 */
using UnityEngine;

public class Carpisma2 : MonoBehaviour {


	void OnCollisionEnter2D(Collision2D coll) {
		if(coll.gameObject.tag == "kursun1" )
		{
			Destroy(coll.gameObject);
			Destroy(gameObject);
			Debug.Log("Mermiler carpisti");
			
		}
	}
}
