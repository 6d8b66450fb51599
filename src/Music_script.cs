using UnityEngine; using System.Collections;

/// <summary>
/// Plays one-shot sounds requested by static flags. Each flag is cleared once its clip has been
/// played.
/// </summary>
public class Music_script : MonoBehaviour {

public AudioClip ostion;
public AudioClip boton;
public AudioClip plataforma;
public AudioClip rugido;
public AudioClip explosion;
public AudioClip ventilator;
public AudioClip lanzamiento;
public AudioSource music;

public static bool bool_ostion;
public static bool bool_lanzamiento;
public static bool bool_boton;
public static bool bool_plataforma;
public static bool bool_rugido;
public static bool bool_explosion;
public static bool bool_ventilator;
/// <summary>
/// OnOff is static with an initializer and is not reset in Awake, so the mute setting carries over
/// between scenes.
/// </summary>
public static bool OnOff = true;

void Awake () {
	
	bool_explosion=false;
	bool_plataforma=false;
	bool_boton=false;
	bool_rugido=false;
	bool_ostion=false;
	bool_ventilator=false;
	bool_lanzamiento=false;
}

	void Start () {
	
	}
	
	void Update () {
		//Basándose en el booleano OnOff de la interfaz de pausa, se activarán o desactivarán los sonidos de cada pez abisal, haciendo que el jugador pueda pararlos.
		if (OnOff==false){
			// Unlike the branch below, this has no null check, so an unassigned music source
			// throws here.
			music.enabled = false;}	
	// When sound is off, the flags are not cleared, so requests made while muted play all at once
	// when sound comes back on.
	if (OnOff == true) {
		if (music != null) music.enabled = true;
		//Bucle que controla el sonido ambiental de los peces abisales.
		if(bool_ostion==true){
		// PlayClipAtPoint needs a camera tagged MainCamera, otherwise Camera.main is null.
		AudioSource.PlayClipAtPoint(ostion, Camera.main.transform.position);
		bool_ostion=false;			
			}			
		//Bucle que controla el sonido del booleano relacionado con los interruptores del juego.
		if(bool_boton==true){
		AudioSource.PlayClipAtPoint(boton, Camera.main.transform.position);
		bool_boton=false;			
			}
		//Bucle que controla el sonido del booleano relacionado con la plataforma.
		if(bool_plataforma==true){
		AudioSource.PlayClipAtPoint(plataforma, Camera.main.transform.position);
		bool_plataforma=false;}
		//Bucle que controla el sonido del booleano que relaciona los patrulleros de maklag.
		if(bool_rugido==true){
		AudioSource.PlayClipAtPoint(rugido, Camera.main.transform.position);
		bool_rugido=false;	}
		//Bucle que controla el sonido del booleano que define la explosión del ventilador del cuarto nivel.
		if(bool_explosion==true){
		AudioSource.PlayClipAtPoint(explosion, Camera.main.transform.position);
		bool_explosion=false;	}
		//Bucle que controla el sonido del booleano que define el ventilador.
		if(bool_ventilator==true){
		AudioSource.PlayClipAtPoint(ventilator, Camera.main.transform.position);
		bool_ventilator=false;	}
		//Bucle que controla el sonido del booleano que define los lanzamientos que ocurren.
		if(bool_lanzamiento==true){
		AudioSource.PlayClipAtPoint(lanzamiento, Camera.main.transform.position);
		bool_lanzamiento=false;}
	
	}		
	}
}
