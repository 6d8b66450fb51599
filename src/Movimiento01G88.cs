/*
 * Walks G88 right until x 28.8, then stops its animator and sets the static G88EnP01; once
 * Plataforma01 reports it has landed, G88 rises up to y 9.5. An Enemy trigger reloads the scene
 * and an Obstacle trigger marks G88_end and removes the object.
 */
using UnityEngine;

public class Movimiento01G88 : MonoBehaviour {
	
	private Vector3 movement;
	public static bool G88EnP01;
	private bool EmpezarSubir;
	private float moveSpeed = 3;
	private float MovimientoHorizontal = 1.5f;
	private float MovimientoVertical = 1f;
	public Animator g88_animator;
	void Awake () {
		G88EnP01 = false;
	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		MoverDerecha();
		Subir();
	}
	
	void MoverDerecha(){
		if(transform.position.x<28.8f){
			MovimientoHorizontal = 1.5f;
		}
		else{
			g88_animator.enabled = false;
			MovimientoHorizontal = 0;
			EmpezarSubir = true;
			G88EnP01 = true;
		}
		movement = new Vector3 ( MovimientoHorizontal, 0, 0);
		// 1.5 × 3 gives 4.5 units per second to the right; the rise moves at 1 × 3 = 3.
		movement *= Time.deltaTime * moveSpeed;
		
		transform.position += movement;
	}
	
	void Subir(){
		if(EmpezarSubir && Plataforma01.P01Grounded){
			if(transform.position.y<9.5f){
				MovimientoVertical = 1;
			}
			else {
				MovimientoVertical = 0;
			}
			
			movement = new Vector3 ( 0, MovimientoVertical, 0);
			movement *= Time.deltaTime * moveSpeed;
			
			transform.position += movement;
		}
		
	}
	
	void OnTriggerEnter (Collider other){
		if(other.tag == "Enemy"){
			Application.LoadLevel(Application.loadedLevel);
		}
		if (other.gameObject.tag == "Obstacle") {
			Pass_level_script.G88_end = true;
			Destroy (gameObject);
		}
	}
}
