using UnityEngine;

public class Aplastamiento_nivel14_robot : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnCollisionEnter (Collision other) {
		// A "Distraer" object touching this restarts the level.
		if (other.gameObject.tag == "Distraer") {
			Application.LoadLevel (Application.loadedLevel);
		}
	}
}
