/*
 * Every frame looks up an object named Menumusic and destroys it.
 */
using UnityEngine;

public class Seskes : MonoBehaviour {


	private int a;

	// Use this for initialization
	void Start () {
	
	
	}
	

	void Update () {

			Destroy (GameObject.Find ("Menumusic"));
	}

	void Ses () {

		Destroy (GameObject.Find ("Menumusic")); 
	}


}
