/*
 * Keeps one object alive across scene loads: the first instance registers and persists, and any
 * later copy is muted and destroyed in Awake.
 */
using UnityEngine;

public class Menumusic1 : MonoBehaviour {
	private static Menumusic1 instance = null;
	public static Menumusic1 Instance
	{
		get {return instance;}
	}
	public GameObject emek;



	// Use this for initialization
	void Start () {
	
	}
	void Awake()
	{
		if (instance != null && instance != this) 
		{
			gameObject.GetComponent<AudioSource> ().volume = 0;
			Destroy (gameObject);
			GetComponent<AudioSource> ().volume = 0;
			
			return;
		}
		else
		{

			instance = this;
		}
		DontDestroyOnLoad (gameObject);
	}
}
