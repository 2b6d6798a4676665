using UnityEngine;
using UnityEngine.Video;

public class Olumanim : MonoBehaviour {
	public float can1;
	public GameObject gemi1;
	public float can2;
	public GameObject gemi2;
	public Vector3 pos1;
	public Vector3 pos2;

	public VideoPlayer oldun;
	
	// Use this for initialization
	void Start () {
		can1 = CanHasar1.can;
		can2 = CanHasar2.can;
		
	}
	
	// Update is called once per frame
	void Update () {
		// Copies the static health values every frame.
		can1 = CanHasar1.can;
		can2 = CanHasar2.can;
		// Logs the ships' positions while both are alive.
		if(gemi1 && gemi2)
		{
			Debug.Log (gemi1.transform.position);
			Debug.Log (gemi2.transform.position);
		}

	}
}
