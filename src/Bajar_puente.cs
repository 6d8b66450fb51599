/*
 * Lowers the bridge while MovAcelerometro.boton is set, halting it below limite and raising
 * Music_script.bool_ostion only once.
 */
using UnityEngine;

public class Bajar_puente : MonoBehaviour {

	private Vector3 mov_puente;
	private float mov_speed = 1;
	public float variable_fuerza=2;
	private float fuerza_caida;
	public float limite = -15;
	private bool comprovacion = true;
	private bool sonido;
	
	
	// Use this for initialization
	void Awake () {
	
	}
	
	// Update is called once per frame
	void Update () {
		UpdateMovement();
		if(MovAcelerometro.boton){
			if(transform.position.y>=limite){
				fuerza_caida=-4;
			}
		}
			
		if(MovAcelerometro.boton){
			if(transform.position.y<limite){
				sonido = true;
				fuerza_caida=0;
			}
		}
		if(sonido && comprovacion){
			Music_script.bool_ostion = true;
			comprovacion = false;
		}
		
	}
	
	void UpdateMovement () {
		// With the defaults, 2 × -4 × 1 gives -8 units per second; the force used is the one
		// Update set on the previous frame.
		mov_puente = new Vector3 ( 0 ,variable_fuerza*fuerza_caida,0);
		mov_puente *= Time.deltaTime * mov_speed;
		transform.position+= mov_puente;
	}
	
}
