using UnityEngine; using System.Collections;

/// <summary>
/// Switch sensor: hitting activadorA selects case 2 (raise) on Plataforma_Obvalio, and activadorB
/// selects case 1 (lower).
/// </summary>
public class Scripts_activar_plataformas_1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	//Si entramos en contacto con dicho triggers, se activarán los booleanos relaciones con los interruptores (A o B).
	void OnTriggerEnter (Collider other){
		if(other.gameObject.tag == "activadorA"){
			Plataforma_Obvalio.casos_plataforma1=2;
			Debug.Log ("2");
		}
		if(other.gameObject.tag == "activadorB"){
			Plataforma_Obvalio.casos_plataforma1=1;
			Debug.Log ("1");
		}
	}
}
