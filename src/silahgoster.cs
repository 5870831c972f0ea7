/*
 * Shows one of twelve assigned GameObjects at a time by toggling their active state. Start and
 * each public method follow the same pattern: one object is activated and the other eleven are
 * deactivated, so whichever method ran last decides which object is visible. The class keeps no
 * state of its own, because the scene objects' active flags are the only record of the current
 * choice. Each of the twelve fields must be assigned in the Inspector, since every method touches
 * all of them and an unassigned one makes SetActive throw partway through the switch.
 */
using UnityEngine;

public class silahgoster : MonoBehaviour {

	/// <summary>
	/// The first digit of each name matches a method prefix (silahbir, iki, uc, dort) and the
	/// second matches that method's trailing number, so silah32 is the one uc2 shows.
	/// </summary>
	public GameObject silah11,silah12,silah13;
	public GameObject silah21,silah22,silah23;
	public GameObject silah31,silah32,silah33;
	public GameObject silah41,silah42,silah43;

	// Use this for initialization
	void Start () {
	// Same result as silahbir1, so silah11 is the one visible at startup whatever the objects'
	// saved scene state was.
	silah11.SetActive(true);
		silah12.SetActive(false);
		silah13.SetActive(false);
		silah21.SetActive(false);
		silah22.SetActive(false);
		silah23.SetActive(false);
		silah31.SetActive(false);
		silah32.SetActive(false);
		silah33.SetActive(false);
		silah41.SetActive(false);
		silah42.SetActive(false);
		silah43.SetActive(false);

		
	}
	
	// Update is called once per frame
	void Update () {

	}


	/// <summary>
	/// Activates silah11 and hides the other eleven.
	/// </summary>
	public void silahbir1(){
		silah11.SetActive(true);
		silah12.SetActive(false);
		silah13.SetActive(false);
		silah21.SetActive(false);
		silah22.SetActive(false);
		silah23.SetActive(false);
		silah31.SetActive(false);
		silah32.SetActive(false);
		silah33.SetActive(false);
		silah41.SetActive(false);
		silah42.SetActive(false);
		silah43.SetActive(false);
		
	}
	
	/// <summary>
	/// Activates silah12 and hides the rest, including silah11.
	/// </summary>
	public void silahbir2(){
		silah11.SetActive(false);
		silah12.SetActive(true);
		silah13.SetActive(false);
		silah21.SetActive(false);
		silah22.SetActive(false);
		silah23.SetActive(false);
		silah31.SetActive(false);
		silah32.SetActive(false);
		silah33.SetActive(false);
		silah41.SetActive(false);
		silah42.SetActive(false);
		silah43.SetActive(false);
		
	}
	
	/// <summary>
	/// Activates silah13; the other eleven are switched off.
	/// </summary>
	public void silahbir3(){
		silah11.SetActive(false);
		silah12.SetActive(false);
		silah13.SetActive(true);
		silah21.SetActive(false);
		silah22.SetActive(false);
		silah23.SetActive(false);
		silah31.SetActive(false);
		silah32.SetActive(false);
		silah33.SetActive(false);
		silah41.SetActive(false);
		silah42.SetActive(false);
		silah43.SetActive(false);
		
	}

	/// <summary>
	/// Activates silah21 and deactivates every other object.
	/// </summary>
	public void iki1(){
		silah11.SetActive(false);
		silah12.SetActive(false);
		silah13.SetActive(false);
		silah21.SetActive(true);
		silah22.SetActive(false);
		silah23.SetActive(false);
		silah31.SetActive(false);
		silah32.SetActive(false);
		silah33.SetActive(false);
		silah41.SetActive(false);
		silah42.SetActive(false);
		silah43.SetActive(false);
		
	}
	
	/// <summary>
	/// Activates silah22 and deactivates the remaining eleven.
	/// </summary>
	public void iki2(){
		silah11.SetActive(false);
		silah12.SetActive(false);
		silah13.SetActive(false);
		silah21.SetActive(false);
		silah22.SetActive(true);
		silah23.SetActive(false);
		silah31.SetActive(false);
		silah32.SetActive(false);
		silah33.SetActive(false);
		silah41.SetActive(false);
		silah42.SetActive(false);
		silah43.SetActive(false);
		
	}
	
	/// <summary>
	/// Activates silah23 only.
	/// </summary>
	public void iki3(){
		silah11.SetActive(false);
		silah12.SetActive(false);
		silah13.SetActive(false);
		silah21.SetActive(false);
		silah22.SetActive(false);
		silah23.SetActive(true);
		silah31.SetActive(false);
		silah32.SetActive(false);
		silah33.SetActive(false);
		silah41.SetActive(false);
		silah42.SetActive(false);
		silah43.SetActive(false);
		
	}

	/// <summary>
	/// Activates silah31 and hides all others.
	/// </summary>
	public void uc1(){
		silah11.SetActive(false);
		silah12.SetActive(false);
		silah13.SetActive(false);
		silah21.SetActive(false);
		silah22.SetActive(false);
		silah23.SetActive(false);
		silah31.SetActive(true);
		silah32.SetActive(false);
		silah33.SetActive(false);
		silah41.SetActive(false);
		silah42.SetActive(false);
		silah43.SetActive(false);
		
	}
	
	/// <summary>
	/// Activates silah32 and hides all others.
	/// </summary>
	public void uc2(){
		silah11.SetActive(false);
		silah12.SetActive(false);
		silah13.SetActive(false);
		silah21.SetActive(false);
		silah22.SetActive(false);
		silah23.SetActive(false);
		silah31.SetActive(false);
		silah32.SetActive(true);
		silah33.SetActive(false);
		silah41.SetActive(false);
		silah42.SetActive(false);
		silah43.SetActive(false);
		
	}
	
	/// <summary>
	/// Activates silah33 and hides the other eleven.
	/// </summary>
	public void uc3(){
		silah11.SetActive(false);
		silah12.SetActive(false);
		silah13.SetActive(false);
		silah21.SetActive(false);
		silah22.SetActive(false);
		silah23.SetActive(false);
		silah31.SetActive(false);
		silah32.SetActive(false);
		silah33.SetActive(true);
		silah41.SetActive(false);
		silah42.SetActive(false);
		silah43.SetActive(false);
		
	}

	/// <summary>
	/// Activates silah41 and hides the first three groups and the other two in its own.
	/// </summary>
	public void dort1(){
		silah11.SetActive(false);
		silah12.SetActive(false);
		silah13.SetActive(false);
		silah21.SetActive(false);
		silah22.SetActive(false);
		silah23.SetActive(false);
		silah31.SetActive(false);
		silah32.SetActive(false);
		silah33.SetActive(false);
		silah41.SetActive(true);
		silah42.SetActive(false);
		silah43.SetActive(false);
		
	}
	
	/// <summary>
	/// Activates silah42 only.
	/// </summary>
	public void dort2(){
		silah11.SetActive(false);
		silah12.SetActive(false);
		silah13.SetActive(false);
		silah21.SetActive(false);
		silah22.SetActive(false);
		silah23.SetActive(false);
		silah31.SetActive(false);
		silah32.SetActive(false);
		silah33.SetActive(false);
		silah41.SetActive(false);
		silah42.SetActive(true);
		silah43.SetActive(false);
		
	}
	
	/// <summary>
	/// Activates silah43 only; calling any method again simply moves the single active object.
	/// </summary>
	public void dort3(){
		silah11.SetActive(false);
		silah12.SetActive(false);
		silah13.SetActive(false);
		silah21.SetActive(false);
		silah22.SetActive(false);
		silah23.SetActive(false);
		silah31.SetActive(false);
		silah32.SetActive(false);
		silah33.SetActive(false);
		silah41.SetActive(false);
		silah42.SetActive(false);
		silah43.SetActive(true);
		
	}

}
