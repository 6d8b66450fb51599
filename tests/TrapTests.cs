/*
 * Checks mines, the missile, the level 17 larvae and the level 7 falling pieces by placing tagged
 * boxes, moving them into contact and running Engine for set times. Each effect script sits beside
 * a ParticleEmitter whose emit flag shows when its blast or burst is running. Static values such
 * as num_minas, larvas_destroy, larvas_level17 and numbichos carry state between scripts, and some
 * tests clear them first.
 */
using UnityEngine;
using Xunit;

// Mines, missiles, larvae and the level 7 rain.
public class TrapTests : Level
{
	[Fact]
	public void A_mine_lights_blows_up_at_1_5_s_and_at_2_s_reloads_with_G88_in_its_radius()
	{
		Sounds();
		// light_mina has no components; the test only checks whether it is active.
		GameObject light = new GameObject("light_mina");
		GameObject fx = Obj();
		ParticleEmitter blast = fx.AddComponent<ParticleEmitter>();
		fx.AddComponent<MinaFX_script>();
		Obj("Mina", x: 5, size: 2, trigger: true).AddComponent<Script_mina>();
		GameObject g88 = Obj(size: 1);
		g88.AddComponent<Script_pisar_mina>();
		Step();
		Assert.False(light.activeSelf);
		// Stepped on at the start, the mine is lit with one mine counted after 0.2 s. It explodes
		// by 1.6 s while G88 still lives, and by 2.1 s G88, still inside its 2-unit box, is
		// destroyed.
		g88.transform.position = new Vector3(5, 0, 0);
		Run(0.2f);
		Assert.True(light.activeSelf && Script_pisar_mina.num_minas == 1 && !blast.emit);
		Run(1.4f);
		Assert.True(blast.emit && g88);
		Assert.Equal(1, Played("explosion"));
		Run(0.5f);
		Assert.True(!g88);
	}

	[Fact]
	public void Mine_2_going_off_with_G88_out_of_its_radius_only_removes_itself_and_kills_the_larvae()
	{
		// larvas_destroy is static, so it is cleared before the test rather than left from a
		// previous one.
		Script_larvas_mueren_nivel17.larvas_destroy = false;
		new GameObject("light_mina2");
		GameObject fx = Obj();
		ParticleEmitter blast = fx.AddComponent<ParticleEmitter>();
		fx.AddComponent<MinaFX2_script>();
		GameObject mine = Obj("Mina", size: 2, trigger: true);
		mine.AddComponent<Script_mina_2>();
		GameObject larva = Obj(x: 50);
		larva.AddComponent<script_larvas_explode_nivel17>();
		GameObject g88 = Obj(size: 1);
		g88.AddComponent<Script_pisar_mina>();
		Run(0.1f);
		// G88 moves to x 20, outside the mine's box, before the blast. By 2.2 s the mine and the
		// larva at x 50 are gone, but G88 remains.
		g88.transform.position = new Vector3(20, 0, 0);
		Run(1.5f);
		Assert.True(blast.emit && mine && larva);
		Run(0.6f);
		Assert.True(!mine && !larva && g88);
	}

	[Fact]
	public void The_second_press_launches_the_missile_which_blows_up_on_an_Enemy_with_the_larva()
	{
		Sounds();
		Obj("Player", x: 100);
		GameObject fx = Obj();
		ParticleEmitter blast = fx.AddComponent<ParticleEmitter>();
		fx.AddComponent<MisilFX_script>();
		GameObject missile = Obj(size: 1, trigger: true);
		missile.AddComponent<Script_lanzar_misil>();
		GameObject button = Obj(x: 50, size: 1);
		button.AddComponent<Script_activar_misil>();
		GameObject larva = Obj(x: 60);
		larva.AddComponent<Script_larva_vs_misil>();
		Step();
		// After the first boton the button keeps its Boton tag and the missile stays at z 0. The
		// second boton launches it to z 15 within half a second, with one launch sound.
		MovAcelerometro.boton = true;
		Step();
		Assert.True(button.tag == "Boton" && missile.transform.position.z == 0);
		MovAcelerometro.boton = true;
		Run(0.5f);
		Near(15, missile.transform.position.z);
		Assert.Equal(1, Played("lanzamiento"));
		// An Enemy just ahead at z 15.5 must destroy the missile and the larva and play the
		// explosion once.
		Obj("Enemy", z: 15.5f, size: 1);
		Run(0.1f);
		Assert.True(!missile && !larva && blast.emit);
		Assert.Equal(1, Played("explosion"));
		GameObject falling = Obj();
		// A separate falling missile with limite2 -3 is near -2.24 after 0.1 s and destroyed by
		// 0.2 s, adding a second explosion.
		falling.AddComponent<script_misil_nivel17>().limite2 = -3;
		MovAcelerometro.boton = true;
		Run(0.1f);
		Near(-2.24f, falling.transform.position.y);
		Run(0.1f);
		Assert.True(!falling);
		Assert.Equal(2, Played("explosion"));
	}

	[Fact]
	public void A_Distraer_in_the_larva_zone_kills_the_larvae_with_a_1_s_burst()
	{
		Script_mina_2.larvas_level17 = false;
		GameObject fx = Obj();
		ParticleEmitter burst = fx.AddComponent<ParticleEmitter>();
		fx.AddComponent<LarvaFX_script>();
		Obj(size: 4, trigger: true).AddComponent<Script_larvas_mueren_nivel17>();
		GameObject larva = Obj(x: 50);
		larva.AddComponent<script_larvas_explode_nivel17>();
		Run(0.1f);
		Assert.True(larva && !burst.emit);
		// A Distraer box inside the 4-unit zone must destroy the larva at x 50 and start the
		// burst, which ends one second later.
		Obj("Distraer", size: 1);
		Run(0.1f);
		Assert.True(!larva && burst.emit);
		Run(1);
		Assert.False(burst.emit);
	}

	[Fact]
	public void Level_7_trigger_counts_Coins_and_drops_the_matching_piece_which_vanishes_on_ground()
	{
		Obj(size: 1, trigger: true).AddComponent<Activation_trigger_level7>();
		GameObject coin = Obj("Coin", x: 10, size: 1);
		Rigidbody Piece<T>(float x) where T : MonoBehaviour, new()
		{
			// Each piece starts kinematic and has a Renderer, so the test can see it being
			// released and hidden.
			GameObject piece = Obj(x: x, size: 1);
			piece.AddComponent<Renderer>();
			Rigidbody body = piece.AddComponent<Rigidbody>();
			body.isKinematic = true;
			piece.AddComponent<T>();
			return body;
		}
		Rigidbody[] pieces = { Piece<Lluvia_maklag_nivel7>(20), Piece<Lluvia_maklag_nivel7_1>(30), Piece<Lluvia_maklag_nivel_7_2>(40), Piece<Lluvia_maklag_nivel_7_3>(50) };
		Step();
		// Each pass moves the Coin into the trigger and back out again. numbichos rises by one,
		// and only the pieces up to index n are released, with the newest falling. After the
		// second pass, for example, pieces 0 and 1 are free while 2 and 3 are still kinematic.
		for (int n = 0; n < 4; n++)
		{
			coin.transform.position = new Vector3(0, 0, 0);
			Run(0.1f);
			coin.transform.position = new Vector3(10, 0, 0);
			Step();
			Assert.Equal(n + 1, Activation_trigger_level7.numbichos);
			for (int i = 0; i < 4; i++) Assert.Equal(i > n, pieces[i].isKinematic);
			Assert.True(pieces[n].velocity.y < 0);
		}
		GameObject first = pieces[0].gameObject;
		// A ground-tagged trigger at x 20 touches the first piece, which must end up destroyed,
		// untagged and with its renderer off.
		Obj("ground", x: 20, size: 1, trigger: true);
		Step();
		Assert.True(!first && first.tag == "Untagged" && !first.renderer.enabled);
	}
}
