using UnityEngine;

public class Script_activar_misil : MonoBehaviour {
	

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// The button becomes pressable only after the missile has counted one press.
		if(Script_lanzar_misil.cuenta_misil >= 1)
		{
			gameObject.tag = "Boton";
		}
	}


	
	void OnCollisionEnter (Collision other)
	{
		// The Player destroys this only once the tag has been switched to Boton.
		if(other.gameObject.tag == "Player" && gameObject.tag == "Boton")
		{
			Destroy(gameObject);

		}
	}
}
