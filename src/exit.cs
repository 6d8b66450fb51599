using UnityEngine;

public class Exit : MonoBehaviour {

	// Update is called once per frame
	void Update () {
			if (Input.GetKeyDown(KeyCode.Escape)) 	// Si pulso ESC sale de la aplicación
			{
				Application.Quit();
				
			}
	
	}
	
	/// <summary>
	/// This is public so a UI button can call it. Application.Quit is ignored in the editor.
	/// </summary>
	public void ExitGame ()
	{
		Application.Quit();
	}
}
