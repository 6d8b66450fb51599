using UnityEngine;

public class start2 : MonoBehaviour {

	/// <summary>
	/// Build index 3. Each startN up to start17 loads index N + 1.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel(3); 	// Pasa a la escena 3

	}
}
