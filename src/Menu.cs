/*
 * Shows a Play Again button that loads scene 1, keeps the screen awake and quits the application
 * on Escape.
 */
using UnityEngine;

public class Menu : MonoBehaviour {
	public GUISkin mainSkin;
	private GUIStyle BotonPlay;
	
	
	
	void Awake() {
		Screen.orientation = ScreenOrientation.Landscape;
	}
	
	
	// Use this for initialization
	void Start () {
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		BotonPlay = new GUIStyle(mainSkin.GetStyle("boton_play"));
	}
	
	
	void Update () {
		
	}
	
	void OnGUI(){
		
		//Variables locales
		float r_maxWidth = 1200f;
		float r_maxHeight = 800f;
		int width = Screen.width;
		int height = Screen.height;
		
		// Button size scales from a 1200×800 reference, so on a 600×400 screen it is 50×50, while
		// its position offsets stay fixed in pixels.
		float relacion_ancho = width/r_maxWidth; //640 o 480
		float relacion_alto = height/r_maxHeight;  //320 o 240
		
		if(GUI.Button(new Rect(Screen.width/2-50,Screen.height/2-25,100*relacion_ancho,100*relacion_alto), "Play Again",BotonPlay)){  
			Application.LoadLevel (1);
		}
		
		if (Input.GetKeyDown(KeyCode.Escape)) {
			Application.Quit();
		}
	}
}
