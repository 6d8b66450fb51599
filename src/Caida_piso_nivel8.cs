/*
 * Lowers this object once two button presses have been counted from the shared
 * MovAcelerometro.boton flag and a 1.5 second delay has run out. At that point it sets
 * Maklag_aplastado_nivel8.nivel8_activar, which the level 8 crush scripts react to. When it
 * reaches limite it stops and asks Music_script for a sound once.
 */
using UnityEngine;

public class Caida_piso_nivel8 : MonoBehaviour 
{
	private Vector3 movement;
	private float fuerza_caida;
	private int cuenta;
	public float variable_fuerza = 3;
	public float limite = -15;
	private bool sonido;
	
	private float mov_speed = 1.0f;
	
	private float TiempoCarga = 1.50f;

	private bool comprovacion = true;

	void Awake()
	{
		cuenta = 0;
	}

	void Update()
	{
		if(sonido && comprovacion)
		{
			Music_script.bool_ostion=true;
			comprovacion = false;
		}

		UpdateMovement();

		// Clearing the shared flag consumes each press, so one press adds exactly one to cuenta.
		if(MovAcelerometro.boton == true)
		{
			cuenta++;
			MovAcelerometro.boton = false;
		}

		if(cuenta >= 2)
		{
			TiempoCarga -= Time.deltaTime;
		}
		
		if(TiempoCarga <=0)
		{
			fuerza_caida = -4;
			Maklag_aplastado_nivel8.nivel8_activar  = true;
			
		}
		
		if (transform.position.y <= limite)
		{
			fuerza_caida = 0;
			sonido = true;
		}
	}

	void UpdateMovement()
	{
		// With the default variable_fuerza of 3 and a fuerza_caida of -4, the object moves -12
		// units per second.
		movement = new Vector3(0,(variable_fuerza * fuerza_caida),0);
		movement *= Time.deltaTime * mov_speed;
		transform.position += movement;
	}
	

}
