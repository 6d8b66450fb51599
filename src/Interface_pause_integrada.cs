/*
 * Pressing Escape pauses the game by setting Time.timeScale to 0, and while paused each GUI pass
 * draws a menu to resume, quit, toggle sound, restart the level or load scene index 1. The sound
 * button shows the state of the shared Music_script.OnOff flag and flips it when clicked; Update
 * copies that flag into music every frame.
 */
using UnityEngine; using System.Collections;

public class Interface_pause_integrada : MonoBehaviour {

public GUISkin menu_juego;
private GUIStyle Return;
private GUIStyle Sound;
private bool pause;
private bool music;
private GUIStyle Sound_off;

void Awake () {
	pause= false;
	
	Return = new GUIStyle(menu_juego.GetStyle("Return"));
	Sound = new GUIStyle(menu_juego.GetStyle("Sound"));
	Sound_off = new GUIStyle(menu_juego.GetStyle("Sound_off"));	
	}
	
	//Bucle que controla si se aprieta una tecla para pausar el juego.
	void Update () {
	music=Music_script.OnOff;
	if (Input.GetKeyDown(KeyCode.Escape)){
			pause = true;
			Time.timeScale = 0;}	
	}
	//Eventos relacionados a los botones implementados en la interfaz de pausa
	void OnGUI () {
	if(pause==true){
			// Positions are laid out for an 800 by 1200 reference screen: on a 1600 by 2400 screen
			// both factors are 2, so the Return button sits at 80,200 and is 400 by 300.
			float scale_x= (float)Screen.width/800;
			float scale_Y= (float)Screen.height/1200;
			if (GUI.Button(new Rect (40*scale_x,100*scale_Y,200*scale_x,150*scale_Y),"\n       Return",Return)) {
				Time.timeScale = 1;
				pause = false;
			}
			if (GUI.Button(new Rect (40*scale_x,1000*scale_Y,200*scale_x,150*scale_Y),"\n         Exit",Return)) {
				Application.Quit();
			}
			if(music==true){
				if (GUI.Button(new Rect (500*scale_x,100*scale_Y,200*scale_x,150*scale_Y),"",Sound)) {
					Music_script.OnOff=false;
				}}
			else{
				if (GUI.Button(new Rect (500*scale_x,100*scale_Y,200*scale_x,150*scale_Y),"",Sound_off)) {
					Music_script.OnOff=true;
				}
				}
			if (GUI.Button(new Rect (40*scale_x,400*scale_Y,200*scale_x,150*scale_Y),"\n   Restart",Return)) {
				// Time scale is global and outlasts a scene load, so it goes back to 1 before
				// reloading.
				Time.timeScale = 1;
				Application.LoadLevel (Application.loadedLevel);
			}
			if (GUI.Button(new Rect (40*scale_x,700*scale_Y,200*scale_x,150*scale_Y),"\n   Main Menu",Return)) {
				Time.timeScale = 1;
				Application.LoadLevel (1);
			}	
		}
	}
}
