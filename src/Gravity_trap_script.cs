using UnityEngine;

public class Gravity_trap_script : MonoBehaviour {

public Transform GravityCheck;
public bool grounded;
private float mov_speed;
private bool dentro_campo;
public Transform kk;
private float dist;

//(Mediante esta función y la posición que dejará el punto negro de la gravedad invertida, se analizará la distancia que existirá entre dicho objeto y Maklag, para finalmente hacer andar al robot hacia él)
void Start () {
// Grounded is checked only once, at Start, so the direction of the pull never changes during play.
grounded = Physics.Linecast(transform.position, GravityCheck.position, 1 << LayerMask.NameToLayer("Ground"));
}

void Update () {
		if(dentro_campo==true){
			UpdateDistance();
			if(grounded==false){
				mov_speed=40;
				}
				
				if(grounded==true){
					mov_speed=-40;
								}
		// The speed is divided by the distance to kk, so it grows as the object gets nearer: at a
		// distance of 4 it is 10 per second. A distance of zero, or kk being unassigned, leaves
		// dist at 0 or stale.
		transform.Translate(0, mov_speed/dist*Time.deltaTime, 0);}
		else{
		mov_speed=0;
		}	
}

//Al entrar en el objeto, esta condición permitirá entrar y salir del objeto sin mayores problemas
void OnTriggerEnter (Collider other){
		if (other.tag == "Gravity_obstacle"){
			dentro_campo = true;
		}}

//Al salir :p
void OnTriggerExit (Collider other){
		if (other.tag == "Gravity_obstacle"){
			dentro_campo = false;
			mov_speed=0;
		}}

//lo expicado en el comentario anterior
void UpdateDistance(){
		// If kk is unassigned, dist keeps its previous value, which starts at 0.
		if (kk) dist = Vector3.Distance(kk.position, transform.position);
		}

//si tu robot choca con la bola negra, no hay pos a apar, le mataras.
void OnCollisionEnter (Collision other){
if (other.gameObject.tag == "Gravity_obstacle"){
			Robot_movimiento.vision_ememiga=false;
			// The static flags are cleared before the reload because static fields keep their
			// values across scene loads.
			MovAcelerometro.boton=false;
			Application.LoadLevel (Application.loadedLevel);
			}
}}
