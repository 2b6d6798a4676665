using UnityEngine;

public class AtesSerbest : MonoBehaviour {

	public Mermi11 atıs1;
	public Mermi12 atıs2;
	public bool atesserbest;
	public GUIText sayac;
	public float gerisayim = 3.0f;

	// Use this for initialization
	void Start () {
	
		atıs1.enabled = false;
		atıs2.enabled = false;
	
	}
	
	// Update is called once per frame
	void Update () {



		// Counts down by the frame time, so 3.0 reaches zero after three seconds.
		gerisayim -= Time.deltaTime;
		OnGUI ();
		if(gerisayim<=0){
			atesserbest = true;
		if (atesserbest)
		{
				atıs1.enabled = true;
				atıs2.enabled = true;
		}
}
	}



	void OnGUI()
	{
		if(gerisayim>=0)
		{
			// Format "0" rounds, so 2.6 shows as "3".
			sayac.text = gerisayim.ToString("0");
		}
		else
		{
			sayac.text = "Ates Serbest..";
			// The "Ates Serbest.." text stays for one count unit past zero, then clears.
			if(gerisayim <= -1)
			{
				sayac.text = string.Empty;
			}
		}
	}

}
