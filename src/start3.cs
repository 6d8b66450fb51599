using UnityEngine;

public class start3 : MonoBehaviour {

	/// <summary>
	/// Build index 4. Each startN up to start17 loads index N + 1.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel(4); 	// Pasa a la escena 4

	}
}
