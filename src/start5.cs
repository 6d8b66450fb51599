using UnityEngine;

public class start5 : MonoBehaviour {

	/// <summary>
	/// Build index 6. Each startN up to start17 loads index N + 1.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel(6); 	// Pasa a la escena 6

	}
}
