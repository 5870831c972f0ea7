using UnityEngine;

/// <summary>
/// Store and play buttons only log the press.
/// </summary>
public class storebutton : MonoBehaviour {


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void LateUpdate () {

	}

	public void store(){
		Debug.Log ("store button basıldı");
	}



	public void paly(){

		Debug.Log ("play button basıldı");
	
	}
}
