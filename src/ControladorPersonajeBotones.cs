using UnityEngine;

public class ControladorPersonajeBotones : MonoBehaviour {
	
	private Vector3 movement;
	private float Salto=200;
	public bool grounded;
	private float moveSpeed= 1;
	public bool jump;
	public Transform groundCheck;
	
	//Movimiento Balon
	private float MovimientoHorizontal = 0;
	private float MovimientoVertical = 0;
	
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
	/// Vertical motion comes only from the rigidbody jump force, never from MovimientoVertical.
	/// </summary>
	void FixedUpdate () {
		MovimientoVertical = 0;
		grounded = Physics.Linecast(transform.position, groundCheck.position, 1 << LayerMask.NameToLayer("Ground"));
		
		
		//Teclado ordenador
		
		if(jump && grounded){
			rigidbody.AddForce(Vector3.up * Salto);
		}
		jump = false;
		
		
		if(Input.GetKey("d")){ //Derecha
			MovimientoHorizontal = 1;
		}
		if(Input.GetKey("a")){ //Izquierda
			MovimientoHorizontal = -1; 
		}
		
		UpdateMovement();
		MovimientoHorizontal = 0 ;
	}
	
	void UpdateMovement () {
		movement = new Vector3 (MovimientoHorizontal, MovimientoVertical, 0);
		movement *= Time.deltaTime * moveSpeed;
		
		transform.position += movement;
	}
	
	void OnTriggerEnter(Collider other){
		if(other.tag == "Coin"){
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
		//Variables locales
		float r_maxWidth = 1200f;
		float r_maxHeight = 800f;
		int width = Screen.width;
		int height = Screen.height;
		
		// Reference size is 1200 by 800; a 2400 by 1600 screen doubles button width and height.
		float relacion_ancho = width/r_maxWidth; //640 o 480
		float relacion_alto = height/r_maxHeight;  //320 o 240
		
	
		
		//Crear boton (pos X, pos Y, tamaño ancho, tamaño alto
		if(GUI.Button(new Rect(Screen.width/2-50,Screen.height-50,100*relacion_ancho,100*relacion_alto), "",BotonArriba)){
			if(grounded){
				rigidbody.AddForce(Vector3.up * Salto);
			}
		}
		// Held on-screen buttons give input 0.2, one fifth of the keyboard speed of 1, that the next
		// FixedUpdate moves by.
		if(GUI.RepeatButton(new Rect(Screen.width/2+70,Screen.height-50,100*relacion_ancho,100*relacion_alto), "",BotonDerecha)){
			MovimientoHorizontal = 0.2f;
		}
		if(GUI.RepeatButton(new Rect(Screen.width/2-170,Screen.height-50,100*relacion_ancho,100*relacion_alto), "",BotonIzquierda)){
			MovimientoHorizontal = -0.2f;
		}
		
		// Loads scene index 1, which Menu and End_script also load.
		if(GUI.Button(new Rect(Screen.width-200,100,100*relacion_ancho,50*relacion_alto), "QUIT")){
				Application.LoadLevel (1);
			}
		
	
		
	}
	
}
