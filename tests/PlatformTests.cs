/*
 * Checks bridges, platforms, the level 8 falling floor, the wind and a blinking light by running
 * Engine for set times and asserting positions, tags and flags. Most of these scripts wait on the
 * static MovAcelerometro.boton flag, which the tests set directly instead of pressing a button.
 * Stopping points are checked with ranges that reach a little past each limit, which leaves room
 * for the last frame's step to carry an object beyond it.
 */
using UnityEngine;
using Xunit;

// Bridges, platforms, the wind and the button's light.
public class PlatformTests : Level
{
	[Fact]
	public void Bridge_drops_after_the_button_and_lands_with_one_sound()
	{
		Sounds();
		GameObject bridge = Obj();
		bridge.AddComponent<Bajar_puente>().limite = -3;
		// Nothing moves before boton is set.
		Run(0.2f);
		Near(0, At(bridge).y);
		MovAcelerometro.boton = true;
		Run(0.2f);
		// 0.2 s after boton the bridge is expected near -1.44. One second later it must have
		// stopped between -3.16 and limite -3.
		Near(-1.44f, At(bridge).y);
		Run(1);
		Assert.InRange(At(bridge).y, -3.16f, -3);
		// A single ostion shows that the landing sound does not repeat while the bridge rests.
		Assert.Equal(1, Played("ostion"));
	}

	[Fact]
	public void Level_8_floor_falls_after_the_second_press_and_crushes_what_it_should()
	{
		Sounds();
		GameObject floor = Obj();
		floor.AddComponent<Caida_piso_nivel8>().limite = -3;
		GameObject crushed = Obj();
		crushed.AddComponent<Maklag_aplastado_nivel8>();
		GameObject drone = Obj(x: 10, size: 1);
		drone.AddComponent<Aplastar_dron_nivel8>();
		GameObject other = Obj(x: 20, size: 1, trigger: true);
		other.AddComponent<Other_maklag_aplastado_nivel8>();
		GameObject button = Obj(x: 30, size: 1);
		button.AddComponent<Boton_destroy_script_level8>();
		Step();
		// boton is raised before each of three frames. Over the next 1.4 s the floor must stay at
		// 0, the crushed object must live and the drone must keep its tag. By 1.6 s the floor is
		// falling, crushed is gone and the drone is tagged Trap.
		MovAcelerometro.boton = true;
		Step();
		MovAcelerometro.boton = true;
		Step();
		MovAcelerometro.boton = true;
		Step();
		Run(1.4f);
		Assert.True(At(floor).y == 0 && crushed && drone.tag != "Trap");
		Run(0.2f);
		Assert.True(At(floor).y < 0 && !crushed && drone.tag == "Trap");
		Run(0.5f);
		Assert.InRange(At(floor).y, -3.24f, -3);
		Assert.Equal(1, Played("ostion"));
		// The drone, now tagged Trap, is moved onto the trigger box holding
		// Other_maklag_aplastado_nivel8, which is expected to be destroyed.
		drone.transform.position = other.transform.position;
		Step();
		Assert.True(!other);
		// A Player box at x 30 overlaps the button, which is expected to be removed.
		Obj("Player", 30, size: 1);
		Step();
		Assert.True(!button);
	}

	[Fact]
	public void Level_1_lift_lowers_for_G88_and_rides_up_with_it()
	{
		GameObject lift = Obj();
		lift.AddComponent<Plataforma01>();
		GameObject g88 = Obj("G88", size: 1);
		Movimiento01G88 walk = g88.AddComponent<Movimiento01G88>();
		walk.g88_animator = g88.AddComponent<Animator>();
		Step();
		MovAcelerometro.boton = true;
		// After 15 s the lift is expected near y 7.8, with G88 on it near y 9.5 and x 28.8.
		Run(15);
		Near(7.8f, At(lift).y, 0.1f);
		Near(9.5f, At(g88).y, 0.1f);
		Near(28.8f, g88.transform.position.x, 0.1f);
		Pass_level_script.G88_end = false;
		// An Obstacle trigger at G88's final spot must destroy G88 and set G88_end, which was
		// cleared first so the test can see it being set.
		Obj("Obstacle", 28.8f, 9.5f, size: 1, trigger: true);
		Step();
		Assert.True(!g88 && Pass_level_script.G88_end);
		g88 = Obj("G88", size: 1);
		g88.AddComponent<Movimiento01G88>().g88_animator = g88.AddComponent<Animator>();
		// A fresh G88 meeting an Enemy trigger at the origin must also be destroyed.
		Obj("Enemy", size: 1, trigger: true);
		Step();
		Assert.True(!g88);
	}

	[Fact]
	public void Sliding_bridge_slides_past_limite_with_one_platform_sound()
	{
		Sounds();
		GameObject bridge = Obj(x: 20);
		bridge.AddComponent<Script_puente_corredizo>();
		Step();
		MovAcelerometro.boton = true;
		Run(0.5f);
		// Starting at x 20, the bridge is expected to end between 18.66 and 18.9 within half a
		// second, with the platform sound played once.
		Assert.InRange(bridge.transform.position.x, 18.66f, 18.9f);
		Assert.Equal(1, Played("plataforma"));
	}

	[Fact]
	public void Tilt_platform_follows_Eolos_tilt_only_while_the_Player_is_on_it()
	{
		MovAcelerometro eolo = Eolo();
		GameObject platform = Obj(size: 100, trigger: true);
		ParticleEmitter sparks = platform.AddComponent<ParticleEmitter>();
		platform.AddComponent<Plataforma_corrediza>();
		// With a 0.2 x tilt and Eolo inside the 100-unit trigger, the platform should reach x 5.73
		// in one second. The sparks must be on and bool_plataforma, cleared just before, must be
		// set again.
		Input.acceleration = new Vector3(0.2f, -2 / 3f, 0);
		Music_script.bool_plataforma = false;
		Run(1);
		Near(5.73f, platform.transform.position.x);
		Assert.True(sparks.emit && Music_script.bool_plataforma);
		// At x 500 Eolo is outside the trigger: the platform must hold 5.73, and both sparks and
		// the flag must turn off.
		eolo.transform.position = new Vector3(500, 0, 0);
		Run(0.5f);
		Near(5.73f, platform.transform.position.x);
		Assert.False(sparks.emit || Music_script.bool_plataforma);
	}

	[Fact]
	public void Two_switch_platform_follows_the_last_switch_while_the_Player_is_in_its_zone()
	{
		GameObject platform = Obj(size: 20, trigger: true);
		Plataforma_Obvalio obvalio = platform.AddComponent<Plataforma_Obvalio>();
		// limiteA and limiteB bound the platform's travel. The sensor carrying activar is moved
		// onto activadorB at x 40 and activadorA at x 50 to work each switch.
		obvalio.limiteA = -2;
		obvalio.limiteB = 2;
		activar2 zone = Obj(x: 100, size: 1, trigger: true).AddComponent<activar2>();
		GameObject player = Obj("Player", size: 0.5f);
		GameObject sensor = Obj(x: 30, size: 1);
		sensor.AddComponent<Scripts_activar_plataformas_1>();
		activar seen = sensor.AddComponent<activar>();
		Obj("activadorB", x: 40, size: 1, trigger: true);
		Obj("activadorA", x: 50, size: 1, trigger: true);
		Step();
		sensor.transform.position = new Vector3(40, 0, 0);
		Run(1);
		Assert.InRange(At(platform).y, -2.1f, -2);
		Assert.True(seen.activar2 && !seen.activar1);
		sensor.transform.position = new Vector3(50, 0, 0);
		Run(1.5f);
		Assert.InRange(At(platform).y, 2, 2.1f);
		Assert.True(seen.activar1);
		// With the Player in the activar2 zone at x 100, activar_2 is set and casos_plataforma1
		// becomes 0. After that, going back to switch B must leave the platform at the top.
		player.transform.position = new Vector3(100, 0, 0);
		Run(0.1f);
		Assert.True(zone.activar_2 && Plataforma_Obvalio.casos_plataforma1 == 0);
		sensor.transform.position = new Vector3(40, 0, 0);
		Run(0.5f);
		Assert.InRange(At(platform).y, 2, 2.1f);
	}

	[Fact]
	public void Metal_platform_moves_down_once_activated_and_stops_at_minus_4_61()
	{
		GameObject platform = Obj();
		movplatform metal = platform.AddComponent<movplatform>();
		Run(0.2f);
		Near(0, At(platform).y);
		// The platform stays at 0 until activar is set. It is then near -1.8 after 0.2 s and
		// stopped between -4.8 and -4.6 one second later.
		metal.activar = true;
		Run(0.2f);
		Near(-1.8f, At(platform).y);
		Run(1);
		Assert.InRange(At(platform).y, -4.8f, -4.6f);
	}

	[Fact]
	public void Circular_platform_starts_one_way_with_button_A_and_the_other_with_B()
	{
		GameObject platform = Obj();
		Animator animator = platform.AddComponent<Animator>();
		platform.AddComponent<Script_plataforma_circular>();
		Obj(x: 10, size: 1).AddComponent<Script_activar_plataforma_circular_A>();
		Obj(x: 20, size: 1).AddComponent<Script_activar_plataforma_circular_B>();
		GameObject maklag = Obj("activadorA", x: 30, size: 1);
		Step();
		Assert.False(animator.enabled);
		// The animator stays off until an activadorA object touches button A, which enables it
		// with Ida_vuelta false. Retagged activadorB on button B, the same object sets Ida_vuelta
		// true.
		maklag.transform.position = new Vector3(10, 0, 0);
		Step();
		Assert.True(animator.enabled && !animator.GetBool("Ida_vuelta"));
		maklag.tag = "activadorB";
		maklag.transform.position = new Vector3(20, 0, 0);
		Step();
		Assert.True(animator.GetBool("Ida_vuelta"));
	}

	[Fact]
	public void Wind_starts_with_the_button_and_the_buttons_light_blinks_each_second()
	{
		GameObject fan = Obj();
		ParticleEmitter wind = fan.AddComponent<ParticleEmitter>();
		fan.AddComponent<Effect_level06>();
		GameObject lamp = Obj();
		Light light = lamp.AddComponent<Light>();
		lamp.AddComponent<Intermitent_light_script>().intermitente = light;
		// Wind and light stay off until boton is set. At 1.5 s the wind emits and the light is on;
		// one second later the light is off.
		Run(0.5f);
		Assert.False(wind.emit || light.enabled);
		MovAcelerometro.boton = true;
		Run(1);
		Assert.True(wind.emit && light.enabled);
		Run(1);
		Assert.False(light.enabled);
	}
}
