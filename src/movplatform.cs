using UnityEngine; using System.Collections;

/// <summary>
/// Metal platform that moves down at 9 per second once activar is set, and stops at a fixed height.
/// </summary>
public class movplatform : MonoBehaviour {
	private Vector3 movement;
	private float movey;
	private float moveSpeed =3;
	public bool activar ; //Booleano que abre la plataforma metálica

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
//Si se activa dicho booleano la plataforma metálica caerá en Y
		if(activar==true){
			movey=-3;}
		//fijará en un punto.
			if(transform.position.y<=-4.609952){
				movey=0;}
	//Llamada al método del movimiento
	UpdateMovement ();
	}
	void UpdateMovement(){
		movement = new Vector3(0,movey,0);
		movement *= Time.deltaTime*moveSpeed;
		transform.position += movement;	
	}
}
