// The tests' one helper: builds objects as a level holds them and plays frames through the stand-in engine.
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Level
{
	/// <summary>An empty scene on an 800 x 1200 screen (the menus' own scale), sound on, no shared flag set.</summary>
	protected Level()
	{
		Engine.Reset();
		Screen.width = 800;
		Screen.height = 1200;
		Music_script.OnOff = true;
		MovAcelerometro.boton = false;
		Robot_movimiento.vision_ememiga = false;
		Distraer_enemigo.distraer = false;
		Enemy_attack.variable_maklag_atack = Script_enemy_level_06.variable_maklag_atack = false;
	}

	/// <summary>An object named after its tag, with a box collider of the given size when one is given.</summary>
	protected static GameObject Obj(string tag = "Untagged", float x = 0, float y = 0, float z = 0, float size = 0, bool trigger = false, string layer = null)
	{
		GameObject go = new GameObject(tag) { tag = tag };
		go.transform.position = new Vector3(x, y, z);
		if (layer != null) go.layer = LayerMask.NameToLayer(layer);
		if (size > 0)
		{
			BoxCollider box = go.AddComponent<BoxCollider>();
			box.size = new Vector3(size, size, size);
			box.isTrigger = trigger;
		}
		return go;
	}

	/// <summary>A child object placed at the given offset from its parent.</summary>
	protected static Transform Child(GameObject parent, float dx, float dy)
	{
		Transform child = Obj(x: parent.transform.position.x + dx, y: parent.transform.position.y + dy).transform;
		child.parent = parent.transform;
		return child;
	}

	/// <summary>The main camera with Music_script, its music source and its seven clips, each named after its field.</summary>
	protected static Music_script Sounds()
	{
		GameObject cam = Obj("MainCamera");
		cam.AddComponent<Camera>();
		Music_script music = cam.AddComponent<Music_script>();
		music.music = cam.AddComponent<AudioSource>();
		foreach (var f in typeof(Music_script).GetFields().Where(f => f.FieldType == typeof(AudioClip)))
			f.SetValue(music, new AudioClip { name = f.Name });
		return music;
	}

	/// <summary>G88 with Robot_movimiento, its Animators and checks, standing on a Ground-layer box that reaches to x 10.</summary>
	protected static Robot_movimiento G88(out GameObject ground)
	{
		ground = Obj(y: -10, size: 20, layer: "Ground");
		GameObject g88 = Obj("G88", y: 1, size: 1);
		Robot_movimiento robot = g88.AddComponent<Robot_movimiento>();
		robot.G88_controler = g88.AddComponent<Animator>();
		robot.Maklag_controler = g88.AddComponent<Animator>();
		robot.groundcheck = Child(g88, 0, -1.2f);
		robot.enemycheck = Child(g88, -1, 0);
		return robot;
	}

	/// <summary>Eolo (tag Player) with MovAcelerometro and its Animator.</summary>
	protected static MovAcelerometro Eolo()
	{
		GameObject eolo = Obj("Player", size: 1);
		MovAcelerometro flight = eolo.AddComponent<MovAcelerometro>();
		flight.eolo_controler = eolo.AddComponent<Animator>();
		return flight;
	}

	protected static Vector3 At(GameObject o) => o.transform.position;
	protected static void Run(float seconds) => Engine.Run(seconds);
	protected static void Step() => Engine.Step();
	protected static void Click(float x, float y) { GUI.Click(x, y); Engine.Step(); }
	protected static void Press(string key) { Input.Hold(key); Engine.Step(); Input.Release(key); }
	protected static int Played(string clip) => AudioSource.played.Count(c => c == clip);
	protected static void Near(float expected, float actual, float within = 0.05f) => Assert.InRange(actual, expected - within, expected + within);
}
