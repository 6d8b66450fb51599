using UnityEngine;

public class Eolo_end : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Reports arrival to both the level-pass and end scripts, then removes itself.
	/// </summary>
	void OnTriggerEnter (Collider other){
		if(other.gameObject.tag == "Obstacle"){
			Pass_level_script.Eolo_end = true;
			End_script.Eolo_end = true;
			Destroy(gameObject);
		}
	}
	
}
