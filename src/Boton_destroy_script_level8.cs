using UnityEngine;

public class Boton_destroy_script_level8 : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnCollisionEnter (Collision other)
	{

		// Any collision with a Player-tagged object removes this button immediately.
		if(other.gameObject.tag == "Player")
		{
			Destroy(gameObject);
		}
	}
}
