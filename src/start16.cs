using UnityEngine;

public class start16 : MonoBehaviour {

	/// <summary>
	/// Build index 17. Each startN up to start17 loads index N + 1.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel(17); 	// Pasa a la escena 17

	}
}
