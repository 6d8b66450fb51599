using UnityEngine;

public class Distraer_enemigo : MonoBehaviour {

	public static bool distraer;
	
	// Use this for initialization
	void Awake () {
	// Reset per scene; other scripts read it to turn the enemy.
	distraer = false;
		}
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTriggerEnter(Collider other){
		if(other.gameObject.tag == "Distraer"){
			distraer = true;
		}
	}
	
}
