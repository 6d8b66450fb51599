using UnityEngine; using System.Collections;

/// <summary>
/// Robot walker for levels without Maklag: an enemy collision plays death and reloads after 1.5 s.
/// </summary>
public class Robot_movimiento_sin_maklag : MonoBehaviour {

	public float speed = 30;
	private float movimiento_x=0.1f;
	/// <summary>
	/// Starts at 1.5, which is the delay between the hit and the reload.
	/// </summary>
	private float TiempoCarga =1.5f;
	private Vector3 movement;
	public Animator G88_controler;
	public Transform groundcheck;

	public static bool vision_ememiga;
	private bool choque;
	
	//Condiciones iniciales
	void Awake () {
		choque=false;
		speed = 30;
		vision_ememiga=false;
	}
	void Start () {	
	
	}
	void Update () {
	
		//Pasados 1.5 segundos desde que el robot choca con un enemigo se reiniciará el nivel automáticamente.
		if(TiempoCarga<=0){
				Application.LoadLevel (Application.loadedLevel);}
		//Si el robot toca algún enemigo este comenzará a temblar y simular una muerte
		if(choque==true){
			TiempoCarga -= Time.deltaTime;
			// Death is set every frame after the hit, so the speed check below also sees it.
			G88_controler.SetBool("Death", true);
		}
		if(G88_controler.GetBool("Death")==true || G88_controler.GetBool("Reverse_death")==true){
			//En este caso cuando el robot este apunto de morir no caminará.
			speed = 0;
		}
		//Igualmente que en el script "Robot_movimiento"
		if(Physics.Linecast(transform.position, groundcheck.position, 1 << LayerMask.NameToLayer("Ground"))){
			UpdateMovement ();
			// When grounded, speed is set back to 30 after it was zeroed above, so the robot can
			// keep walking during the death delay.
			speed = 30;		
			G88_controler.SetBool("Caida", false);}
		if(Physics.Linecast(transform.position, groundcheck.position, 1 << LayerMask.NameToLayer("Ground"))==false){
			speed = 0;
			G88_controler.SetBool("Caida", true);}
	}
	void UpdateMovement(){
		movement = new Vector3(movimiento_x,0,0);
		movement *= Time.deltaTime*speed;
		transform.position += movement;	
	}
	void OnCollisionEnter (Collision other){
		//En el caso de que se caiga al agua, al morir, o tocar alguna trampa final, se reiniciará el nivel.
		if(other.gameObject.tag == "Trap"){
			vision_ememiga=false;
			Application.LoadLevel (Application.loadedLevel);
		}
		if(other.gameObject.tag == "Enemy"){
			// A collision clears the sighting flag, but a trigger entry sets it again.
			vision_ememiga=false;
			choque=true;
		}
	}
	//Desde el final de la anterior función (OnCollistiionEnter) se comenzará a encender esta función, la cual comprobará cuando el robot toque la meta (Win_level)
	void OnTriggerEnter (Collider other){
		if(other.gameObject.tag == "Enemy"){
			vision_ememiga=true;}
		if(other.gameObject.tag == "Obstacle"){
			End_script.G88_end=true;
			Pass_level_script.G88_end=true;
			//El script final de nivel comprobará que el G88 se ha destruido para poder ir al siguiente nivel
			Destroy (this.gameObject);
		}
	}
}
