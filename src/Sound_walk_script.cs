/*
 * Each frame this enables the walking AudioSource only while global sound and bool_caminar2 are
 * both on. It mutes the source by setting volume to zero when bool_caminar is false, and plays the
 * footstep clip at the camera once.
 */
using UnityEngine;

public class Sound_walk_script : MonoBehaviour
{
	public AudioSource music2;

	public static bool bool_caminar,bool_caminar2;
	
	public AudioClip pisada_sound;
	
	private bool pisada = true;
	
	
	void Awake()
	{
		bool_caminar = true;
		bool_caminar2 = true;

	}	
	
	void Update ()
	{
		music2.enabled = Music_script.OnOff && bool_caminar2;

		if(bool_caminar == false)
		{
			music2.volume = 0;
		}
		
		else
		{
			music2.volume = 1;
		}
		
		// pisada limits the footstep clip to a single play for the whole life of this object.
		if(Music_script.OnOff == true && pisada)
		{
			AudioSource.PlayClipAtPoint(pisada_sound,Camera.main.transform.position);
			pisada = false;
		}
	}
	
	
}
