using UnityEngine;

public class start1 : MonoBehaviour {

	/// <summary>
	/// Level 1 loads build index 2, the same scene as start.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel(2); 	// Pasa a la escena 2

	}
}
