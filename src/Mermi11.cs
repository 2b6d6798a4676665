using UnityEngine;
using System.Collections;

public class Mermi11 : MonoBehaviour {
	
	public GameObject bulletPrefab;
	public GameObject gemibir;
	public float firedelay = 0.1f;
	private float cooldowntimer;
	public float yValue;
	public float xValue;
	public float mermi = 7.0f;
	public float Reloading;
	public bool R;
	public float sayac = 0;
	public GUIText mermitext;
	public AudioSource audio1;





	void Update () {
		
		
		
		cooldowntimer -= Time.deltaTime;
		
		// Fires while "v" is held, at most once per firedelay, and only while ammo is left.
		if(Input.GetButton("v") && cooldowntimer <=0 && mermi!=0){
			cooldowntimer = firedelay;

			audio1.Play ();
			
			Instantiate(bulletPrefab, transform.localPosition,
			            Quaternion.AngleAxis(0, transform.position));
			mermi--;
			mermiyaz();
			// sayac marks an empty magazine, so below its refill waits for one reload.
			if(mermi == 0){
				sayac = 1;
			}
		}

		
		else if (mermi == 0 && !R){
			// The coroutine gets a copy of mermi, so R is true only during the Reloading wait.
			StartCoroutine(reload(mermi));
			mermiyaz();


			// An empty magazine skips one refill by moving sayac from 1 to 2; when the reload is
			// over, mermi is set back to 7.
			if(sayac==1)
			{
				sayac++;
			}
			else
			{
				mermi = 7;
				mermiyaz ();
			}



		}
		
	
	
	}
	
	
	
	
	
	
	
	
	IEnumerator reload( float mermi)
	{

			// Tests the copied argument, not the field.
			if( mermi == 0)
		{
			
			R = true;
			
			yield return new WaitForSeconds( Reloading );
			
			R = false;
			
		}



		
	}

	void mermiyaz()
	{
				// Zero ammo shows the reloading text instead of a count.
				if(mermi == 0)
			{
				mermitext.text = "Mermi Yükleniyor...";
			}
				else
			{
				mermitext.text = "Mermi:" + mermi ;
			}
	}


}
