using UnityEngine;
using Xunit;

// The Maklag creatures, the guard, the electric Maklag, the gravity trap and the fans.
public class EnemyTests : Level
{
	[Fact]
	public void Maklag_roars_charges_once_G88_is_seen_and_its_attack_kills_G88()
	{
		Sounds();
		Robot_movimiento robot = G88(out _);
		GameObject maklag = Obj("Maklag", 8, 1, 5, size: 1);
		Enemy_attack attack = maklag.AddComponent<Enemy_attack>();
		attack.Maklag_controler = maklag.AddComponent<Animator>();
		Obj("Comprovacion", 4, 1, 5, size: 1, trigger: true);
		Run(0.2f);
		// Until vision_ememiga is set, the Maklag stays at x 8 and roars once.
		Assert.True(At(maklag).x == 8 && Played("rugido") == 1);
		Robot_movimiento.vision_ememiga = true;
		Run(0.2f);
		// 0.2 s of charging takes it from 8 to 6.2, which is 9 units a second.
		Near(6.2f, At(maklag).x);
		Run(0.5f);
		// The charge ends at or just short of x 5, by the Comprovacion box, and the attack starts
		// there.
		Assert.InRange(At(maklag).x, 4.8f, 5);
		Assert.True(Enemy_attack.variable_maklag_atack && attack.Maklag_controler.GetBool("Maklag_attack"));
		Run(2);
		Assert.True(!robot);
	}

	[Fact]
	public void Level_3_patrol_walks_once_G88_is_seen_its_attack_kills_G88_and_the_button_removes_it()
	{
		GameObject patrol = Obj(size: 1);
		patrol.AddComponent<Enemy_level03>().Maklag_controler = patrol.AddComponent<Animator>();
		Obj("Comprovacion", size: 1, trigger: true);
		GameObject g88 = Obj("G88", x: 10);
		Rigidbody body = g88.AddComponent<Rigidbody>();
		body.isKinematic = true;
		Animator death = g88.AddComponent<Animator>();
		g88.AddComponent<Parche_nivel3>().g88_controler = death;
		Step();
		Robot_movimiento.vision_ememiga = true;
		Run(0.1f);
		// The patrol walks along z at 5 a second: -0.5 after 0.1 s.
		Near(-0.5f, At(patrol).z);
		Run(0.3f);
		// 0.4 s after the sighting, the attack has freed G88's body but not yet set Death. Death
		// follows within 0.5 s, and the object goes 1.5 s later.
		Assert.True(Enemy_level03.variable_maklag_atack && !body.isKinematic && !death.GetBool("Death"));
		Run(0.5f);
		Assert.True(death.GetBool("Death") && g88);
		Run(1.5f);
		Assert.True(!g88);
		patrol = Obj();
		patrol.AddComponent<Enemy_level03>().Maklag_controler = patrol.AddComponent<Animator>();
		Step();
		// The button removes a fresh patrol on the next step.
		MovAcelerometro.boton = true;
		Step();
		Assert.True(!patrol);
	}

	[Fact]
	public void Level_6_Maklag_walks_once_seen_is_lifted_by_the_fan_attacks_and_goes_in_a_Trap()
	{
		GameObject maklag = Obj(size: 1);
		Animator animator = maklag.AddComponent<Animator>();
		maklag.AddComponent<Script_enemy_level_06>().Maklag_controler = animator;
		Obj("Ventilator_obstacle", size: 50, trigger: true);
		Step();
		Robot_movimiento.vision_ememiga = true;
		Run(0.2f);
		// The Maklag walks toward negative x at 5 a second: -1 after 0.2 s.
		Near(-1, At(maklag).x);
		MovAcelerometro.boton = true;
		Step();
		// With the button set, one step in the fan zone lifts it to 0.7 and clears vision_ememiga.
		Near(0.7f, At(maklag).y);
		Assert.False(Robot_movimiento.vision_ememiga);
		Obj("Comprovacion", At(maklag).x, At(maklag).y, size: 1, trigger: true);
		Step();
		Assert.True(Script_enemy_level_06.variable_maklag_atack && animator.GetBool("Maklag_attack"));
		float y = At(maklag).y;
		Step();
		// The lift goes on while it attacks, 0.7 a step.
		Near(y + 0.7f, At(maklag).y);
		Obj("Trap", At(maklag).x, At(maklag).y, size: 1);
		Step();
		Assert.True(!maklag);
	}

	[Fact]
	public void Level_1_guard_reloads_once_it_detects_the_seen_robot_unless_distracted()
	{
		// Without a Distraer the guard detects the Player-layer box and reloads, so the guard is
		// gone. With a Distraer it survives with detectar set.
		foreach (bool distracted in new[] { false, true })
		{
			GameObject guard = Obj(size: 1, trigger: true);
			guard.AddComponent<Enemy_collider_level1>().enemycheck = Child(guard, 5, 0);
			guard.AddComponent<Enemy_kill_player_level1>();
			Obj(x: 3, size: 1, layer: "Player");
			if (distracted) Obj("Distraer", size: 0.5f);
			Step();
			Robot_movimiento.vision_ememiga = true;
			Run(0.1f);
			Assert.Equal(distracted, guard && Enemy_collider_level1.detectar);
		}
		Assert.False(Robot_movimiento.vision_ememiga);
	}

	[Fact]
	public void Maklag_turns_when_distracted_or_on_a_sighting_and_robotito_moves_along_its_right()
	{
		GameObject maklag02 = Obj(size: 1, trigger: true);
		maklag02.AddComponent<Distraer_enemigo>();
		maklag02.AddComponent<script_rotation_maklag_nivel02>();
		GameObject maklag17 = Obj(x: 10);
		maklag17.AddComponent<Script_maklag_nivel17>();
		Obj("Player", x: 20);
		GameObject robotito = Obj(x: 30);
		robotito.transform.rotation = Quaternion.Euler(0, 90, 0);
		robotito.AddComponent<Movimiento_robotito>().moveSpeed = 2;
		Run(0.5f);
		// Neither Maklag turns before a Distraer or a sighting.
		Assert.True(maklag02.transform.forward.z == 1 && maklag17.transform.forward.z == 1);
		Obj("Distraer", size: 0.5f);
		Robot_movimiento.vision_ememiga = true;
		Run(1);
		Assert.True(Distraer_enemigo.distraer);
		Near(-1, maklag02.transform.forward.x);
		Near(-1, maklag17.transform.forward.x);
		// After a 90° turn about y, robotito's right is -z. 1.5 s at moveSpeed 2 gives z -3, and x
		// stays at 30.
		Near(-3, At(robotito).z);
		Near(30, At(robotito).x);
	}

	[Fact]
	public void A_Distraer_crushes_Maklag_and_on_the_robot_restarts_the_level()
	{
		GameObject maklag = Obj(size: 1);
		maklag.AddComponent<Maklag_aplastado>();
		GameObject robot = Obj(x: 10, size: 1);
		robot.AddComponent<Aplastamiento_nivel14_robot>();
		GameObject crusher = Obj("Distraer", x: 20, size: 1);
		Step();
		Assert.True(maklag && robot);
		crusher.transform.position = new Vector3(0, 0, 0);
		Step();
		Assert.True(!maklag && robot);
		crusher.transform.position = new Vector3(10, 0, 0);
		Step();
		Assert.True(!robot && !crusher);
	}

	[Fact]
	public void Electric_Maklag_draws_lightning_then_discharges_and_leaving_resets_it()
	{
		GameObject zone = Obj(size: 10, trigger: true);
		Electric_enemy electric = zone.AddComponent<Electric_enemy>();
		electric.maklag_animator = zone.AddComponent<Animator>();
		Lightning_maklag bolt = zone.AddComponent<Lightning_maklag>();
		GameObject drone = Obj("Enemy", x: 20, size: 1);
		bolt.target = drone;
		bolt.blue_line = zone.AddComponent<LineRenderer>();
		Step();
		drone.transform.position = new Vector3(2, 0, 0);
		// Inside the 10-wide zone for 1.1 s, the bolt is drawn with 5 points ending at the drone's
		// x 2, and there is no discharge yet.
		Run(1.1f);
		Assert.True(Lightning_maklag.electric_bool && electric.maklag_animator.GetBool("Maklag_electric") && !Electric_enemy.descarga_electrica);
		Assert.Equal(5, bolt.blue_line.points.Length);
		Assert.Equal(2, bolt.blue_line.points[4].x);
		drone.transform.position = new Vector3(20, 0, 0);
		Step();
		Assert.False(electric.maklag_animator.GetBool("Maklag_electric"));
		drone.transform.position = new Vector3(2, 0, 0);
		Obj("Distraer", size: 1);
		// With a Distraer present, the discharge comes between 1.4 s and 1.6 s. It sets the button
		// flag and removes the zone.
		Run(1.4f);
		Assert.True(zone && !Electric_enemy.descarga_electrica);
		Run(0.2f);
		Assert.True(Electric_enemy.descarga_electrica && MovAcelerometro.boton && !zone);
	}

	[Fact]
	public void Gravity_trap_pulls_as_its_start_up_ground_check_says_and_its_ball_restarts()
	{
		foreach (bool grounded in new[] { false, true })
		{
			if (grounded) Obj(y: -2, size: 1, layer: "Ground");
			GameObject robot = Obj(size: 1);
			Gravity_trap_script trap = robot.AddComponent<Gravity_trap_script>();
			trap.GravityCheck = Child(robot, 0, -2.5f);
			// The start-up ground check picks the direction. Without ground the robot rises to
			// about 2.25 in 0.5 s and is removed within a second. With ground at y -2 it sinks to
			// about -1.83.
			trap.kk = Obj("Gravity_obstacle", y: 10, size: 1).transform;
			Obj("Gravity_obstacle", size: 30, trigger: true);
			Run(0.5f);
			Near(grounded ? -1.83f : 2.25f, At(robot).y, 0.05f);
			if (grounded) continue;
			Run(1);
			Assert.True(!robot);
		}
	}

	[Fact]
	public void Fans_lift_with_ground_between_drop_without_and_the_enemy_zone_moves_the_detector()
	{
		// This flag is static, so it is reset to keep an earlier test's value from passing the
		// later assertion.
		Ventilator_trap.zona_ememigo = false;
		GameObject maklag = Obj(size: 1);
		Ventilator_trap fan = maklag.AddComponent<Ventilator_trap>();
		for (int i = 0; i < 3; i++)
		{
			fan.origen[i] = Obj(y: -5).transform;
			fan.ventilatorcheck[i] = Obj(x: i * 10, y: -3).transform;
		}
		Obj(y: -2, size: 1, layer: "Ground");
		Obj("Ventilator_obstacle", size: 3, trigger: true);
		GameObject detector = Obj(x: 100);
		Enemigo_detectar eye = detector.AddComponent<Enemigo_detectar>();
		eye.enemycheck = Obj(x: 110).transform;
		eye.other = Obj(x: 90).transform;
		Obj(x: 105, size: 1, layer: "Player");
		Run(0.1f);
		Near(1.35f, At(maklag).y, 0.02f);
		// The Maklag is moved above the zone for a step, then back just inside, and after that it
		// drops instead of lifting.
		maklag.transform.position = new Vector3(0, 30, 0);
		Step();
		maklag.transform.position = new Vector3(0, 0.3f, 0);
		Run(0.1f);
		Assert.True(At(maklag).y < 0);
		Assert.Equal(100, At(detector).x);
		Obj("Enemy", At(maklag).x, At(maklag).y, size: 10, trigger: true);
		Run(1);
		Assert.True(Ventilator_trap.zona_ememigo);
		// After 1 s in the Enemy zone the detector has moved 0.95 from x 100.
		Near(100.95f, At(detector).x);
		for (int i = 0; i < 4; i++)
		{
			maklag.transform.position = new Vector3(0, 0.3f, 0);
			Step();
			maklag.transform.position = new Vector3(0, 30, 0);
			Step();
		}
		Run(0.2f);
		// After four more swaps the Maklag is left above the zone and ends at exactly y 30.
		Assert.Equal(30, At(maklag).y);
	}
}
