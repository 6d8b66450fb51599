/*
 * Each time the static bool_FXexplosion flag is raised, Update clears it, turns emission on and
 * counts contador down from 1 before switching emission off again.
 */
using UnityEngine; using System.Collections;

public class MisilFX_script : MonoBehaviour {

	public static bool bool_FXexplosion;
	private ParticleEmitter explosion;
	private bool bomba;
	private float contador=1;

	void Awake () {
		bool_FXexplosion=false;	
	}
	// Use this for initialization
	void Start () {
		// The child emitter is switched off at start so nothing plays until a request arrives.
		explosion = GetComponentInChildren<ParticleEmitter>();
		explosion.emit=false;

	}
	// Update is called once per frame
	void Update () {
		if(bomba==true){
			contador-=Time.deltaTime;}

		if(bool_FXexplosion==true){
			bomba=true;
			explosion.emit=true;
			bool_FXexplosion=false;
		}
		if(contador<=0){
			explosion.emit=false;
			bomba=false;
			contador=1;}						
	}
}
