/*
 * Reads "Level" from PlayerPrefs on every physics step and shows a growing number of four objects:
 * one up to level 2, two at levels 3–4, three at 5–6 and all four from 7. Start hides them all,
 * but the first FixedUpdate overrides that. The menu and replay methods load scenes.
 */
using UnityEngine;

public class yaratikacma : MonoBehaviour {

	public GameObject yaratik1, yaratik2, yaratik3, yaratik4;
	public int cek;

	// Use this for initialization
	void Start () {
		yaratik1.SetActive (false);
		yaratik2.SetActive (false);
		yaratik3.SetActive (false);
		yaratik4.SetActive (false);
	}

	void FixedUpdate () {
		
		
		// A missing key gives zero, so only yaratik1 shows. Level 6 passes the checks for at least
		// 3 and at least 5, but not at least 7, and shows yaratik1 to yaratik3.
		cek = PlayerPrefs.GetInt ("Level");

		

		// Checks run in ascending order and each later match overwrites the earlier one.
		if (cek <= 2) {
			yaratik1.SetActive(true);
			yaratik2.SetActive(false);
			yaratik3.SetActive(false);
			yaratik4.SetActive(false);


			
		}

		if (cek >= 3) {
			
			yaratik1.SetActive(true);
			yaratik2.SetActive(true);
			yaratik3.SetActive(false);
			yaratik4.SetActive(false);


			
		}
		if (cek >= 5) {
			
			yaratik1.SetActive(true);
			yaratik2.SetActive(true);
			yaratik3.SetActive(true);
			yaratik4.SetActive(false);

			
		}
		if (cek >= 7) {
			
			yaratik1.SetActive(true);
			yaratik2.SetActive(true);
			yaratik3.SetActive(true);
			yaratik4.SetActive(true);

			
		}
	
		
		 
		
	}

	public void menu(){
		Application.LoadLevel ("Menu");
	}

	public void replay(){
		// Reloads the current scene by its index.
		Application.LoadLevel (Application.loadedLevel);
	}

}
