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
		
		// Secme counts the marked ships, so ship 1 is selected from the first on.
		if(sayac >= 1)
		{
			birinci.text = "Gemi " + gemi + ": Seçildi.";	
		} 
		else
		{
			birinci.text = "Gemi " + gemi + ": Bekleniyor...";	
			
		}
		
		
		
		
	}
}
