/*
 * Tracks both ships while both exist and, when a health value reaches zero, moves to that ship's
 * last position and plays the explosion.
 */
using UnityEngine;

public class Olumyeri : MonoBehaviour {
	
	public GameObject gemi1;
	public GameObject gemi2;
	public float can1;
	public float can2;
	public Vector3 g1;
	public Vector3 g2;
	public ParticleSystem a;
	public AudioSource boom;
	public float zaman;
	public int sayac;	
	// Use this for initialization
	void Start () {
		boom = GetComponent<AudioSource>(); 
		boom.playOnAwake = false;
	}
	// Update is called once per frame
	void Update () {
		can1 = CanHasar1.can;
		can2 = CanHasar2.can;
		// Positions stop updating once a ship is destroyed, so g1 and g2 keep where it died.
		if(gemi1 && gemi2)
		{
			g1 = gemi1.transform.position;
			g2 = gemi2.transform.position;
		}
		if(can1<=0)
		{
			a.playOnAwake = true;
			transform.position = g1;
			a.transform.localPosition = transform.position;
			// sayac becomes 1 after the first play, so the effect and sound start only once.
			if(sayac<=0 )
			{
				Instantiate(a, a.transform.position, a.transform.rotation);
				sayac++;
				boom.Play ();
				a.Play();
				
			}
			
		}
		else if(can2<=0)
		{
			a.playOnAwake = true;
			transform.position = g2;
			a.transform.localPosition = transform.position;
			if(sayac<=0 )
			{
				boom.playOnAwake = true;
				Instantiate(a, a.transform.position, a.transform.rotation);
				sayac++;
				boom.Play ();
				a.Play();
				
			}
			
			
			
		}
		
		
		
	}	
}
