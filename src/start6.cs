using UnityEngine;

public class start6 : MonoBehaviour {

	/// <summary>
	/// Build index 7. Each startN up to start17 loads index N + 1.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel(7); 	// Pasa a la escena 7

	}
}
