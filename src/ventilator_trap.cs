using UnityEngine;

public class Ventilator_trap : MonoBehaviour
{
	
	private bool dentro_campo;
	/// <summary>
	/// Both arrays need three elements set, since the indices 0 to 2 are read.
	/// </summary>
	public Transform[] origen = new Transform[3];
	public Transform[] ventilatorcheck = new Transform[3];
	private Transform limite;
	private int num_ventildores = 1;

	private Transform kk;
	public static bool zona_ememigo;

	private float dist;
	private float mov_speed;

	// Use this for initialization
	void Start ()
	{
		limite = ventilatorcheck[0];
		kk = origen[0];
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Only colliders on the Ground layer block the line to the current check point.
		if(Physics.Linecast (transform.position, limite.position, 1 << LayerMask.NameToLayer("Ground")))
		{
			if(dentro_campo)
			{
				// With ground between, it rises at 75/dist. For example, dist 5 gives 15 units/s,
				// so it moves faster near the origin.
				Example();
				mov_speed = 75;
				transform.Translate(0,mov_speed/dist * Time.deltaTime,0);
			}
			
			else
			{
				mov_speed = 0;
			}
		}
		
		// Without ground between, it moves down at the same distance-scaled speed.
		if(!Physics.Linecast (transform.position, limite.position, 1 << LayerMask.NameToLayer("Ground")))
			
		{
			if(dentro_campo)
			{
				Example();
				mov_speed = -75;
				transform.Translate(0,mov_speed/dist * Time.deltaTime,0);
			}
			
			else
			{
				mov_speed = 0;
			}
			
		}
	}
	
	void OnTriggerEnter (Collider other)
	{
		
		if(other.tag == "Enemy")
		{
			zona_ememigo = true;
		}
		
		if(other.tag == "Ventilator_obstacle")
		{
			dentro_campo = true;
		}
		
	}
	
	void OnTriggerExit (Collider other)
	{
		if(other.tag == "Enemy")
		{
			zona_ememigo = false;
		}
		
		if(other.tag == "Ventilator_obstacle")
		{
			// Each obstacle exit advances to the next check and origin pair, 1, 2, then back to 0,
			// and clears dentro_campo.
			switch (num_ventildores)
			{
			case 1:
				limite = ventilatorcheck[1];
				kk = origen[1];
				dentro_campo = false;
				num_ventildores++;
				break;
				
			case 2 :
				limite = ventilatorcheck[2];
				kk = origen[2];
				dentro_campo = false;
				num_ventildores++;
				break;
				
			case 3 :
				limite = ventilatorcheck[0];
				kk = origen[0];
				dentro_campo = false;
				num_ventildores = 1;
				break;
			}

		}

	}
	
	void Example() 
	{
		// dist keeps its previous value when kk is missing.
		if (kk)
		{
			dist = Vector3.Distance (kk.position, transform.position); 	// Here you determine the distance between the two gameObjects
		}
	}
}
