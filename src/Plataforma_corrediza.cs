using UnityEngine; using System.Collections;

/// <summary>
/// Sliding platform that follows the device tilt while the player is on it.
/// </summary>
public class Plataforma_corrediza : MonoBehaviour {
	private Vector3 movement;
	private float speed =30;
	public float MovimientoX_plataforma;
	private bool cerca;
	public MovAcelerometro script;
	private ParticleEmitter chispas;


//Trigger para activar efecto de chispas y movimiento de la plataforma (para ver el valor que mantetione el bool: ver el script de movimiento)
void OnTriggerEnter (Collider other){
if(other.gameObject.tag=="Player"){
Music_script.bool_plataforma=true;
		cerca=true;}
	}

void OnTriggerExit (Collider other){
if(other.gameObject.tag=="Player"){
		cerca=false;
		Music_script.bool_plataforma=false;
		}
	}

//Inicio de emisor de chispas a falso y definición de movimiento mediante gameobject "Player".
void Awake(){
		chispas = GetComponentInChildren<ParticleEmitter>();
		// Needs an object tagged "Player" that has MovAcelerometro, otherwise Update throws.
		script=GameObject.FindWithTag("Player").GetComponent<MovAcelerometro>();
		chispas.emit=false;
		}
	
void Update () {
		//En caso de que el trigger se active, entonces se definirá el movimiento = al móvimiento de inclinación del utilitario.
		if(cerca==true){
			chispas.emit=true;			
		// Movement runs before the new tilt value is read, so each frame uses the previous frame's
		// value. On the first frame this is 0.
		UpdateMovement ();
		// The tilt is scaled down to 65 percent, and UpdateMovement then multiplies it by 30 per
		// second.
		MovimientoX_plataforma=(script.mov_eolo*0.65f);
		}
	
		else{MovimientoX_plataforma=0;		
			chispas.emit=false;
			}
		//en caso de que el collider no entre en contacto con la plataforma se mantendrá la posición X (y z) y la plataforma no se moverá.
		
	}
	void UpdateMovement(){

	movement = new Vector3(MovimientoX_plataforma,0,0);
		movement *= Time.deltaTime*speed;
		
		transform.position += movement;	
	}
}
