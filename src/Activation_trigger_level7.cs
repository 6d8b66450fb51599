using UnityEngine; using System.Collections;

/// <summary>
/// Counts "Coin" objects passing through this trigger. The count is static and reset to 0 in Awake.
/// </summary>
public class Activation_trigger_level7 : MonoBehaviour {
public static int numbichos;
	// Use this for initialization
	void Awake () {
		numbichos =0;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	//Trigger que cuenta las veces que pasa una moneda ("Coin") por el mismo lugar.
	void OnTriggerEnter (Collider other){
	if(other.gameObject.tag == "Coin")
		numbichos++;
	}

}
