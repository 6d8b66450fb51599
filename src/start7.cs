using UnityEngine;

public class start7 : MonoBehaviour {

	/// <summary>
	/// Build index 8. Each startN up to start17 loads index N + 1.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel(8); 	// Pasa a la escena 8

	}
}
