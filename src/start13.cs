using UnityEngine;

public class start13 : MonoBehaviour {

	/// <summary>
	/// Build index 14. Each startN up to start17 loads index N + 1.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel(14); 	// Pasa a la escena 14

	}
}
