/*
 * Turns the child particle emitter on for about one second whenever another script sets the static
 * bool_FXexplosion_mina1, then turns it off. The flag is cleared as soon as it is read, so each
 * request gives one burst.
 */
using UnityEngine;


public class MinaFX_script : MonoBehaviour {

	private ParticleEmitter explosion_mina1;

	public static bool bool_FXexplosion_mina1;
	private bool  bomba_mina1;
	private float contador=1f;

	void Awake(){

 		bool_FXexplosion_mina1 = false;
	}
	
	void Start () {
	
		explosion_mina1 = GetComponentInChildren<ParticleEmitter>();
		explosion_mina1.emit=false;
	}

	void Update ()
	{
		// The timer only counts down while a burst is running, and it resets to 1 at zero for the
		// next request.
		if(bomba_mina1)
		{
			contador -= Time.deltaTime;
		}

		if(bool_FXexplosion_mina1)
		{
			bomba_mina1 = true;
			explosion_mina1.emit = true;
			bool_FXexplosion_mina1 = false;
		}
	
		if(contador <=0)
		{
			explosion_mina1.emit = false;
			bomba_mina1 = false;
			contador = 1f;
		}
	}

}	
