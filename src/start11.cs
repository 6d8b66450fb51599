using UnityEngine;

public class start11 : MonoBehaviour {

	/// <summary>
	/// Build index 12. Each startN up to start17 loads index N + 1.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel(12); 	// Pasa a la escena 12

	}
}
