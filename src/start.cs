using UnityEngine;

public class start : MonoBehaviour {

	/// <summary>
	/// This loads build index 2, the same scene as start1.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel(2); 	// Pasa a la escena 2

	}
}
