/*
 * Button handlers that switch the global Music_script.OnOff flag, which the sound scripts read
 * every frame.
 */
using UnityEngine;

public class Sound_menu_script : MonoBehaviour {


	public void active_sound()
	{
		Music_script.OnOff = true;
	}
	
	public void desactive_sound()
	{
		Music_script.OnOff = false;
	}
}
