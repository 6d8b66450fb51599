using UnityEngine;

public class start9 : MonoBehaviour {

	/// <summary>
	/// Build index 10. Each startN up to start17 loads index N + 1.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel(10); 	// Pasa a la escena 10

	}
}
