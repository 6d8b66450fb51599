/*
 * Moves this object vertically while it is inside a Ventilator_obstacle trigger. A linecast on the
 * Ground layer toward the current check point sets the direction: up when the line hits ground,
 * down when it does not. The speed is 75 divided by the distance to the current origin, so the
 * object moves faster near it. Leaving an obstacle trigger moves on to the next of three check and
 * origin pairs, in a cycle. It also records Enemy presence in the static zona_ememigo.
 */
using UnityEngine;

public class Ventilator_trap : MonoBehaviour
{
	
	private bool dentro_campo;
	/// <summary>
	/// Both arrays are read at indexes 0 to 2, so each needs three assigned entries.
	/// </summary>
	public Transform[] origen = new Transform[3];
	public Transform[] ventilatorcheck = new Transform[3];
	private Transform ventilatorcheck_actual;
	private int num_ventiladores = 1;

	private Transform origen_actual;
	public static bool zona_ememigo;

	private float dist;
	private float mov_speed;

	// Use this for initialization
	void Start ()
	{
		// The first field always uses the pair at index 0.
		ventilatorcheck_actual = ventilatorcheck[0];
		origen_actual = origen[0];
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(Physics.Linecast (transform.position, ventilatorcheck_actual.position, 1 << LayerMask.NameToLayer("Ground")))
		{
			if(dentro_campo)
			{
				UpdateDistance();
				mov_speed = 75;
				// For example, a distance of 5 gives 75 / 5 = 15 units per second upward.
				transform.Translate(0,mov_speed/dist * Time.deltaTime,0);
			}
			
			else
			{
				mov_speed = 0;
			}
		}
		
		// This second cast starts from the position after any move made by the first branch in the
		// same frame.
		if(!Physics.Linecast (transform.position, ventilatorcheck_actual.position, 1 << LayerMask.NameToLayer("Ground")))
			
		{
			if(dentro_campo)
			{
				UpdateDistance();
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
			// num_ventiladores cycles 1, 2, 3, 1, and each exit loads the next pair. After the
			// third field the cycle returns to index 0.
			switch (num_ventiladores)
			{
			case 1:
				ventilatorcheck_actual = ventilatorcheck[1];
				origen_actual = origen[1];
				dentro_campo = false;
				num_ventiladores++;
				break;
				
			case 2 :
				ventilatorcheck_actual = ventilatorcheck[2];
				origen_actual = origen[2];
				dentro_campo = false;
				num_ventiladores++;
				break;
				
			case 3 :
				ventilatorcheck_actual = ventilatorcheck[0];
				origen_actual = origen[0];
				dentro_campo = false;
				num_ventiladores = 1;
				break;
			}

		}

	}
	
	void UpdateDistance() 
	{
		// dist keeps its previous value when origen_actual is missing.
		if (origen_actual)
		{
			dist = Vector3.Distance (origen_actual.position, transform.position); 	// Here you determine the distance between the two gameObjects
		}
	}
}
