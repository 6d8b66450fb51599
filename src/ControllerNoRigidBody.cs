/*
 * Moves the character by keyboard each frame, using a ground linecast to allow a jump impulse, and
 * adds points or removes lives through the static MostrarPuntuacion and MostrarVida counters on
 * coin triggers and trap or enemy collisions.
 */
using UnityEngine;

public class ControllerNoRigidBody : MonoBehaviour {
	
	private Vector3 movement;
	private float Salto=200;
	public bool grounded;
	private float moveSpeed= 10;
	public bool jump;
	public Transform groundCheck;
	
	//Movimiento Balon
	private float MovimientoHorizontal = 0;
	private float MovimientoVertical = 0;

	
	void Awake () {
		Screen.orientation = ScreenOrientation.Landscape;
		jump = false;
	}
	
	// Use this for initialization
	void Start () {
	}
	
	
	/// <summary>
	/// Input is cleared at the start of each frame, so the character moves only while a key is
	/// held.
	/// </summary>
	void Update () {
		MovimientoHorizontal = 0 ;
		MovimientoVertical = 0;
		
		grounded = Physics.Linecast(transform.position, groundCheck.position, 1 << LayerMask.NameToLayer("Ground"));
		
		
		//Teclado ordenador
		
		if(Input.GetKeyDown("w") && grounded){
			rigidbody.AddForce(Vector3.up * Salto);
		}
		
		
		if(Input.GetKey("d")){ //Derecha
			MovimientoHorizontal = 0.2f;
		}
		if(Input.GetKey("a")){ //Izquierda
			MovimientoHorizontal = -0.2f;
		}
		
		UpdateMovement();
	}
	
	void UpdateMovement () {
		movement = new Vector3 (MovimientoHorizontal, MovimientoVertical, 0);
		// Holding d gives 0.2 × 10 = 2 units per second.
		movement *= Time.deltaTime * moveSpeed;
		
		transform.position += movement;
	}
	
	void OnTriggerEnter(Collider other){
		if(other.tag == "Coin"){
			// cogeme untags the coin, so a later trigger with it fails the Coin check and scores
			// nothing.
			MostrarPuntuacion.Points+=10;
			other.GetComponent<CoinManual>().cogeme();
		}
	}
	
	void OnCollisionEnter(Collision col) {
		if (col.gameObject.tag == "Trap") {
			MostrarVida.Vidas-=1;
		}
		if (col.gameObject.tag == "Enemy") {
			MostrarVida.Vidas-=1;
		}
    }
	
	void OnGUI () {
		
	}
	
}
