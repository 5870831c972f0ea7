/*
 * Reads four saved levels from PlayerPrefs at Start, shows the lock objects for slots two to four
 * when their level is zero or less, then selects slot one. Each button method writes an "attack"
 * value to PlayerPrefs chosen by its slot's cached level and shows the matching one of its three
 * objects while hiding the other nine. Levels are read only once, so later PlayerPrefs changes are
 * not seen until Start runs again.
 */
using UnityEngine;

public class silahkontrol : MonoBehaviour
{
	/// <summary>
	/// Cached levels; a missing key reads as zero, which leaves slot one at its first variant and
	/// slots two to four locked.
	/// </summary>
	int silahbir, silahiki,silahuc,silahdort;
	public GameObject s1v1,s1v2,s1v3;
	public GameObject s2v1,s2v2,s2v3;
	public GameObject s3v1,s3v2,s3v3;
	public GameObject s4v1,s4v2,s4v3;

	public GameObject s2kapali, s3kapali,s4kapali;

	int attack;

	


	// Use this for initialization
	void Start ()
	{
		silahbir = PlayerPrefs.GetInt ("silahbir");
		silahiki = PlayerPrefs.GetInt ("silahiki");
		silahuc = PlayerPrefs.GetInt ("silahuc");
		silahdort = PlayerPrefs.GetInt ("silahdort");

		

		// A negative level counts as locked, the same as zero.
		if (silahiki <= 0) {
			s2kapali.SetActive (true);
		} else {
			s2kapali.SetActive (false);
		}

		if (silahuc <= 0) {
			s3kapali.SetActive (true);
		} else {
			s3kapali.SetActive (false);
		}

		if (silahdort <= 0) {
			s4kapali.SetActive (true);
		} else {
			s4kapali.SetActive (false);
		}

		// Runs the slot one selection so that attack is written and only an s1 object is visible
		// from the start.
		silahbirbutton ();


		
		
	}

	void FixedUpdate(){
		// Mirrors the stored attack value into this field on every physics step.
		attack = PlayerPrefs.GetInt ("attack");
	}

	public void silahbirbutton ()
	{
		// Slot one uses levels zero to two, giving 10 × (level + 2): level 1 gives 30. Any other
		// level writes nothing and changes no s1 object, though the other nine are still hidden.
		if (silahbir == 0) {
			PlayerPrefs.SetInt ("attack", 20);
			s1v1.SetActive (true);
			s1v2.SetActive (false);
			s1v3.SetActive (false);
			
		}
		if (silahbir == 1) {
			PlayerPrefs.SetInt ("attack", 30);
			s1v1.SetActive (false);
			s1v2.SetActive (true);
			s1v3.SetActive (false);
			
		}
		if (silahbir == 2) {
			PlayerPrefs.SetInt ("attack", 40);
			s1v1.SetActive (false);
			s1v2.SetActive (false);
			s1v3.SetActive (true);
			
		}

		// Hiding the other slots keeps exactly one variant visible across all four.
		s2v1.SetActive (false);
		s2v2.SetActive (false);
		s2v3.SetActive (false);
		s3v1.SetActive (false);
		s3v2.SetActive (false);
		s3v3.SetActive (false);
		s4v1.SetActive (false);
		s4v2.SetActive (false);
		s4v3.SetActive (false);

	}

	public void silahikibutton(){

		// Slots two to four use levels one to three. Here attack is 15 × (level + 1), so level 2
		// gives 45. At level zero no s2 object is touched and the stored attack keeps its previous
		// value.
		if (silahiki == 1) {
			PlayerPrefs.SetInt ("attack", 30);
			s2v1.SetActive (true);
			s2v2.SetActive (false);
			s2v3.SetActive (false);
			
		}

		if (silahiki == 2) {
			PlayerPrefs.SetInt ("attack", 45);
			s2v1.SetActive (false);
			s2v2.SetActive (true);
			s2v3.SetActive (false);
			
		}


		if (silahiki == 3) {
			PlayerPrefs.SetInt ("attack", 60);
			s2v1.SetActive (false);
			s2v2.SetActive (false);
			s2v3.SetActive (true);
			
		}

	    s1v1.SetActive (false);
		s1v2.SetActive (false);
		s1v3.SetActive (false);
		s3v1.SetActive (false);
		s3v2.SetActive (false);
		s3v3.SetActive (false);
		s4v1.SetActive (false);
		s4v2.SetActive (false);
		s4v3.SetActive (false);

	}


	public void silahucbutton(){
		
		// Slot three attack is 20 × (level + 1): 40, 60 or 80.
		if (silahuc == 1) {
			PlayerPrefs.SetInt ("attack", 40);
			s3v1.SetActive (true);
			s3v2.SetActive (false);
			s3v3.SetActive (false);
			
		}
		if (silahuc == 2) {
			PlayerPrefs.SetInt ("attack", 60);
			s3v1.SetActive (false);
			s3v2.SetActive (true);
			s3v3.SetActive (false);
			
		}
		
		
		if (silahuc == 3) {
			PlayerPrefs.SetInt ("attack", 80);
			s3v1.SetActive (false);
			s3v2.SetActive (false);
			s3v3.SetActive (true);
			
		}

		
		s1v1.SetActive (false);
		s1v2.SetActive (false);
		s1v3.SetActive (false);
		s2v1.SetActive (false);
		s2v2.SetActive (false);
		s2v3.SetActive (false);
		s4v1.SetActive (false);
		s4v2.SetActive (false);
		s4v3.SetActive (false);

	}


	public void silahdortbutton(){

		
		// Slot four attack is 25 × (level + 1): level 3 gives 100.
		if (silahdort == 1) {
			PlayerPrefs.SetInt ("attack", 50);
			s4v1.SetActive (true);
			s4v2.SetActive (false);
			s4v3.SetActive (false);
			
		}
		if (silahdort == 2) {
			PlayerPrefs.SetInt ("attack", 75);
			s4v1.SetActive (false);
			s4v2.SetActive (true);
			s4v3.SetActive (false);
			
		}
		
		
		if (silahdort == 3) {
			PlayerPrefs.SetInt ("attack", 100);
			s4v1.SetActive (false);
			s4v2.SetActive (false);
			s4v3.SetActive (true);
			
		}

		s1v1.SetActive (false);
		s1v2.SetActive (false);
		s1v3.SetActive (false);
		s2v1.SetActive (false);
		s2v2.SetActive (false);
		s2v3.SetActive (false);
		s3v1.SetActive (false);
		s3v2.SetActive (false);
		s3v3.SetActive (false);

	}



}
