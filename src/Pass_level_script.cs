using UnityEngine;

public class Pass_level_script : MonoBehaviour {


	public static bool G88_end;
	public static bool Eolo_end;
	private int nivel = 1;
	
	// Use this for initialization
	void Awake () {
		G88_end = false;
		Eolo_end = false;
		nivel = Application.loadedLevel;
		
		}
	
	// Update is called once per frame
	void Update () {
		// Once both have arrived, clears cross-scene flags and loads the next scene by index.
		if(G88_end && Eolo_end){
			MovAcelerometro.boton = false;
			Distraer_enemigo.distraer = false;
			Robot_movimiento.vision_ememiga = false;
			Application.LoadLevel (nivel + 1); 
		}
	}
}
