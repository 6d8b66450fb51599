using UnityEngine; using System.Collections;

/// <summary>
/// Robot walker: walks along positive X while grounded, and reloads the level after an enemy hit or
/// an enemy attack.
/// </summary>
public class Robot_movimiento : MonoBehaviour {

	public float speed = 30;
	private float movimiento_x=0.1f;
	/// <summary>
	/// A hit sets this to 1 s. Death animations start when it falls to 1.5 or below; the reload
	/// happens at 0.
	/// </summary>
	private float TiempoCarga =2;
	private Vector3 movement;
	public Animator G88_controler;
	public Animator Maklag_controler;
	public Transform groundcheck;
	public Transform enemycheck;
	public static bool vision_ememiga;
	private bool colision;
	
	void Awake () {
		speed = 30;
		vision_ememiga=false;
	}
	
	//Movimiento del robot mediante el metodo... Si no hay terreno debajo de Maklag se activarán las animaciones relacionadas con las caídas.
	void Start () {
	}
	
	void Update () {
		if(colision==true){
			// The countdown can run twice in the same frame when a collision and an enemy attack
			// are both active, so the reload comes sooner.
			TiempoCarga -= Time.deltaTime;}
		if(TiempoCarga<=0){
				Application.LoadLevel (Application.loadedLevel);}

		if(Enemy_attack.variable_maklag_atack==true||Script_enemy_level_06.variable_maklag_atack==true)
			{TiempoCarga -= Time.deltaTime;}
		//Si se activan las animaciones de muerte, el personaje se detendrá.
		if(G88_controler.GetBool("Death")==true || G88_controler.GetBool("Reverse_death")==true){
				Sound_walk_script.bool_caminar2=false;
							speed = 0;}
		//Condiciones expuestas al principio del método (Update)
		if(Physics.Linecast(transform.position, groundcheck.position, 1 << LayerMask.NameToLayer("Ground"))){
			UpdateMovement ();
			Sound_walk_script.bool_caminar=true;
			// speed is set back to 30 after movement whenever the robot is grounded, which
			// overrides the zero set by the death check above.
			speed = 30;		
			G88_controler.SetBool("Caida", false);}
		if(Physics.Linecast(transform.position, groundcheck.position, 1 << LayerMask.NameToLayer("Ground"))==false){
			speed = 0;
				Sound_walk_script.bool_caminar=false;
			G88_controler.SetBool("Caida", true);}

		//En caso de que el robot se choque con un robot loco (patrullero) daras dos animaciones distintas dependiendo de lo siguiente...
		if(TiempoCarga<=1.5){
			//si el enemigo se encuenntra delante activar la muerte normal
			if(Physics.Linecast(transform.position, enemycheck.position, 1 << LayerMask.NameToLayer("Enemy"))== false){
				G88_controler.SetBool("Death", true);
				}
			//Si el robot choca de espaldas se enciende la animación inversa
			if(Physics.Linecast(transform.position, enemycheck.position, 1 << LayerMask.NameToLayer("Enemy"))== true){
				G88_controler.SetBool("Reverse_death", true);
			}
		}
	}

	//Define la cantidad de movimiento que efectuará el personaje.
	void UpdateMovement(){
		movement = new Vector3(movimiento_x,0,0);
		movement *= Time.deltaTime*speed;
		transform.position += movement;	
	}
	void OnCollisionEnter (Collision other){
		//En caso de que se de un contacto robot-enemigo, se retrasará 1 segundo el reinicio del nivel.
		if(other.gameObject.tag == "Enemy"){
			// The timer is set to 1 s, so the death animation begins right away because 1 is
			// already at or below 1.5.
			TiempoCarga=1;
			colision=true;
			}
		//Se ha de reiniciar y perder el nivel dependiendo de si el robot o ciertas maklag se han caído al agua.
		if(other.gameObject.tag == "Trap"){
			vision_ememiga=false;
			// The static sighting flag is cleared before the reload because it survives scene
			// loads.
			Application.LoadLevel (Application.loadedLevel);
		}
	}

	void OnTriggerEnter (Collider other){
		//En caso de activar el detector de maklag (el trigger), el robot comenzará a huir activando su launched.
		if(other.gameObject.tag == "Enemy"){
			vision_ememiga=true;
		}
		//Si el robot contacta con el dispositivo final, se destruye y aparece el "Win_level", poniendo los "Win_level" a true
		if(other.gameObject.tag == "Obstacle"){
			End_script.G88_end=true;
			// Both end scripts are told before this object is destroyed.
			Pass_level_script.G88_end=true;
			Destroy (this.gameObject);
		}
	}

}
