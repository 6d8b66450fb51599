using UnityEngine;

public class start17 : MonoBehaviour {

	/// <summary>
	/// Build index 18. This is the last startN that loads by index.
	/// </summary>
	public void StartGame ()
	{
		Application.LoadLevel(18); 	// Pasa a la escena 18

	}
}
