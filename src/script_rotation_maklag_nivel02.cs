using UnityEngine;

public class script_rotation_maklag_nivel02 : MonoBehaviour {

	private float speed = 5.0f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	

		if(Distraer_enemigo.distraer == true)
		{
			// Each frame covers about speed × deltaTime of the remaining angle toward yaw -90.
			transform.rotation = Quaternion.Slerp ( transform.rotation, Quaternion.Euler (0, -90, 0), speed * Time.deltaTime);
		}
	
	}
}
