/*
 * Sets the static larvas_destroy, which script_larvas_explode_nivel17 reads, when a
 * Distraer-tagged collider enters this trigger. It is reset to false in Awake.
 */
using UnityEngine;

public class Script_larvas_mueren_nivel17 : MonoBehaviour
{	
	public static bool larvas_destroy;
	
	void Awake()
	{
		larvas_destroy = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
	}

	void OnTriggerEnter (Collider other)
	{
		if(other.gameObject.tag == "Distraer")
		{
			larvas_destroy = true;
		}	
	}
}
