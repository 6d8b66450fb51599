using UnityEngine;

public class Script_plataforma_circular : MonoBehaviour
{

	private Animator anim;

	void Awake()
	{
			// The animator stays off until one of the two buttons latches its flag.
			anim = GetComponent<Animator>();
			anim.enabled = false;
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(Script_activar_plataforma_circular_A.activadorA) //pruebo que un maklag haya pasado por encima del boton
		{
			anim.enabled = true;
			anim.SetBool("Ida_vuelta",false);
		
		}

		// B is checked after A, so once both are latched, Ida_vuelta ends each frame as true.
		if(Script_activar_plataforma_circular_B.activadorB) //pruebo que un maklag haya pasado por encima del boton
		{
			anim.enabled = true; //Activo la animacion
			anim.SetBool("Ida_vuelta",true);
		
		}

	}
}
