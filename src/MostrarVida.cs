using UnityEngine;

public class MostrarVida : MonoBehaviour {
	

	/// <summary>
	/// Static and only set at startup, so lives are not reset on a reload.
	/// </summary>
	public static int Vidas = 10;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		guiText.text = "Vidas: "+Vidas;
	}
}
