using UnityEngine;

/// <summary>
/// This menu component holds the background RectTransform assigned in the inspector.
/// </summary>
public class Cambio_resolucion : MonoBehaviour {

	public RectTransform fondo;
	
	private int texture_width;
	private int texture_height;

	void Awake ()
	{
	}

	// Update is called once per frame
	void Update ()
	{
		
	}

}
