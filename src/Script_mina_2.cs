/*
 * Runs the same mine countdown for a second mine that uses light_mina2. TiempoCarga2 runs once
 * num_minas reaches 2, and TiempoCarga4 once it reaches 1. When either timer reaches zero it sets
 * larvas_level17, which makes script_larvas_explode_nivel17 destroy the larvae. Then it reloads
 * the scene or removes the mine, depending on radio_mina.
 */
using UnityEngine;

public class Script_mina_2 : MonoBehaviour {

	private float TiempoCarga2 = 2;
	private float TiempoCarga4 = 2; 
	private bool muerte2, muerte4;
	private bool dentro_mina2;

	private GameObject Luz;
	
	private bool explosion2;

	public static bool larvas_level17;

  void Awake()
	{
		Luz = GameObject.Find("light_mina2");
		Luz.SetActive(false);

		larvas_level17 = false;
		explosion2=true;
	}
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Script_pisar_mina.num_minas>=2 && dentro_mina2)
		{
			TiempoCarga2 -= Time.deltaTime;
			Luz.SetActive(true);
		}

		// Both timers share one explosion2 flag, so whichever timer first drops to 0.5 seconds
		// fires the burst and the other never fires it.
		if(TiempoCarga2 <= 0.5f && explosion2)
		{
			MinaFX2_script.bool_FXexplosion_mina2 = true;	
			Music_script.bool_explosion = true;
			explosion2=false;
		}
		
		if(TiempoCarga2 <=0)
		{
			muerte2 = true;
			larvas_level17 = true;
		}
		// The reload happens only while radio_mina is true, meaning the player is still inside a
		// Mina trigger.
		if(muerte2 && Script_pisar_mina.radio_mina)
		{
			Application.LoadLevel(Application.loadedLevel);
			Script_pisar_mina.radio_mina = false;
		}

		else if(muerte2 && Script_pisar_mina.radio_mina == false)
		{
			gameObject.tag = "Untagged";
			Destroy(gameObject);
			muerte2= false;
		}

		if(Script_pisar_mina.num_minas >=1 && dentro_mina2)
		{
			TiempoCarga4 -= Time.deltaTime;
			Luz.SetActive(true);
		}
		
		if(TiempoCarga4 <= 0.5f && explosion2)
		{
			MinaFX2_script.bool_FXexplosion_mina2 = true;	
			Music_script.bool_explosion = true;
			explosion2=false;
		}
		
		if(TiempoCarga4 <=0)
		{
			muerte4 = true;
			larvas_level17 = true;
		}
		if(muerte4 && Script_pisar_mina.radio_mina)
		{
			Application.LoadLevel(Application.loadedLevel);
			Script_pisar_mina.radio_mina = false;
		}
		
		else if(muerte4 && Script_pisar_mina.radio_mina == false){
			gameObject.tag = "Untagged";
			Destroy(gameObject);
			muerte4 = false;
		}

	}

	/// <summary>
	/// Any collider staying in the trigger arms this mine, and nothing here ever resets the flag.
	/// </summary>
	void OnTriggerStay (Collider other) 
	{
		dentro_mina2 = true;
	}

}
