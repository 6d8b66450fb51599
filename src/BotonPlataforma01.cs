/*
 * Swaps the button's texture from the Rojo resource to Verde and, on the first collision only,
 * sets the static OnPlataforma1 flag.
 */
using UnityEngine;

public class BotonPlataforma01 : MonoBehaviour {
	
	public static bool OnPlataforma1;
	private bool ActivarP1PrimeraVez = true;
	
	/// <summary>
	/// Resetting the static here keeps a reloaded scene from inheriting a pressed state.
	/// </summary>
	void Awake () {
		OnPlataforma1 = false;
	}
	
	// Use this for initialization
	void Start () {
		renderer.material.mainTexture = Resources.Load("Rojo") as Texture;
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown("z")) {
			renderer.material.mainTexture = Resources.Load("Verde") as Texture;	
		}
	}
	
	public 	void ActivarPlataforma1(){
		renderer.material.mainTexture = Resources.Load("Verde") as Texture;	
	}
	
	void OnCollisionEnter (Collision other){
		if(ActivarP1PrimeraVez){
			renderer.material.mainTexture = Resources.Load("Verde") as Texture;
			OnPlataforma1 = true;
			ActivarP1PrimeraVez = false;
		}
	}
	
}
