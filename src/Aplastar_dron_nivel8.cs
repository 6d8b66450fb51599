using UnityEngine;

public class Aplastar_dron_nivel8 : MonoBehaviour 
{

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Once the level 8 platform falls, this drone becomes a Trap that destroys
		// Other_maklag_aplastado_nivel8 on contact.
		if(Maklag_aplastado_nivel8.nivel8_activar == true)
		{
			gameObject.tag = "Trap";
		}

	}
}
