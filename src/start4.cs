using UnityEngine;

public class start4 : MonoBehaviour {

	/// <summary>
	/// Build index 5. Each startN up to start17 loads index N + 1.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel(5); 	// Pasa a la escena 5

	}
}
