using UnityEngine;

public class script_larvas_explode_nivel17 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Set when either level 17 mine timer in Script_mina_2 reaches zero, or by a Distraer contact
		// in Script_larvas_mueren_nivel17's zone; the larvae going raise the larva burst.
		if(Script_mina_2.larvas_level17 == true || Script_larvas_mueren_nivel17.larvas_destroy == true)
		{
			LarvaFX_script.bool_FXexplosion_larva = true;
			Destroy(gameObject);
		}
	}
}
