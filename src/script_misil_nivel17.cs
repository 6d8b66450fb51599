/*
 * While the button flag is set and the object is at or above limite2, it is given a downward
 * force. Once it is below limite2 with the flag set, it stops, triggers the missile explosion
 * effect and sound once, and destroys itself.
 */
using UnityEngine;

public class script_misil_nivel17 : MonoBehaviour {

	
	private Vector3 movement;
	private float fuerza_caida;
	public float variable_fuerza2 = 7;
	public float limite2 = -13.9582f;
	private bool sonido;
	
	private float mov_speed = 1.0f;
	
	private bool comprovacion = true;

	void Awake ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		UpdateMovement();

		// Both checks need boton to be true in the same frame, and this script never clears it.
		// Movement uses last frame's fuerza_caida, so the fall starts one frame late.
		if(MovAcelerometro.boton == true)
		{
			if(transform.position.y >= limite2)
			{
				fuerza_caida = -4;
			}
		}

		if(MovAcelerometro.boton == true)
		{
			if (transform.position.y < limite2)
			{
				sonido = true;
				fuerza_caida = 0;
			}
		}

		if(sonido == true && comprovacion == true)
		{
			MisilFX_script.bool_FXexplosion = true;
			Music_script.bool_explosion=true;
			comprovacion = false;
			Destroy(gameObject);
		}
	}
	
	void UpdateMovement()
	{
		// With the default values, 7 times -4 gives a fall of -28 units per second.
		movement = new Vector3(0,(variable_fuerza2 * fuerza_caida),0);
		movement *= Time.deltaTime * mov_speed;
		transform.position += movement;
	}
	
}
