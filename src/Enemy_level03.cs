using UnityEngine; using System.Collections;

/// <summary>
/// Patrolling enemy for level 3: once the robot has seen it, it walks along negative Z at 5 units
/// per second until a "Comprovacion" trigger stops it and starts its attack.
/// </summary>
public class Enemy_level03 : MonoBehaviour {

	private Vector3 movement;
	public Transform enemycheck;
	private bool distraido;
	private float velocidad=-5;
	public Animator Maklag_controler;
	public static bool variable_maklag_atack;
	private float mov_speed =1;
	// Use this for initialization
	void Awake () {
		distraido=false;
		variable_maklag_atack=false;
		// Asks Music_script to play the roar on its next Update, as long as sound is on.
		Music_script.bool_rugido=true;
	
	}
	
	// Update is called once per frame
	void Update () {
		if(distraido==true){
			Maklag_controler.SetBool("Maklag_attack", true);
			// Zero speed freezes UpdateMovement, because the step is scaled by mov_speed.
			mov_speed=0;
			variable_maklag_atack=true;	}
		if(MovAcelerometro.boton==true){
			// Once the switch flag is true, this enemy is removed on the first frame, whatever
			// state it is in.
			Destroy(this.gameObject);
			}
		if(Robot_movimiento.vision_ememiga==true){
		Maklag_controler.SetBool("Maklag_watch", true);
		UpdateMovement ();}
	}
	void UpdateMovement(){
		movement = new Vector3(0,0,velocidad);
		// With velocidad at -5 and mov_speed at 1, a 0.02 s frame moves it -0.1 on Z.
		movement *= Time.deltaTime*mov_speed;
		
		transform.position += movement;	
	}
	//Si MakLag entra en contacto con el trigger que hay delante del patrullero, este se volverá loco y comenzará a destruir el robot
	void OnTriggerExit (Collider other){
		if(other.gameObject.tag == "Comprovacion"){
			distraido=true;
		}
	}
}
