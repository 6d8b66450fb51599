using UnityEngine;

public class Other_maklag_aplastado_nivel8 : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	}

	// Update is called once per frame
	void Update () 
	{
	}

	void OnTriggerEnter (Collider other)
	{
		// Trap-tagged objects, such as the level 8 drone after the platform falls, remove this
		// object.
		if (other.gameObject.tag == "Trap") 
		{
			Destroy(gameObject);
			gameObject.tag = "Untagged";
		}
	}

}
