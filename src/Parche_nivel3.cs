using UnityEngine; using System.Collections;

/// <summary>
/// Level 3 death sequence for the robot: after the enemy attacks, it drops physics, plays the death
/// animation and reloads.
/// </summary>
public class Parche_nivel3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	private float TiempoCarga =2;
	public Animator g88_controler;
	// Update is called once per frame
	void Update () {

		if(Enemy_level03.variable_maklag_atack==true)
			{TiempoCarga -= Time.deltaTime;
				// Releasing kinematic lets physics move the robot from this point on.
				rigidbody.isKinematic= false;

		}
		// The death animation starts 0.5 s after the attack, and the reload comes 2 s after it.
		if(TiempoCarga<=1.5){g88_controler.SetBool("Death", true);
		}
		if(TiempoCarga<=0){Application.LoadLevel (Application.loadedLevel);}
	}
}
