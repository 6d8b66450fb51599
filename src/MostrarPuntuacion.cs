using UnityEngine;

public class MostrarPuntuacion : MonoBehaviour {
	/// <summary>
	/// Static, so points carry across scene loads until the app restarts.
	/// </summary>
	public static int Points = 0;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		guiText.text = "Puntuacion: "+Points;
	}
}
