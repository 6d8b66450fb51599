using UnityEngine; using System.Collections;

public class Maklag_aplastado : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	/// <summary>
	/// Removes this object when something tagged "Distraer" hits it.
	/// </summary>
	void OnCollisionEnter(Collision other){
		//Cuando maklag es el que toca al coche, éste lo destruye
		if(other.gameObject.tag == "Distraer")
			Destroy (this.gameObject);
	}
}
