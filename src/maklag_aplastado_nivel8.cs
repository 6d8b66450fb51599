using UnityEngine;

public class Maklag_aplastado_nivel8 : MonoBehaviour 
{
	public static bool nivel8_activar;

	void Awake()
	{
		// The flag is reset on each load, so a reloaded level 8 starts with this object present.
		nivel8_activar = false;
	}

	// Update is called once per frame
	void Update () 
	{
		if(nivel8_activar == true)
		{
			Destroy(gameObject);
		}
	}
}
