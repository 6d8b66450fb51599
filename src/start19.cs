using UnityEngine;

public class start19 : MonoBehaviour {

	/// <summary>
	/// A string argument loads the scene named "19", not build index 19.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel("19"); 	// Pasa a la escena 19

	}
}
