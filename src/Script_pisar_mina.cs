/*
 * Counts how many Mina-tagged triggers this object enters in the static num_minas, and keeps
 * radio_mina true while it is inside one. The mine scripts read both values.
 */
using UnityEngine;

public class Script_pisar_mina : MonoBehaviour {

	public static int num_minas;
	public static bool radio_mina;

	void Awake()
	{
		radio_mina = false;
		num_minas = 0;
	}

	// Update is called once per frame
	void Update () 
	{
	}


	void OnTriggerEnter (Collider other) 
	{
		if(other.gameObject.tag == "Mina")
		{
			num_minas++;
			radio_mina = true;

		}
	}

	void OnTriggerExit (Collider other) 
	{
		if(other.gameObject.tag == "Mina")
		{
			// num_minas is not decreased on exit, so it counts entries; entering the same mine
			// twice gives 2.
			radio_mina = false;
		}
	}

}
