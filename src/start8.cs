using UnityEngine;

public class start8 : MonoBehaviour {

	/// <summary>
	/// Build index 9. Each startN up to start17 loads index N + 1.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel(9); 	// Pasa a la escena 9

	}
}
