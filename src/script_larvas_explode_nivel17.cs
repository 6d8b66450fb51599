using UnityEngine;

public class script_larvas_explode_nivel17 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// This is set when either level 17 mine timer in Script_mina_2 reaches zero.
		if(Script_mina_2.larvas_level17 == true)
		{
			Destroy(gameObject);
		}
	}
}
