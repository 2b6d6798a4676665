/*
 * When this bullet hits a kursun2-tagged object, both are destroyed.
 */
using UnityEngine;

public class Carpisma1 : MonoBehaviour {




	void OnCollisionEnter2D(Collision2D coll) {
		if(coll.gameObject.tag == "kursun2" )
		{
			Destroy(coll.gameObject);
			Destroy(gameObject);
			Debug.Log("Mermiler carpisti");
			
		}
		
		
	}
}
