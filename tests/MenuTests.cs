/*
 * Drives each menu component through Engine frames, GUI clicks and key presses, then checks the
 * Application, Time and Music_script state it leaves behind. Where a reload is expected,
 * Application.builder is set to rebuild the menu object. The test then compares the rebuilt
 * component with the first one: the first being destroyed while a new one exists shows that the
 * scene was reloaded.
 */
using System;
using UnityEngine;
using Xunit;

// Menus, level select, quit, sound and pause. The screen is 800 x 1200, so the menus' scale is 1.
public class MenuTests : Level
{
	[Fact]
	public void Main_menu_plays_shows_credits_reloads_and_quits()
	{
		MenuInicio menu = null;
		// The builder always stores the newest MenuInicio in menu, so after a reload menu holds
		// the rebuilt instance while first still holds the old one.
		Application.builder = () => (menu = Obj().AddComponent<MenuInicio>()).botones = new GUISkin();
		Application.loadedLevel = 1;
		Application.builder();
		MenuInicio first = menu;
		Step();
		// On its own, a click at 700,1000 leaves the menu in place. After the click at 600,150 the
		// same spot reloads index 1: first is gone and the builder has made a new menu.
		Click(700, 1000);
		Assert.True(first);
		Click(600, 150);
		Click(700, 1000);
		Assert.True(!first && menu && Application.loadedLevel == 1);
		Step();
		// Loading from here is expected to go by scene name rather than by index.
		Click(100, 150);
		Assert.Equal("Nivel_01", Application.loadedLevelName);
		Application.builder();
		Press("escape");
		Assert.True(Application.hasQuit);
	}

	[Fact]
	public void Level_select_loads_each_scene()
	{
		// Scripts are looked up by name: n 0 is start and the rest are start1 to start20. Up to 17
		// the expected index is max(n,1)+1, so start and start1 both expect 2 and start17 expects
		// 18. From 18 to 20 a scene named by the number itself is expected.
		for (int n = 0; n <= 20; n++)
		{
			GameObject button = Obj();
			Type type = typeof(start).Assembly.GetType(n == 0 ? "start" : "start" + n);
			// AddComponent is called through reflection because the type is only known at run
			// time.
			typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(button, null);
			button.SendMessage("StartGame");
			Step();
			if (n <= 17) Assert.Equal(Math.Max(n, 1) + 1, Application.loadedLevel);
			else Assert.Equal(n.ToString(), Application.loadedLevelName);
		}
	}

	[Fact]
	public void Exit_quits_on_Escape_and_from_its_button()
	{
		GameObject exit = Obj();
		exit.AddComponent<Exit>();
		Step();
		Assert.False(Application.hasQuit);
		Press("escape");
		Assert.True(Application.hasQuit);
		// The flag is cleared so the ExitGame message is checked on its own, apart from Escape.
		Application.hasQuit = false;
		exit.SendMessage("ExitGame");
		Assert.True(Application.hasQuit);
	}

	[Fact]
	public void Sound_switch_mutes_and_unmutes_clips_and_sources()
	{
		Music_script music = Sounds();
		GameObject button = Obj();
		button.AddComponent<Sound_menu_script>();
		AudioSource fan = button.AddComponent<AudioSource>();
		button.AddComponent<Soun_ventilator_level15_script>().music3 = fan;
		// The switch is checked against three sources: the camera's music, the fan source held in
		// music3, and the footstep source from Walk.
		AudioSource walk = Walk().music2;
		Step();
		button.SendMessage("desactive_sound");
		// The button flag is raised while sound is off, and only the footstep clip may appear in
		// the played list. Once sound is back on, boton is expected exactly once.
		Music_script.bool_boton = true;
		Run(0.1f);
		Assert.False(music.music.enabled || fan.enabled || walk.enabled);
		Assert.Equal(new[] { "pisada" }, AudioSource.played);
		button.SendMessage("active_sound");
		Step();
		Assert.True(music.music.enabled && fan.enabled && walk.enabled);
		Assert.Equal(1, Played("boton"));
	}

	static Sound_walk_script Walk()
	{
		GameObject g88 = Obj();
		Sound_walk_script walk = g88.AddComponent<Sound_walk_script>();
		walk.music2 = g88.AddComponent<AudioSource>();
		// The clip is named pisada because the played list records clips by name.
		walk.pisada_sound = new AudioClip { name = "pisada" };
		return walk;
	}

	[Fact]
	public void Each_sound_asked_plays_once_at_the_camera()
	{
		Sounds();
		Obj(size: 1).AddComponent<Sound_ventilator_script>();
		GameObject button = Obj("Boton", x: 5, size: 1);
		Sound_walk_script walk = Walk();
		Step();
		Music_script.bool_ostion = Music_script.bool_boton = Music_script.bool_plataforma = true;
		Music_script.bool_rugido = Music_script.bool_explosion = Music_script.bool_lanzamiento = true;
		// The Boton box is moved onto the box holding Sound_ventilator_script, and ventilator is
		// expected among the clips. Each clip must play once, in the listed order, within 0.1 s.
		button.transform.position = new Vector3(0, 0, 0);
		Run(0.1f);
		Assert.Equal(new[] { "pisada", "ostion", "boton", "plataforma", "rugido", "explosion", "ventilator", "lanzamiento" }, AudioSource.played);
		// With bool_caminar cleared, the footstep source is expected to go silent through its
		// volume.
		Sound_walk_script.bool_caminar = false;
		Step();
		Assert.Equal(0, walk.music2.volume);
	}

	[Fact]
	public void Pause_stops_time_and_its_buttons_work()
	{
		Interface_pause_integrada pause = null;
		// Same builder pattern as the main menu, here keeping the newest pause object.
		Application.builder = () => (pause = Obj().AddComponent<Interface_pause_integrada>()).menu_juego = new GUISkin();
		Application.loadedLevel = 4;
		Application.builder();
		Step();
		Press("escape");
		Assert.Equal(0, Time.timeScale);
		Click(100, 150);
		Assert.Equal(1, Time.timeScale);
		Press("escape");
		// The same button at 550,150 toggles the static OnOff both ways.
		Click(550, 150);
		Assert.False(Music_script.OnOff);
		Click(550, 150);
		Assert.True(Music_script.OnOff);
		Click(100, 1050);
		Assert.True(Application.hasQuit);
		Interface_pause_integrada first = pause;
		// 100,450 restarts the current scene: the old pause object is gone, time runs again and
		// index 4 is kept.
		Click(100, 450);
		Assert.True(!first && Time.timeScale == 1 && Application.loadedLevel == 4);
		Step();
		Press("escape");
		// 100,750 returns to index 1 with time running again.
		Click(100, 750);
		Assert.True(Time.timeScale == 1 && Application.loadedLevel == 1);
	}

	[Fact]
	public void Back_arrow_loads_the_robot_menu()
	{
		Obj().AddComponent<retroceso>().botones = new GUISkin();
		Step();
		Click(100, 150);
		Assert.Equal("Menu ROBOT", Application.loadedLevelName);
	}

	[Fact]
	public void Play_again_loads_index_1_and_Escape_quits()
	{
		Obj().AddComponent<Menu>().mainSkin = new GUISkin();
		Step();
		Click(360, 600);
		Assert.Equal(1, Application.loadedLevel);
		Obj().AddComponent<Menu>().mainSkin = new GUISkin();
		Press("escape");
		Assert.True(Application.hasQuit);
	}
}
