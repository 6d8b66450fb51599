/*
 * Once both end flags are set, clears the shared game flags, freezes time and shows a full-screen
 * End button that loads scene 1.
 */
using UnityEngine;

public class End_script : MonoBehaviour {

	public static bool G88_end;
	public static bool Eolo_end;
	public GUISkin the_end;
	private GUIStyle End;
	public static bool final;
	// Use this for initialization
	void Awake () {
		G88_end = false;
		Eolo_end = false;
		final = false;
		End = new GUIStyle(the_end.GetStyle("End"));
	}
	
	// Update is called once per frame
	void Update () {
		if(G88_end && Eolo_end){
			MovAcelerometro.boton = false;
			Distraer_enemigo.distraer = false;
			Robot_movimiento.vision_ememiga = false;
			Time.timeScale = 0;
			final = true;
		}
	}
	
	void OnGUI (){
		if(final){
			if(GUI.Button(new Rect(Screen.width/2-256,Screen.height/2-256,512,512), "",End)){
				// Restores the timeScale of 0 set in Update before the scene changes.
				Time.timeScale = 1;
				Application.LoadLevel (1);
			}
		}
	}
}
