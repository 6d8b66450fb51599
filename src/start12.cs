using UnityEngine;

public class start12 : MonoBehaviour {

	/// <summary>
	/// Build index 13. Each startN up to start17 loads index N + 1.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel(13); 	// Pasa a la escena 13

	}
}
