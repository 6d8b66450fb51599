/*
 * Main menu: forces landscape-left orientation, builds the button styles from the skin and quits
 * on Escape. Each GUI pass redraws the buttons scaled from an 800 by 1200 layout. Play Game loads
 * Nivel_01. Credits sets a flag that keeps a credits button drawn until it is clicked, which
 * clears the flag and reloads this scene.
 */
using UnityEngine; using System.Collections;

public class MenuInicio : MonoBehaviour {

public GUISkin botones;
private GUIStyle PlayGame;
private GUIStyle Credits_page;
private bool active_credits;
public Texture loading;

void Start () {
	Screen.orientation = ScreenOrientation.LandscapeLeft;
	
	PlayGame = new GUIStyle(botones.GetStyle("PlayGame"));
	Credits_page = new GUIStyle(botones.GetStyle("Credits_page"));
	
	}
	
	void Update () {
	//Aplicación de salida para ordenador (al pulsar esc, la aplicación se acaba.
		if (Input.GetKeyDown(KeyCode.Escape)){
			Application.Quit();}
	}
	//Picado de botones y sus respectivas acciones (ir a nivel o mirar créditos)
	void OnGUI(){
		
		float scale_x= (float)Screen.width/800;
		float scale_Y= (float)Screen.height/1200;
		if (GUI.Button(new Rect (40*scale_x,100*scale_Y,200*scale_x,150*scale_Y),"\n   PlayGame",PlayGame)) {
			// The loading box is fixed at 1000 by 50 pixels, and the -700 and +700 cancel out, so
			// its top edge is at half the screen height.
			GUI.Box(new Rect(Screen.width/2-500,Screen.height/2-700+700,1000,50), loading);
			Application.LoadLevel ("Nivel_01");
			}
		if (GUI.Button(new Rect (40*scale_x,400*scale_Y,200*scale_x,150*scale_Y),"\n        Levels",PlayGame)) {
			}
		GUI.Button(new Rect (40*scale_x,700*scale_Y,200*scale_x,150*scale_Y),"\n     Secrets",PlayGame);
		GUI.Button(new Rect (40*scale_x,1000*scale_Y,200*scale_x,150*scale_Y),"\n      Options",PlayGame);
		if (GUI.Button(new Rect (550*scale_x,100*scale_Y,200*scale_x,150*scale_Y),"\n       Credits",PlayGame)) {
			active_credits=true;
			}
		
		if (active_credits==true){
			// The left edge uses a fixed 400-pixel offset while the width scales, so the panel is
			// centred horizontally only on an 800-wide screen.
			if (GUI.Button(new Rect (Screen.width/2-400,Screen.height/2-150,800*scale_x,800*scale_Y),"",Credits_page)) {
			active_credits=false;
			Application.LoadLevel (Application.loadedLevel);
			}
		}
		
		}}
