/*
 * Plays the larva explosion particles for about one second each time the static
 * bool_FXexplosion_larva flag is raised; Update clears the flag at once, so one request starts one
 * burst.
 */
using UnityEngine; using System.Collections;

public class LarvaFX_script : MonoBehaviour {

	public static bool bool_FXexplosion_larva;
	private ParticleEmitter explosion_larva;
	private bool bomba_larva;
	private float contador=1;

	void Awake () {
		bool_FXexplosion_larva=false;	
	}
	// Use this for initialization
	void Start () {
		explosion_larva = GetComponentInChildren<ParticleEmitter>();
		explosion_larva.emit=false;

	}
	// Update is called once per frame
	void Update () {
		if(bomba_larva==true){
			contador-=Time.deltaTime;}

		if(bool_FXexplosion_larva==true){
			bomba_larva=true;
			explosion_larva.emit=true;
			bool_FXexplosion_larva=false;
		}
		// Once the second has run down, emission stops and the timer resets to 1 for the next
		// request.
		if(contador<=0){
			explosion_larva.emit=false;
			bomba_larva=false;
			contador=1;}						
	}
}
