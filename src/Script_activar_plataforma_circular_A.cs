/*
 * Sets the static activadorA, which Script_plataforma_circular reads to start its animation, when
 * an object tagged activadorA collides with this one.
 */
using UnityEngine;

public class Script_activar_plataforma_circular_A : MonoBehaviour
{
		public static bool activadorA;

	void Awake()
	{
		activadorA = false;
	}

	// Update is called once per frame
	void Update () {
	
	}

	void OnCollisionEnter (Collision other)
	{
		if(other.gameObject.tag == "activadorA")
		{
			activadorA = true;
		
		}

	}
}
