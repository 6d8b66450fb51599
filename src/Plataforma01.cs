/*
 * Lowers platform 01 while MovAcelerometro.boton is set and raises it once G88 stands on it,
 * sharing static flags with Movimiento01G88.
 */
using UnityEngine;

public class Plataforma01 : MonoBehaviour {
	
	private Vector3 movement;
	private float moveSpeed = 3;
	private float MovimientoVertical = 1f;
	public static bool P01Grounded;
	
	void Awake () {
		P01Grounded = false;
	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(MovAcelerometro.boton){	//Boton Eolo
			BajarP01();
		}
		if(Movimiento01G88.G88EnP01 && P01Grounded){	//al entrar en la plataforma 01
			SubirP01();
		}

	}
	
	void BajarP01(){
		if(transform.position.y>-14.4f){
			MovimientoVertical = -1;
		}
		else {
			MovimientoVertical = 0;
			// Reaching y -14.4 clears boton, ending the descent, and sets P01Grounded, which with
			// G88EnP01 starts the rise to 7.8 that G88 follows at the same 3 units per second.
			MovAcelerometro.boton = false;
			P01Grounded = true;
		}
		
		movement = new Vector3 (0, MovimientoVertical, 0);
		movement *= Time.deltaTime * moveSpeed;
		
		transform.position += movement;
	}
	
	void SubirP01(){
		if(transform.position.y<7.8f){
			MovimientoVertical = 1;
		}
		else {
			MovimientoVertical = 0;
		}
		
		movement = new Vector3 (0, MovimientoVertical, 0);
		movement *= Time.deltaTime * moveSpeed;
		
		transform.position += movement;
	}
	
	
}
