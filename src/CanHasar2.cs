/*
 * Keeps ship 2's health in a static value; each gemiiki or kursun1 collision subtracts mermi1 and
 * refreshes the label.
 */
using UnityEngine;

public class CanHasar2 : MonoBehaviour {

	public static float can = 100.0f;

	public GameObject mermibir;
	public GUIText Cansayac;
	public float mermi1 = 20.00f;
	


	void OnCollisionEnter2D(Collision2D col)
	{
		if (col.gameObject.tag == "gemiiki"  || col.gameObject.tag == "kursun1" && can>0)
		{
			can -= mermi1;
			OnGUI();

			Destroy (col.gameObject);
			Debug.Log ("Gemi 2 hasar aldı.");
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
		// From 100 at 20 per hit, the fifth hit leaves exactly 0 and shows the dead text.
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
