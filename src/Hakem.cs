/*
 * Reads both static health values each frame and, once one is at zero or below, shows the winner
 * and returns to scene 0 on P.
 */
using UnityEngine;
using System.Collections;

public class Hakem : MonoBehaviour {


	public GameObject gemi1;
	public GameObject gemi2;
	public int sayi;
	public float can1;
	public float can2;
	public GUIText kazang2;
	public GUIText menudon;

	public Animator gecis;



	void Start() {
		can1 = CanHasar1.can;
		can2 = CanHasar2.can;
		 

	}

	// Update is called once per frame
	void Update () {
		can1 = CanHasar1.can;
		can2 = CanHasar2.can;
		// Ship 1 is checked first, so if both are at zero the text names ship 2.
		if(can1 <=0)
		{
			kazang2.text = "GEMİ 2 Kazandı...";
			menudon.text = "Menuye Donmek icin P ye bas..";

			if(Input.GetKey(KeyCode.P))
			{
				// Ship 1's loss loads at once, without the gecis transition.
				Application.LoadLevel(0);
			}
		}
		else if(can2 <= 0)
		{
			kazang2.text = "GEMİ 1 Kazandı...";
			menudon.text = "Menuye Donmek icin P ye bas..";
			if( Input.GetKey(KeyCode.P))
			{

				// The menu loads when the 1.5 second transition is over.
				StartCoroutine(gecisler());
			}

		}

	}


	IEnumerator gecisler()
	{
		gecis.SetTrigger("end");
		yield return new WaitForSeconds(1.5f);
		Application.LoadLevel(0);
	}




}
