using UnityEngine; using System.Collections;

/// <summary>
/// Moves this object along its local right axis at moveSpeed units per second.
/// </summary>
public class Movimiento_robotito : MonoBehaviour {

	public Transform target; //Construye un objeto que ha de ser definido en el Inspector Unity.
	public float moveSpeed; //Construye una variable donde se define la velocidad

	private bool activo; //Si está activo se pinta una línea de depuración entre el objetivo y el personaje
	private Transform myTransform;
	void Awake () {

		myTransform = transform;

		activo=true;
	}

	//Construye un GameObject el cual define como "Player", no hará falta definirlo en el inspector.
	void Start () {

		// This throws if there is no object tagged "Player" when Start runs.
		target = GameObject.FindGameObjectWithTag("Player").transform;
	
	}
	// Update is called once per frame
	//Define la localización del gameObject definido como "target" y envia su lateralidad para que el robot se mueva siempre hacia delante
	void Update () {

		if(activo==true){
			Debug.DrawLine (target.position, myTransform.position, Color.yellow);}
		// The movement does not depend on target; target is only used for the debug line.
		myTransform.position += myTransform.right * moveSpeed * Time.deltaTime;
	}
}
