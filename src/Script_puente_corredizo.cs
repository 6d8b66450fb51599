using UnityEngine; using System.Collections;

/// <summary>
/// Sliding bridge: while the switch is pressed, it moves toward negative X until x is below limite.
/// </summary>
public class Script_puente_corredizo : MonoBehaviour {

	private Vector3 mov_puente;
	private float fuerza_caida;
	private float mov_speed = 1;
	public float variable_fuerza=3;
	public float limite = 18.90148f;
	private bool sonido;
	private bool comprovacion=true;

	void Awake () {
		Music_script.bool_rugido=true;
		
	}
	
	void Update () {
		//Se activa el audio
		if(sonido==true && comprovacion==true){
			Music_script.bool_plataforma=true;
			comprovacion=false;
			}
		
		//Se llama al método de movimiento
		UpdateMovement ();
		//En caso de que se pulse por presión el interruptor, la plataforma empezará a avanzar sobre el abismo, cuando la plataforma colisione se parará en dicho punto.
		if(MovAcelerometro.boton==true && transform.position.x>=limite){
				sonido=true;
				fuerza_caida=-4;
				} else {fuerza_caida=0;
				// This clears the sound flag every frame the bridge is not moving, which can
				// cancel another script's request before Music_script plays it.
				Music_script.bool_plataforma=false;}
	}

	void UpdateMovement(){
		// The step is variable_fuerza times fuerza_caida: 3 times -4 gives -12 units per second.
		mov_puente = new Vector3(variable_fuerza*fuerza_caida,0,0);
		mov_puente *= Time.deltaTime*mov_speed;
		
		transform.position += mov_puente;	
	}
}
