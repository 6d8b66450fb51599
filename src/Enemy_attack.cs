/*
 * Moves Maklag along x once distracted or once it sees the player, and stops it to start the
 * attack on entering a Comprovacion trigger.
 */
using UnityEngine;

public class Enemy_attack : MonoBehaviour {
	
	private Vector3 movement;
	private float mov_speed = 2;
	public static float variable_direccion;
	public Animator Maklag_controler;
	public static bool variable_maklag_atack;
	public Transform enemy_groundcheck;
	private float velocidad = -5;
	private bool mover;
	private int nivel;
	
	// Use this for initialization
	void Awake () {
		variable_maklag_atack = false;
		variable_direccion = 1;
		mover = false;
		nivel = Application.loadedLevel;
		Music_script.bool_rugido = true;
		}
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(mover){
			UpdateMovement();
			}
		// Scene index 3 forces direction -1 each frame, but a distraction sets it back to 1 later
		// in the same frame.
		if(nivel == 3){
			variable_direccion = -1;
			}
		if(Distraer_enemigo.distraer){
			variable_direccion = 1;
			Maklag_controler.SetBool("Maklag_watch",true);
			mover = true;
			}
		if(Robot_movimiento.vision_ememiga){
			Maklag_controler.SetBool("Maklag_watch",true);
			mover = true;
			}
		}
	
	void UpdateMovement () {
		// With velocidad -5 and mov_speed 2, direction 1 moves 10 units per second toward negative
		// x, direction -1 toward positive x.
		movement = new Vector3 (velocidad * variable_direccion , 0,0);
		movement *= Time.deltaTime * mov_speed;
		transform.position+= movement;
		}
	
	void OnTriggerEnter (Collider other){
		if(other.gameObject.tag == "Comprovacion"){
			mov_speed = 0.0f;
			mover = false;
			Maklag_controler.SetBool("Maklag_attack",true);
			variable_maklag_atack = true;
			}
		}
}
