// Stand-in for the Unity engine, which can't be had here: GUI, drawing, animation and sound kept plain (nothing is drawn or heard).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class GUI
	{
		internal static Vector3? click, hold;

		/// <summary>Host: a click at a screen point (from the top left), seen by the next frame's OnGUI.</summary>
		public static void Click(float x, float y) { click = new Vector3(x, y, 0); }

		/// <summary>Host: a point held until Release, seen by RepeatButton every frame.</summary>
		public static void Hold(float x, float y) { hold = new Vector3(x, y, 0); }
		public static void Release() { hold = null; }

		/// <summary>True in the frame of a click inside it; the first button drawn there takes the click.</summary>
		public static bool Button(Rect position, string text)
		{
			if (click is Vector3 p && position.Contains(p)) { click = null; return true; }
			return false;
		}

		public static bool Button(Rect position, string text, GUIStyle style) => Button(position, text);
		public static bool RepeatButton(Rect position, string text, GUIStyle style) => (hold ?? click) is Vector3 p && position.Contains(p);
		public static void Box(Rect position, Texture image) { }
	}

	public class GUIStyle
	{
		public string name = "";

		public GUIStyle() { }
		public GUIStyle(GUIStyle other) { name = other.name; }
	}

	/// <summary>The skins are art: a style is blank but for its name.</summary>
	public class GUISkin : Object
	{
		public GUIStyle GetStyle(string styleName) => new GUIStyle { name = styleName };
	}

	public class GUIText : Behaviour
	{
		public string text;
	}

	public class Texture : Object
	{
	}

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
	}

	public class LineRenderer : Renderer
	{
		public Vector3[] points = new Vector3[0];

		public void SetPosition(int index, Vector3 position)
		{
			if (index >= points.Length) Array.Resize(ref points, index + 1);
			points[index] = position;
		}
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool(string name, bool value) { bools[name] = value; }
		public bool GetBool(string name) => bools.TryGetValue(name, out bool value) && value;
	}

	public class ParticleEmitter : Component
	{
		public bool emit = true;
	}

	public class Light : Behaviour
	{
	}

	public class Camera : Behaviour
	{
		/// <summary>The enabled camera on an active object tagged MainCamera.</summary>
		public static Camera main => Engine.objects.Where(o => o.activeSelf && o.tag == "MainCamera")
			.Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1;

		/// <summary>The names of the clips played, in order, for the host to read.</summary>
		public static readonly List<string> played = new List<string>();

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			played.Add(clip.name);
			Debug.Log("sound: " + clip.name);
		}
	}

	public static class Resources
	{
		/// <summary>A Texture named after a file of that name in the Resources folder beside the build; null when there is none.</summary>
		public static Object Load(string path)
		{
			string folder = Path.Combine(AppContext.BaseDirectory, "Resources");
			bool found = Directory.Exists(folder) && Directory.GetFiles(folder).Any(f => Path.GetFileNameWithoutExtension(f) == path);
			return found ? new Texture { name = path } : null;
		}
	}
}
