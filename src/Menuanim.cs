/*
 * Spawns a copy of bulletPrefab at this position every firedelay seconds.
 */
using UnityEngine;

public class Menuanim : MonoBehaviour {

	public GameObject bulletPrefab;
	public float firedelay = 5.0f;
	private float cooldowntimer;



	// Update is called once per frame
	void Update () {



		// cooldowntimer starts at 0, so the first bullet spawns on the first frame.
		cooldowntimer -= Time.deltaTime;

		if(cooldowntimer <=0){
			cooldowntimer = firedelay;

			Instantiate(bulletPrefab, transform.position,
			            Quaternion.AngleAxis(180, transform.position));

		}



	}
}
