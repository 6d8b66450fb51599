using UnityEngine; using System.Collections;

/// <summary>
/// Records which switch trigger this object has touched. The flags are never reset after that.
/// </summary>
public class activar : MonoBehaviour {
public bool activar1;
public bool activar2;
	// Use this for initialization
	void Awake () {
		activar1=false;
		activar2=false;
	
	
	}
	
	void Start () {
	
	}
	void Update () {
	
	}
	
	//Si entramos en contacto con dicho triggers, se activarán los booleanos relaciones con los interruptores (A o B).
	void OnTriggerEnter (Collider other){
		if(other.tag == "activadorA"){
			activar1=true;}
		if(other.tag == "activadorB"){
			activar2=true;}
	}}
