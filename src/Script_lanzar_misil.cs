/*
 * Flies this object along its forward axis at 30 units per second once two button presses have
 * been counted, and asks for a launch sound once. On an Enemy trigger it sets golpe, which
 * destroys it with an explosion effect.
 */
using UnityEngine;

public class Script_lanzar_misil : MonoBehaviour

{

	/// <summary>
	/// This is static so that Script_activar_misil can read it, and it is reset in Awake on each
	/// scene load.
	/// </summary>
	public  static int cuenta_misil;

	public  Transform target;
	
	private Transform myTransform;

	
	private float moveSpeed = 30;


	private bool sonido;

	public static bool golpe;

	private bool comprovacion=true;
	void Awake()
	{

		myTransform = transform;
		cuenta_misil = 0;
		golpe= false;
	}

	
	void Start () {
		
		// A Player-tagged object must exist at Start, or this throws.
		target = GameObject.FindGameObjectWithTag("Player").transform;
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		// Script_larva_vs_misil reads the same static golpe and destroys itself too.
		if (golpe) 
		{
			MisilFX_script.bool_FXexplosion = true;
			Music_script.bool_explosion = true;
			Destroy(gameObject);
		}
		

		if(MovAcelerometro.boton == true)
		{
			cuenta_misil++;
			MovAcelerometro.boton = false;
		}

		if(cuenta_misil >= 2)
		{
			sonido = true;
			myTransform.position+=myTransform.forward* moveSpeed*Time.deltaTime;
		}

		if(sonido == true && comprovacion ==true)
		{
			Music_script.bool_lanzamiento = true;
			comprovacion = false;
		}
	}
	
	void OnTriggerEnter (Collider other)
	{
		if(other.gameObject.tag == "Enemy")
		{
			golpe = true;
		}

	}
	

	
}
