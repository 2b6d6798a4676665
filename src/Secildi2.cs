using UnityEngine;

public class Secildi2 : MonoBehaviour {
	public GUIText birinci;
	public int gemi;
	public int sayac;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		sayac = Secme.sayac;
		
		// Shows as selected only when the shared counter equals 2.
		if(sayac == 2)
		{
			birinci.text = "Gemi " + gemi + ": Seçildi.";	
		} 
		else
		{
			birinci.text = "Gemi " + gemi + ": Bekleniyor...";	
			
		}
		
		
		
		
	}
}
