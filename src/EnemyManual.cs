/*
 * Bobs the object at 0.5 units per second, reversing above y 0.32 and below y -0.37.
 */
using UnityEngine;

public class EnemyManual : MonoBehaviour {
	
	private Vector3 movement;
	private float moveSpeed = 0.5f;
	private float MovimientoVertical = 1f;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		UpdateMovement();
	}
	
	void UpdateMovement () {
		// Direction flips only past a bound, so between them the last direction persists.
		if(transform.position.y>0.32){
			MovimientoVertical = -1;
		}
		if(transform.position.y<-0.37){
			MovimientoVertical = 1;
		}
		
		movement = new Vector3 ( 0, MovimientoVertical, 0);
		movement *= Time.deltaTime * moveSpeed;
		
		transform.position += movement;
	}
}
