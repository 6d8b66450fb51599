using UnityEngine;

public class CoinManual : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(0,0,1); //Rotation
	}
	
	/// <summary>
	/// Hides the coin and drops the Coin tag so a second trigger cannot score it again.
	/// </summary>
	public void cogeme () {
		renderer.enabled = false; // Desactivar moneda
		tag = "Untagged"; //Cambiar coin por untagged
		// Removes only this script, not the game object.
		Destroy(this); //Destruir script
	}
	
}
