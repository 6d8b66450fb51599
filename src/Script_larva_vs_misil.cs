using UnityEngine;

public class Script_larva_vs_misil : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// golpe is set when the missile hits an Enemy-tagged collider, and reset on scene load.
		if(Script_lanzar_misil.golpe == true)
		{
			Destroy(gameObject);
		}
	}
}
