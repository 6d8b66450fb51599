/*
 * Sets the static detectar once a linecast to enemycheck hits the Player layer, and choque once a
 * Distraer-tagged object enters the trigger; after that it clears Robot_movimiento.vision_ememiga
 * every frame.
 */
using UnityEngine;

public class Enemy_collider_level1 : MonoBehaviour {
	
	public Transform enemycheck;
	public static bool choque;
	public static bool detectar;
	
	// Use this for initialization
	void Awake () {
		detectar = false;
		choque = false;
	}

	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
		if(choque){
			Robot_movimiento.vision_ememiga = false;
		}
		if(Physics.Linecast(transform.position, enemycheck.position, 1 << LayerMask.NameToLayer("Player"))){
			detectar = true;
		}
	}
	
	void OnTriggerEnter(Collider other){
		if(other.gameObject.tag == "Distraer"){
			choque = true;
		}
	}
}
