using UnityEngine; using System.Collections;

/// <summary>
/// Platform that moves vertically between limiteA and limiteB, following the last switch hit, while
/// the player stays in its zone.
/// </summary>
public class Plataforma_Obvalio : MonoBehaviour {

private Vector3 movement;
private float fuerza_caida;
private float mov_speed = 1;
//Depnendiendo de los límites dseados, la plataforma dejará de extenderse o recogerse.
public float limiteA;

public float limiteB=10;



	/// <summary>
	/// The value is static, so it is shared by every platform of this type. 0 means no action.
	/// </summary>
	public static int casos_plataforma1; //Caso1 = cuando se toca el botón B, caso2 = cuando se toca el botón A.
	private bool caso1;
	private bool caso2;
	private bool zona;


//La "casos_Palataforma1" se pondrá a 0 cuando el juego comience, por lo tanto ninguna acción se podra efectuar.
		void Awake () {
	casos_plataforma1=0;
		}
		
		void Update () {

			//Llamada al método para hacerla andar.
			UpdateMovement ();
			
			//Encendido de cada caso.
			if(casos_plataforma1==1){
				caso2=false;
				caso1=true;
			}
			if(casos_plataforma1==2){
				caso2=true;
				caso1=false;
			}
	
			//Desde la velocidad cae a un punto pre establecido mediante "limitA" -> Cuando la plataforma se posicione en un lugar determinado, se detendrá dejandola en dicha posición.
			if(caso1==true){
			if(transform.position.y>=limiteA && zona == true){
				// Moves down at 4 per second until y drops below limiteA.
				fuerza_caida=-4f;}

			else{fuerza_caida=0;}
			}
			//Lo mismo que en el caso anterior pero de manera inversa (evento necesario para cerrar la plataforma de metal).
			if(caso2==true){
			if(transform.position.y<=limiteB && zona == true){
				// Moves up at 4 per second until y passes limiteB.
				fuerza_caida=4;}
			else{fuerza_caida=0;	}
			}	
		}
		void UpdateMovement(){
			//Mediante está condición se regular la velocidad en Y que se expresa con DeltaTime multiplicado por mov_speed y fuerza_caida.
			movement = new Vector3(0,fuerza_caida,0);
			movement *= Time.deltaTime*mov_speed;
			transform.position += movement;
		}//end UpdateMovement


//Se registra el contacto entre el jugador y la plataforma y dependiendo de los números de casos (si se ha activado o desactivado por unos de los dos interruptores (A/B)). El valor "casos_plataforma1" será distinto 
	void OnTriggerStay(Collider target){
		if(target.tag=="Player"){
			zona = true;
		}
	}

	//Por último se reinician los valores de "casos_plataforma1"
void OnTriggerExit (Collider other){
		if(other.gameObject.tag == "Player"){
			zona=false;
			// Leaving the zone clears the shared case, but caso1 and caso2 keep their last values.
			casos_plataforma1=0;
		}
		}
}
