using UnityEngine; using System.Collections;

/// <summary>
/// Sets activar_2 while the player stays in the trigger. It is never set back to false.
/// </summary>
public class activar2 : MonoBehaviour {

	public bool activar_2;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	//Booleano comprube contacto persona - trigger.
	void OnTriggerStay(Collider target){
		if(target.tag=="Player"){
			activar_2=true;
		}
	}
}
