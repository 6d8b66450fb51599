/*
 * Runs a countdown for this mine. Once Script_pisar_mina.num_minas is at least 1 and some collider
 * has stayed in this trigger, the light comes on and 2 seconds count down. At 0.5 seconds left it
 * fires the explosion effect and sound once. At zero it reloads the scene if radio_mina shows the
 * player still in range, and otherwise removes the mine.
 */
using UnityEngine;

public class Script_mina : MonoBehaviour {

	private float TiempoCarga1 = 2;
	/// <summary>
	/// A second timer that runs only once num_minas reaches 2, so both timers can drain at the same
	/// time.
	/// </summary>
	private float TiempoCarga3 = 2;
	private bool muerte1,muerte3;
	private bool dentro_mina1;

	private GameObject Luz;
	
	private bool explosion;

  void Awake()
	{
		// An active object named light_mina must exist when Awake runs, or the SetActive call that
		// follows fails.
		Luz = GameObject.Find("light_mina");
		Luz.SetActive(false);
		explosion=true;
	}
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{

		if(Script_pisar_mina.num_minas>=1 &&dentro_mina1)
		{
			Luz.SetActive(true);
			TiempoCarga1 -= Time.deltaTime;
		}
		
		if(TiempoCarga1 <=0){
			muerte1 = true;
		}

		// The explosion flag makes this fire once, even though the check stays true every frame
		// below 0.5. For example, it fires 1.5 seconds after the countdown starts.
		if(TiempoCarga1 <= 0.5f){

			AudioExplosion();
		}
		if(muerte1 && Script_pisar_mina.radio_mina)
		{
			Application.LoadLevel(Application.loadedLevel);
			Script_pisar_mina.radio_mina = false;
		}
		else if(muerte1 && Script_pisar_mina.radio_mina == false){
			gameObject.tag = "Untagged";
			Destroy(gameObject);
			muerte1= false;
		}

		if(Script_pisar_mina.num_minas>=2 && dentro_mina1)
		{
			TiempoCarga3 -= Time.deltaTime;
			Luz.SetActive(true);
		}
		
		if(TiempoCarga3 <=0){
			muerte3 = true;
		}

		if(TiempoCarga3 <= 0.5f){

			AudioExplosion();
		}
		if(muerte3 && Script_pisar_mina.radio_mina)
		{
			Application.LoadLevel(Application.loadedLevel);
			Script_pisar_mina.radio_mina = false;
		}
		else if(muerte3 && Script_pisar_mina.radio_mina == false){
			gameObject.tag = "Untagged";
			Destroy(gameObject);
			muerte3= false;
		}

	}

	void AudioExplosion(){
		
		if(explosion == true)
		{
			MinaFX_script.bool_FXexplosion_mina1 = true;	
			Music_script.bool_explosion = true;
			explosion=false;
		}
	}
	
	void OnTriggerStay (Collider other) 
	{
		// Any collider sets this, and nothing shown here ever clears it.
		dentro_mina1 = true;
	}


}
