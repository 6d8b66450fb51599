/*
 * Back screen: forces landscape-left orientation and draws one arrow button, scaled from an 800 by
 * 1200 layout, that loads the scene named Menu ROBOT.
 */
using UnityEngine; using System.Collections;

public class retroceso : MonoBehaviour {

public GUISkin botones;
private GUIStyle volver;

void Start () {
	Screen.orientation = ScreenOrientation.LandscapeLeft;
	volver = new GUIStyle(botones.GetStyle("volver"));
	}
	
	void Update () {
	
	}
	
	void OnGUI(){		
		float scale_x= (float)Screen.width/800;
		float scale_Y= (float)Screen.height/1200;
		//Cargar nivel menú y picado de flecha.
		if (GUI.Button(new Rect (40*scale_x,100*scale_Y,200*scale_x,150*scale_Y),"",volver)) {
			Application.LoadLevel ("Menu ROBOT");

		}}
}
