using UnityEngine;

public class Secildi : MonoBehaviour {
	public GUIText birinci;
	public int gemi;
	public int sayac;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		sayac = Secme.sayac;
		
		// Only the value 1 counts as selected, and Secme sets exactly 1.
		if(sayac == 1)
		{
			birinci.text = "Gemi " + gemi + ": Seçildi.";	
		} 
		else
		{
			birinci.text = "Gemi " + gemi + ": Bekleniyor...";	
			
		}
		
		
		
		
	}
}
