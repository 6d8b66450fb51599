using UnityEngine; using System.Collections;

public class Intermitent_light_script : MonoBehaviour {
	
	public Light intermitente;
	private float TiempoCarga;
	private GameObject luz;

		void Start(){
		luz = GameObject.Find("light_boton");
	}
	
	//Encendido y apagado de la luz del botón.
	void Update () {
			TiempoCarga += Time.deltaTime;
			Debug.Log (TiempoCarga);
			// Whole seconds count: the light is off in even seconds and on in odd ones.
			if((int)TiempoCarga % 2 == 0 ){intermitente.enabled=false;}
				if((int)TiempoCarga % 2 != 0 ){intermitente.enabled=true;}
	}
}
