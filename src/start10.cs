using UnityEngine;

public class start10 : MonoBehaviour {

	/// <summary>
	/// Build index 11. Each startN up to start17 loads index N + 1.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel(11); 	// Pasa a la escena 11

	}
}
