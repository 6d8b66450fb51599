using UnityEngine;

public class start15 : MonoBehaviour {

	/// <summary>
	/// Build index 16. Each startN up to start17 loads index N + 1.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel(16); 	// Pasa a la escena 16

	}
}
