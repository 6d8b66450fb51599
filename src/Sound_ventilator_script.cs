using UnityEngine;

public class Sound_ventilator_script : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnCollisionEnter (Collision other) 
	{
		// Contact with a Boton-tagged object requests the ventilator sound through the shared
		// flag.
		if(other.gameObject.tag == "Boton")
		{
			Music_script.bool_ventilator= true;
		}
	}

}
