/*
 * Turns the child particle emitter on for about one second whenever another script sets the static
 * bool_FXexplosion_mina2, then turns it off. The flag is cleared as soon as it is read, so each
 * request gives one burst.
 */
using UnityEngine;


public class MinaFX2_script : MonoBehaviour {

	private ParticleEmitter explosion_mina2;

	public static bool bool_FXexplosion_mina2;
	private bool  bomba_mina2;
	private float contador=1f;

	void Awake(){

		bool_FXexplosion_mina2 = false;
	}
	
	void Start () {
	
		explosion_mina2 = GetComponentInChildren<ParticleEmitter>();
		explosion_mina2.emit=false;
	}

	void Update ()
	{
		// The timer only counts down while a burst is running, and it resets to 1 at zero for the
		// next request.
		if(bomba_mina2)
		{
			contador -= Time.deltaTime;
		}

		if(bool_FXexplosion_mina2)
		{
			bomba_mina2 = true;
			explosion_mina2.emit = true;
			bool_FXexplosion_mina2 = false;
		}
	
		if(contador <=0)
		{
			explosion_mina2.emit = false;
			bomba_mina2 = false;
			contador = 1f;
		}
	}

}	
