using UnityEngine;

public class Soun_ventilator_level15_script : MonoBehaviour {
	
	/// <summary>
	/// This is assigned in the inspector, and Update dereferences it every frame.
	/// </summary>
	public AudioSource music3;
	
	void Awake()
	{
	}

	void Update ()
	{
		
		music3.enabled = Music_script.OnOff;	// Activa y desactiva el sonido
	}
	
	
}
