using UnityEngine;

public class start14 : MonoBehaviour {

	/// <summary>
	/// Build index 15. Each startN up to start17 loads index N + 1.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel(15); 	// Pasa a la escena 15

	}
}
