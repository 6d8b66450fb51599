using UnityEngine;

public class start20 : MonoBehaviour {

	/// <summary>
	/// A string argument loads the scene named "20", not build index 20.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel("20"); 	// Pasa a la escena 20

	}
}
