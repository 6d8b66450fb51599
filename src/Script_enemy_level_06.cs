using UnityEngine; using System.Collections;

/// <summary>
/// Level 6 enemy: walks along negative X after the robot is seen, and while inside the fan volume
/// the switch lifts it upward.
/// </summary>
public class Script_enemy_level_06 : MonoBehaviour {
	private Vector3 movement;
	private float velocidad = -5;
	private bool dentro;
	public Animator Maklag_controler;
	public static bool variable_maklag_atack;
	private float mov_speed =1;
	// Use this for initialization
	void Awake () {

		variable_maklag_atack=false;
		Music_script.bool_rugido=true;
	}
	
	void Start () {	
	}
	void Update () {
		// Both conditions are needed: pressing the switch only lifts the enemy while it is inside
		// the fan trigger.
		if(MovAcelerometro.boton==true&&dentro==true){
			Aspirator_function();
			// Clearing the shared sighting flag here also stops the robot's own script from
			// treating the enemy as seen.
			Robot_movimiento.vision_ememiga=false;
			}

		if(Robot_movimiento.vision_ememiga==true){
			Maklag_controler.SetBool("Maklag_watch", true);
			UpdateMovement ();}
	}
	void UpdateMovement(){
		movement = new Vector3(velocidad,0,0);
		movement *= Time.deltaTime*mov_speed;
		
		transform.position += movement;	
	}
	void OnTriggerEnter (Collider other){
		//Mientras se encuentre dentro del ventilador, activará la condición "dentro". (necesario para activar la gravedad)
		if(other.gameObject.tag == "Ventilator_obstacle"){
			dentro=true;
			}
		//Si Maklag se acerca donde se encuentra el vigilante, entonces se activa la acción final de este (pera luego ser aspirado por el Aspirator_function())
		if(other.gameObject.tag == "Comprovacion"){
			// Stopping the speed stops the walk; Aspirator_function's lift is not scaled by it.
			mov_speed=0;
			Maklag_controler.SetBool("Maklag_attack", true);
			variable_maklag_atack=true;
			}
	}
	void OnTriggerExit (Collider other){
		//Al salir del ventilador, el booleano "dentro" se pondrá de nuevo a falso, desactivando la gravedad.
		if(other.gameObject.tag == "Ventilator_obstacle"){
			dentro=false;
			}
	}

	//El propio Maklag se destruirá si toca las trampas del últimos nievels
	void OnCollisionEnter(Collision other){
		if (other.gameObject.tag =="Trap")
		Destroy (this.gameObject);
	}
	//La gravedad actuará llevando Maklag hacia el bote de metal donde se encuentra el ventilador final
	void Aspirator_function(){
		// This overwrites velocidad for good, and the value 35 is then used as a Y step: at 60
		// fps it gives about 0.58 per frame.
		velocidad=35;
		movement = new Vector3(0,velocidad ,0);
		movement *= Time.deltaTime;
		transform.position += movement;	}
}
