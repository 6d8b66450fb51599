/*
 * Tests Eolo's tilt flight, G88's walking, its deaths with and without Maklag, and the level-end
 * scripts. Static flags such as boton, vision_ememiga and the G88_end flags carry state between
 * the scripts, so some tests clear them before checking that they get set. A robot that is
 * destroyed is the sign of a level reload.
 */
using UnityEngine;
using Xunit;

// Eolo's flight, G88's walks and the level end.
public class RobotTests : Level
{
	[Fact]
	public void Eolo_flies_and_turns_by_the_tilt_and_presses_the_button()
	{
		Sounds();
		MovAcelerometro eolo = Eolo();
		// A 0.5 x tilt held for one second is expected to carry Eolo to about x 22.5, y 30, facing
		// +x.
		Input.acceleration = new Vector3(0.5f, 0, 0);
		Run(1);
		Near(22.5f, eolo.transform.position.x);
		Near(30, eolo.transform.position.y);
		Near(1, eolo.transform.forward.x);
		// A Boton box placed on Eolo must set boton and eolo_action and play the boton sound once.
		Obj("Boton", eolo.transform.position.x, eolo.transform.position.y, size: 1);
		Run(0.1f);
		Assert.True(MovAcelerometro.boton && eolo.eolo_controler.GetBool("eolo_action"));
		Assert.Equal(1, Played("boton"));
	}

	[Fact]
	public void A_Trap_an_Obstacle_and_an_Enemy_each_restart_Eolos_level()
	{
		// Each hazard gets a fresh Eolo, with the hazard placed at Eolo's height; only the Trap is
		// a trigger. Each one must destroy Eolo and clear boton, which was set just before.
		foreach ((string tag, bool trigger) in new[] { ("Trap", true), ("Obstacle", false), ("Enemy", false) })
		{
			MovAcelerometro eolo = Eolo();
			Step();
			MovAcelerometro.boton = true;
			Obj(tag, y: eolo.transform.position.y, size: 1, trigger: trigger);
			Step();
			Assert.True(!eolo && !MovAcelerometro.boton, tag);
		}
	}

	[Fact]
	public void G88_walks_on_ground_and_stops_with_Caida_off_it()
	{
		Robot_movimiento robot = G88(out GameObject ground);
		// On the ground G88 covers about 3 units in one second. With the ground dropped to y -40
		// it stays at x 3 and Caida is set.
		Run(1);
		Near(3, robot.transform.position.x);
		Assert.False(robot.G88_controler.GetBool("Caida"));
		ground.transform.position = new Vector3(0, -40, 0);
		Run(0.5f);
		Near(3, robot.transform.position.x);
		Assert.True(robot.G88_controler.GetBool("Caida"));
	}

	[Fact]
	public void An_Enemy_hit_plays_Death_or_from_behind_Reverse_death_and_reloads_after_1_s()
	{
		foreach (bool behind in new[] { false, true })
		{
			Robot_movimiento robot = G88(out _);
			// The Enemy at x 0.5 touches G88 from the front. In the behind case, a small
			// Enemy-layer box at x -1 sits on enemycheck and switches the animation to
			// Reverse_death. The reload must come between 0.9 and 1.1 s.
			Obj("Enemy", 0.5f, 1, size: 1);
			if (behind) Obj(x: -1, y: 1, size: 0.5f, layer: "Enemy");
			Run(0.9f);
			Assert.True(robot.G88_controler.GetBool(behind ? "Reverse_death" : "Death"));
			Assert.False(robot.G88_controler.GetBool(behind ? "Death" : "Reverse_death"));
			Run(0.2f);
			Assert.True(!robot);
		}
	}

	[Fact]
	public void G88_sights_an_Enemy_dies_of_an_attack_or_a_Trap_and_ends_at_the_goal()
	{
		Robot_movimiento robot = G88(out _);
		Obj("Enemy", y: 1, size: 1, trigger: true);
		Step();
		Assert.True(Robot_movimiento.vision_ememiga);
		// With the attack flag on, G88 must survive 1.9 s and be gone by 2.1 s. The flag is
		// cleared afterwards so that the later robots survive it.
		Enemy_attack.variable_maklag_atack = true;
		Run(1.9f);
		Assert.True(robot);
		Run(0.2f);
		Assert.True(!robot);
		Enemy_attack.variable_maklag_atack = false;
		robot = G88(out _);
		Obj("Trap", y: 1, size: 1);
		Step();
		Assert.True(!robot);
		robot = G88(out _);
		Obj("Obstacle", y: 1, size: 1, trigger: true);
		// Both end flags are cleared so the test can see the Obstacle goal setting them.
		End_script.G88_end = Pass_level_script.G88_end = false;
		Step();
		Assert.True(!robot && End_script.G88_end && Pass_level_script.G88_end);
	}

	[Fact]
	public void G88_without_Maklag_walks_dies_after_1_5_s_falls_to_a_Trap_and_ends_at_the_goal()
	{
		Obj(y: -10, size: 20, layer: "Ground");
		Robot_movimiento_sin_maklag Walker(string tag, bool trigger)
		{
			GameObject g88 = Obj("G88", y: 1, size: 1);
			Robot_movimiento_sin_maklag robot = g88.AddComponent<Robot_movimiento_sin_maklag>();
			robot.G88_controler = g88.AddComponent<Animator>();
			robot.groundcheck = Child(g88, 0, -1.2f);
			// Each hazard sits at x 6. G88 is near 4.5 at 1.5 s, about 3 units a second. Against
			// the Enemy, Death is set but G88 still exists at 3 s, and it is gone by 3.3 s.
			Obj(tag, 6, 1, size: 1, trigger: trigger);
			return robot;
		}
		Robot_movimiento_sin_maklag walker = Walker("Enemy", false);
		Run(1.5f);
		Near(4.5f, walker.transform.position.x);
		Run(1.5f);
		Assert.True(walker && walker.G88_controler.GetBool("Death"));
		Run(0.3f);
		Assert.True(!walker);
		// A new Ground box is placed before each further walker.
		Obj(y: -10, size: 20, layer: "Ground");
		walker = Walker("Trap", false);
		Run(2);
		Assert.True(!walker);
		Obj(y: -10, size: 20, layer: "Ground");
		walker = Walker("Obstacle", true);
		Pass_level_script.G88_end = false;
		Run(2);
		Assert.True(!walker && Pass_level_script.G88_end);
	}

	[Fact]
	public void Level_passes_with_G88_and_Eolo_at_the_goal_and_the_end_stops_time()
	{
		Application.loadedLevel = 4;
		Obj().AddComponent<Pass_level_script>();
		Obj("Obstacle", 3, 1, size: 2, trigger: true);
		Obj("Eolo", 3, 1, size: 1).AddComponent<Eolo_end>();
		G88(out _);
		Step();
		// Index 4 is still loaded on the frame when both robots are at the goal. It becomes 5
		// within one second, and boton and distraer are cleared by then.
		MovAcelerometro.boton = Distraer_enemigo.distraer = true;
		Step();
		Assert.Equal(4, Application.loadedLevel);
		Run(1);
		Assert.Equal(5, Application.loadedLevel);
		Assert.False(MovAcelerometro.boton || Distraer_enemigo.distraer);
		Obj().AddComponent<End_script>().the_end = new GUISkin();
		Step();
		// Both end flags stop time. A click at the screen centre, 400,600, restarts time and loads
		// index 1.
		End_script.G88_end = End_script.Eolo_end = true;
		Step();
		Assert.Equal(0, Time.timeScale);
		Click(400, 600);
		Assert.True(Time.timeScale == 1 && Application.loadedLevel == 1);
	}
}
