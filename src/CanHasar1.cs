/*
 * Keeps ship 1's health in a static value that Hakem and Olumyeri read; tagged collisions subtract
 * mermi2, and the ship is destroyed at zero.
 */
using UnityEngine;

public class CanHasar1 : MonoBehaviour {

	public static float can = 100.0f;

	public GameObject mermiiki;
	public GUIText Cansayac;
	public float mermi2 = 20.0f;

	void OnCollisionEnter2D(Collision2D col)
	{
		// && binds tighter than ||, so can>0 guards only the kursun2 tag.
		if (col.gameObject.tag == "gemibir"  || col.gameObject.tag == "kursun2" && can>0)
		{
			can -= mermi2;
			OnGUI();

			Destroy (col.gameObject);
			Debug.Log ("Gemi 1 hasar aldı.");
		}
		if(can<=0){

			Die ();
			OnGUI();

		}
		
		
	}

	void Die(){
		Destroy (gameObject);

	}

	
	void OnGUI()
	{
		if(can == 0)
		{
			Cansayac.text = "Öldü...";
		}
		else
		{
			Cansayac.text = "Can:" + can;
		}
		
	}




}
