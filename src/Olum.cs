using UnityEngine;

public class Olum : MonoBehaviour {
	public AudioSource clip1;
	public AudioSource clip2;
	public GameObject gemi1;
	public GameObject gemi2;

	// Use this for initialization
	void Start () {
		clip1 = GetComponent<AudioSource>();
		// Both fields point at the same AudioSource on this object.
		clip2 = GetComponent<AudioSource>();
	
	}
	
	// Update is called once per frame
	void Update () {

		// Calls Play every frame while gemi1 exists, so the clip keeps restarting.
		if(gemi1)
			{
				
				clip1.Play();
			}
	
	}
}
