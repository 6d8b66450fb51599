/*
 * Flies Eolo by the accelerometer with a constant upward drift, while keys and tilt turn it to
 * face left or right. Touching a Boton object starts its animation and sound and sets the static
 * boton flag; touching a Trap, Obstacle or Enemy reloads the current scene. Awake resets timeScale
 * and the statics on each load.
 */
using UnityEngine;

public class MovAcelerometro : MonoBehaviour {
	
	private Vector3 movement;
	private float TiempoCarga = 1.5f;
	private float tiempocarga2 = 0.8f;
	private float speed = 30;
	public float mov_eolo;
	public float MovimientoX;
	public float MovimientoY;
	public static float change_velocity;
	public static bool boton;
	public Animator eolo_controler;
	
	void Awake () {
		change_velocity = 1.5f;
		Time.timeScale = 1;
		Screen.orientation = ScreenOrientation.Landscape;
		boton = false;
	}
	
	// Use this for initialization
	void Start () {
		Screen.sleepTimeout = SleepTimeout.NeverSleep; 
	}
	
	// Update is called once per frame
	void FixedUpdate () {
		MovimientoX = 0;
		MovimientoY = 0 ;
		
		if(Input.GetKey("d")){ 
			transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0,90,0), speed * Time.deltaTime);
			MovimientoX = 1; 
		}
		if(Input.GetKey("a")){
			transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0,-90,0), speed * Time.deltaTime);
			MovimientoX = -1; 
		}
		if(Input.GetKey("w")){
			MovimientoY = 1;
		}
		if(Input.GetKey("s")){
			MovimientoY = -1; 
		}
		
		// Only the sign of the tilt matters for facing: with a 0.02 second step each slerp covers
		// 30 × 0.02 = 0.6 of the way to yaw -90 or 90.
		if(change_velocity*Input.acceleration.x<0){
			transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0,-90,0), speed * Time.deltaTime);
		}
		if(change_velocity*Input.acceleration.x>0){
			transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0,90,0), speed * Time.deltaTime);
		}
		
		UpdateMovement();
		// TiempoCarga drops only on a Boton collision, by one deltaTime each; at zero the
		// animation ends and the count restarts at 1.5.
		if ( TiempoCarga <= 0 ) {
			eolo_controler.SetBool("eolo_action",false);
			TiempoCarga = 1.5f;
		}
	}
	
	void UpdateMovement () {
		mov_eolo = change_velocity*Input.acceleration.x;
		// The +1 gives a climb with no tilt: at 1.5 and speed 30 a level device rises 30 units per
		// second, and tilt x of 0.2 adds 9 sideways.
		movement = new Vector3 (change_velocity*Input.acceleration.x, change_velocity*Input.acceleration.y + 1 , 0); 
	
		movement *= Time.deltaTime * speed;
		
		transform.position += movement;
	}
	
	void OnTriggerEnter(Collider other){
		if(other.gameObject.tag == "Trap"){
			boton = false;
			Application.LoadLevel(Application.loadedLevel);
		}
		
	}
	
	void OnCollisionEnter (Collision other){
		if (other.gameObject.tag == "Boton") {
			TiempoCarga -= Time.deltaTime;
			eolo_controler.SetBool("eolo_action",true);
			Music_script.bool_boton = true;
			boton = true;
		}
		if (other.gameObject.tag == "Obstacle") {
			Robot_movimiento.vision_ememiga = false;
			boton = false;
			Application.LoadLevel (Application.loadedLevel);
		}
		
		if (other.gameObject.tag == "Enemy") {
			tiempocarga2 -= Time.deltaTime;
			Robot_movimiento.vision_ememiga = false;
			boton = false;
			Application.LoadLevel (Application.loadedLevel);
		}
	}
}
