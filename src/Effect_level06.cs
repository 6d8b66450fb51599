using UnityEngine;

public class Effect_level06 : MonoBehaviour {

	private ParticleEmitter viento;
	
	// Use this for initialization
	void Start () {
		viento = GetComponentInChildren<ParticleEmitter>();
		// Wind stays off until the button is pressed, then stays on.
		viento.emit = false;
		}
	
	// Update is called once per frame
	void Update () {
		if(MovAcelerometro.boton){
			viento.emit = true;
		}
	}
}
