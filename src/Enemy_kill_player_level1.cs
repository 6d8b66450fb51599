using UnityEngine;

public class Enemy_kill_player_level1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Restarts once the enemy has seen and detected the player, unless it was distracted
		// first.
		if(Robot_movimiento.vision_ememiga && Enemy_collider_level1.detectar && !Enemy_collider_level1.choque) {
			Application.LoadLevel(Application.loadedLevel);
			Robot_movimiento.vision_ememiga = false;
			Enemy_collider_level1.detectar = false;
		}
	}
}
