using UnityEngine;
using System.Collections;

public class Mermi12 : MonoBehaviour {

	public GameObject bulletPrefab;
	public GameObject gemibir;
	public float firedelay = 0.25f;
	public float xValue = 0.2f;
	private float cooldowntimer;
	public float yValue;
	/// <summary>
	/// Starts empty, so the first frame goes into the reload branch and fills the magazine.
	/// </summary>
	public float mermi = 0;
	public float Reloading = 2.0f;
	public bool R;
	public float sayac = 0;
	public float z = 90.0f;
	public GUIText mermitext;
	public AudioSource audio2;



	// Update is called once per frame
	void Update () {

		cooldowntimer -= Time.deltaTime;
		
		// Fires while "m" is held, at most once per firedelay (0.25 s by default), and only while
		// ammo is left.
		if(Input.GetButton("m") && cooldowntimer <=0 && mermi!=0){
			cooldowntimer = firedelay;

			audio2.Play ();
			
			Instantiate(bulletPrefab, transform.localPosition,
			            Quaternion.AngleAxis(0, transform.position));
			mermi--;
			mermiyaz();
			if(mermi == 0){
				sayac = 1;
			}
		}

				else if (mermi == 0 && !R){
			// R blocks a second reload start until Reloading seconds have passed.
			StartCoroutine(reload(mermi));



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
