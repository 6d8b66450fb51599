using UnityEngine; using System.Collections;

public class Lluvia_maklag_nivel7 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		//Gravedad en Y comienza cuando el Activation_trigger_level7 capta el primer paso.
		if(Activation_trigger_level7.numbichos ==1){

			// Adds a small downward force every frame the condition holds, on top of gravity once
			// the body is no longer kinematic.
			gameObject.rigidbody.AddForce(0, -1, 0);
			rigidbody.isKinematic= false;

		}
	}

	void OnTriggerEnter(Collider other){
		//Al tocar el suelo, se desactiva el cuadrado debajo de la calle hasta la próxima vez que se toque el trigger.
		if(other.gameObject.tag == "ground"){
			// Destroy is applied at the end of the frame, so the next two lines still run on this
			// object.
			Destroy (this.gameObject);
			gameObject.tag="Untagged";//Asigna el tag Untagged a la Lluvia
			gameObject.renderer.enabled=false;// hace que la lluvia desaparezca
		}
	}
}
