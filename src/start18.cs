using UnityEngine;

public class start18 : MonoBehaviour {

	/// <summary>
	/// A string argument loads the scene named "18", not build index 18.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel("18"); 	// Pasa a la escena 18

	}
}
