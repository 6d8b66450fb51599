using UnityEngine;

public class Cont_Per : MonoBehaviour {
	
	private Vector3 movement;
	private float Salto=200;
	public bool grounded;
	public bool leftCheck;
	public bool rightCheck;
	private float moveSpeed= 3;
	public bool jump;
	public Transform groundCheck;
	public Transform LeftCheck;
	public Transform RightCheck;
	
	//Movimiento Balon
	private float MovimientoHorizontal = 0;
	private float MovimientoVertical = 0;
	
	//Variables Botones Movil
	public GUISkin mainSkin;
	private GUIStyle BotonArriba;
	private GUIStyle BotonDerecha;
	private GUIStyle BotonIzquierda;
	
	void Awake () {
		Screen.orientation = ScreenOrientation.Landscape;
		jump = false;
	}
	
	// Use this for initialization
	void Start () {
		BotonArriba = new GUIStyle(mainSkin.GetStyle("boton_arriba"));
		BotonDerecha = new GUIStyle(mainSkin.GetStyle("boton_derecha"));
		BotonIzquierda = new GUIStyle(mainSkin.GetStyle("boton_izquierda"));
	}
	
	// The jump key is read every frame, since a frame may have no physics step.
	void Update () {
		if(Input.GetKeyDown("w")){
			jump = true;
		}
	}
	
	/// <summary>
	/// Horizontal input is cleared after every physics step's move, so it moves only while a key or an
	/// on-screen button is held.
	/// </summary>
	void FixedUpdate () {
		// Each linecast hits only colliders on the Ground layer, via the bit mask built from its
		// index.
		grounded = Physics.Linecast(transform.position, groundCheck.position, 1 << LayerMask.NameToLayer("Ground"));
		leftCheck = Physics.Linecast(transform.position, LeftCheck.position, 1 << LayerMask.NameToLayer("Ground"));
		rightCheck = Physics.Linecast(transform.position, RightCheck.position, 1 << LayerMask.NameToLayer("Ground"));
		
		//Teclado ordenador
		
		if(jump && grounded){
			rigidbody.AddForce(Vector3.up * Salto);
		}
		jump = false;
		
		
		// A wall detected on that side blocks movement towards it; pressing both keys gives left,
		// as it is checked last.
		if(Input.GetKey("d") && !rightCheck){ 
			MovimientoHorizontal = 1;
		}
		if(Input.GetKey("a") && !leftCheck){ 
			MovimientoHorizontal = -1; 
		}
		
		UpdateMovement();
		MovimientoHorizontal = 0 ;
	}
	
	void UpdateMovement () {
		movement = new Vector3 (MovimientoHorizontal, 0, 0);
		// At moveSpeed 3 with a 0.02 s step and input 1, this moves 0.06 units per step.
		movement *= Time.deltaTime * moveSpeed;
		
		transform.position += movement;
	}
	
	void OnTriggerEnter(Collider other){
		// Each coin adds 10 points and is disabled so it cannot be taken twice.
		if(other.tag == "Coin"){
			MostrarPuntuacion.Points+=10;
			other.GetComponent<CoinManual>().cogeme();
		}
	}
	
	/// <summary>
	/// Traps and enemies each cost one life per collision start, not per frame of contact.
	/// </summary>
	void OnCollisionEnter(Collision col) {
		if (col.gameObject.tag == "Trap") {
			MostrarVida.Vidas-=1;
		}
		if (col.gameObject.tag == "Enemy") {
			MostrarVida.Vidas-=1;
		}
    }
	
	void OnGUI () {
		//Variables locales
		float r_maxWidth = 1200f;
		float r_maxHeight = 800f;
		int width = Screen.width;
		int height = Screen.height;
		
		// Scales buttons from a 1200 by 800 reference, so a 600 by 400 screen gets half-size
		// buttons.
		float relacion_ancho = width/r_maxWidth; //640 o 480
		float relacion_alto = height/r_maxHeight;  //320 o 240
		
		//Crear boton (pos X, pos Y, tamaño ancho, tamaño alto
		if(GUI.Button(new Rect(Screen.width/2-50,Screen.height-50,100*relacion_ancho,100*relacion_alto), "",BotonArriba)){
			if(grounded){
				rigidbody.AddForce(Vector3.up * Salto);
			}
		}
		// RepeatButton is true while held, giving a slower 0.2 input that the next FixedUpdate
		// moves by.
		if(GUI.RepeatButton(new Rect(Screen.width/2+70,Screen.height-50,100*relacion_ancho,100*relacion_alto), "",BotonDerecha)){
			MovimientoHorizontal = 0.2f;
		}
		if(GUI.RepeatButton(new Rect(Screen.width/2-170,Screen.height-50,100*relacion_ancho,100*relacion_alto), "",BotonIzquierda)){
			MovimientoHorizontal = -0.2f;
		}
		
	}
	
}
