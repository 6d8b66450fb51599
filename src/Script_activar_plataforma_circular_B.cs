/*
 * Sets the static activadorB, which Script_plataforma_circular reads to start its animation, when
 * an object tagged activadorB collides with this one.
 */
using UnityEngine;

public class Script_activar_plataforma_circular_B :  MonoBehaviour
{
	public static bool activadorB;

	void Awake()
	{
		activadorB = false;
	}

	// Update is called once per frame
	void Update () {
	
	}

	void OnCollisionEnter (Collision other)
	{
		if(other.gameObject.tag == "activadorB")
		{
			activadorB = true;
		
		}

	}
}
