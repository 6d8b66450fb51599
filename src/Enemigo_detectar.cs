/*
 * Moves the object along its local x axis while a linecast to enemycheck hits the Player layer and
 * Ventilator_trap.zona_ememigo is set.
 */
using UnityEngine;

public class Enemigo_detectar : MonoBehaviour {

	public Transform enemycheck;
	public Transform other;
	private bool visto;
	private float dist;
	private float mov_speed;
	
	void awake (){
		
	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(Physics.Linecast(transform.position, enemycheck.position, 1 << LayerMask.NameToLayer("Player"))){
			visto = true;
		}
		else{
			visto = false;
		}
		if (visto && Ventilator_trap.zona_ememigo) {
			UpdateDistance();
			mov_speed = 10f;
			// Speed is 10 / dist, so at 5 units from other it moves 2 units per second, and faster
			// as it closes in.
			transform.Translate (mov_speed / dist * Time.deltaTime, 0, 0);
		}
		else{
			mov_speed = 0.0f;
		}
	}
	
	void UpdateDistance (){
		if (other) {
     	dist = Vector3.Distance(other.position, transform.position);
  		}
		
	}
}
