/*
 * Counts down a charge while an Enemy-tagged collider is in the trigger: with 0.5 seconds left it
 * starts the lightning effect, and at zero it sets the discharge flags and reloads the scene if a
 * Distraer-tagged object has entered. Leaving resets the charge.
 */
using UnityEngine;

public class Electric_enemy : MonoBehaviour {

	private bool dron_detected;
	private float TiempoCarga = 1.5f;
	private bool zona_muerte;
	public Animator maklag_animator;
	public static bool descarga_electrica;
	
	// Use this for initialization
	void Awake () {
		zona_muerte = false;
		dron_detected = false;
		descarga_electrica = false;
		}
	
	// Update is called once per frame
	void Update () {
	if (dron_detected){
		TiempoCarga -= Time.deltaTime;
			}
		// Starting from 1.5, the lightning begins after one second of contact and the discharge
		// after 1.5.
		if (TiempoCarga <= 0.5f) {
			Lightning_maklag.electric_bool = true;
			}
		if (TiempoCarga <= 0.0f) {
			descarga_electrica = true;
			MovAcelerometro.boton = true;
			if(zona_muerte){
			Application.LoadLevel (Application.loadedLevel);
				}
			}
		}
	
	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "Enemy") {
			maklag_animator.SetBool("Maklag_electric",true);
			dron_detected = true;
			}
		if (other.gameObject.tag == "Distraer") {
			zona_muerte = true;
			}
		}
	
	void OnTriggerExit(Collider other){
		if (other.gameObject.tag == "Enemy") {
			maklag_animator.SetBool("Maklag_electric",false);
			dron_detected = false;
			TiempoCarga = 1.5f;
			}
		}
}
