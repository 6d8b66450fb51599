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
			// An exact float modulo result of 0 almost never happens, so the light stays on nearly
			// every frame.
			if(TiempoCarga % 2 == 0 ){intermitente.enabled=false;}
				if(TiempoCarga % 2 != 0 ){intermitente.enabled=true;}
	}
}
