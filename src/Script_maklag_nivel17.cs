using UnityEngine;

public class Script_maklag_nivel17 : MonoBehaviour {
	
	private float speed = 5.0f;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {


		if(Robot_movimiento.vision_ememiga == true)
		{
			// Each frame covers about speed × deltaTime of the remaining angle toward yaw -90,
			// easing in without overshoot.
			transform.rotation = Quaternion.Slerp ( transform.rotation, Quaternion.Euler (0, -90, 0), speed * Time.deltaTime);
		}

	}
}
