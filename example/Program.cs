// The start: builds one level from the game's scripts on the stand-in engine and plays it with the tilt given.
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	static GameObject eolo, g88, bridge;

	public static int Main(string[] args)
	{
		// Defaults are no tilt and 30 seconds. Arguments fill tilt x, tilt y and seconds in that
		// order, and any left out keep these values.
		float[] given = { 0, 0, 30 };
		for (int i = 0; i < args.Length; i++)
			if (i > 2 || !float.TryParse(args[i], NumberStyles.Float, CultureInfo.InvariantCulture, out given[i]))
			{
				Console.Error.WriteLine("usage: dotnet run --project example -- <tilt x> <tilt y> [seconds]");
				return 2;
			}
		// Only x and y come from the command line; the z of the tilt is always 0.
		Input.acceleration = new Vector3(given[0], given[1], 0);
		// The level is index 2 with Build as its builder, so a reload rebuilds this same scene.
		// The loop below stops as soon as the index changes.
		Application.loadedLevel = 2;
		Application.builder = Build;
		Build();
		// The step count is seconds over Engine.frame, rounded. The printout counts 50 steps as
		// one second.
		for (int frame = 1; frame <= Math.Round(given[2] / Engine.frame) && Application.loadedLevel == 2; frame++)
		{
			Engine.Step();
			if (frame % 50 == 0)
				Console.WriteLine($"{frame / 50} s: Eolo {Where(eolo)}, G88 {Where(g88)}, bridge at y {bridge.transform.position.y:F2}");
		}
		return 0;
	}

	/// <summary>
	/// The object is tested as a bool, so a destroyed one prints as gone.
	/// </summary>
	static string Where(GameObject o) => o ? o.transform.position.ToString() : "gone";

	/// <summary>The level as its scene holds it: camera and sound, Eolo, the button, the ground, the bridge, G88, the trap and the goal.</summary>
	static void Build()
	{
		GameObject cam = Make("Main Camera", 15, 5);
		cam.tag = "MainCamera";
		cam.AddComponent<Camera>();
		Music_script music = cam.AddComponent<Music_script>();
		music.music = cam.AddComponent<AudioSource>();
		music.ostion = Clip("ostion");
		music.boton = Clip("boton");
		music.plataforma = Clip("plataforma");
		music.rugido = Clip("rugido");
		music.explosion = Clip("explosion");
		music.ventilator = Clip("ventilator");
		music.lanzamiento = Clip("lanzamiento");
		cam.AddComponent<Interface_pause_integrada>().menu_juego = new GUISkin();

		eolo = Box("Eolo", "Player", 0, 3, 1, 1, false);
		eolo.AddComponent<MovAcelerometro>().eolo_controler = eolo.AddComponent<Animator>();
		eolo.AddComponent<Eolo_end>();
		Box("Button", "Boton", 9, 4.5f, 1, 1, false);

		int ground = LayerMask.NameToLayer("Ground");
		Box("Ground 1", "Untagged", 2.5f, 0, 15, 1, false).layer = ground;
		Box("Ground 2", "Untagged", 24, 0, 20, 1, false).layer = ground;
		bridge = Box("Bridge", "Untagged", 12, 8, 4, 1, false);
		bridge.layer = ground;
		// The bridge starts at y 8 and, once lowered, stops near y 0.
		bridge.AddComponent<Bajar_puente>().limite = 0;

		g88 = Box("G88", "Untagged", 1, 1.5f, 1, 1, false);
		Robot_movimiento robot = g88.AddComponent<Robot_movimiento>();
		robot.G88_controler = g88.AddComponent<Animator>();
		robot.Maklag_controler = g88.AddComponent<Animator>();
		// Both checks are placed in world coordinates before parenting. That puts them at offsets
		// (0.6, -1.5) and (-1, 0) from G88 at (1, 1.5).
		robot.groundcheck = Make("Ground check", 1.6f, 0).transform;
		robot.groundcheck.parent = g88.transform;
		robot.enemycheck = Make("Enemy check", 0, 1.5f).transform;
		robot.enemycheck.parent = g88.transform;
		Sound_walk_script walk = g88.AddComponent<Sound_walk_script>();
		walk.music2 = g88.AddComponent<AudioSource>();
		walk.pisada_sound = Clip("pisada");

		Box("Ceiling", "Trap", 15, 20, 60, 1, true);
		Box("Goal", "Obstacle", 31, 7.5f, 2, 15, true);
		Make("Level", 0, 0).AddComponent<Pass_level_script>();
	}

	static GameObject Make(string name, float x, float y)
	{
		GameObject go = new GameObject(name);
		go.transform.position = new Vector3(x, y, 0);
		return go;
	}

	static GameObject Box(string name, string tag, float x, float y, float width, float height, bool trigger)
	{
		GameObject go = Make(name, x, y);
		go.tag = tag;
		BoxCollider box = go.AddComponent<BoxCollider>();
		// Every box is 4 deep in z, and every object here sits at z 0.
		box.size = new Vector3(width, height, 4);
		box.isTrigger = trigger;
		return go;
	}

	static AudioClip Clip(string name) => new AudioClip { name = name };
}
