using UnityEngine;
using Xunit;

// The ball prototype. On the 800 x 1200 screen its buttons are 66.7 wide and 150 high.
public class BallTests : Level
{
	[Fact]
	public void Ball_moves_by_keys_and_held_buttons_jumps_and_walls_block_it()
	{
		Obj(y: -10, size: 19, layer: "Ground");
		GameObject ball = Obj();
		Cont_Per control = ball.AddComponent<Cont_Per>();
		control.mainSkin = new GUISkin();
		control.groundCheck = Child(ball, 0, -1);
		control.LeftCheck = Child(ball, -1, 0);
		control.RightCheck = Child(ball, 1, 0);
		Rigidbody body = ball.AddComponent<Rigidbody>();
		Input.Hold("d");
		Run(1);
		Input.Release("d");
		// Holding d for 1 s moves the ball 3, so keys move it 3 units a second.
		Near(3, ball.transform.position.x);
		Press("w");
		Step();
		Near(4, body.velocity.y);
		// Holding the on-screen button for 1 s takes the ball from 3 to 3.6, which is 0.6 a
		// second.
		GUI.Hold(480, 1160);
		Run(1);
		GUI.Release();
		Step();
		Near(3.6f, ball.transform.position.x, 0.02f);
		// This block spans 4.1 to 5.1 and holds RightCheck, 1 right of the ball at 3.6, so holding
		// d leaves the ball where it is.
		Obj(x: 4.6f, size: 1, layer: "Ground");
		Input.Hold("d");
		Run(0.5f);
		Near(3.6f, ball.transform.position.x, 0.02f);
		Input.Release("d");
		Input.Hold("a");
		Run(0.5f);
		// Going left is not blocked: 0.5 s at 3 a second takes the ball from 3.6 to 2.1.
		Near(2.1f, ball.transform.position.x, 0.02f);
	}

	[Fact]
	public void Ball_takes_each_Coin_once_loses_a_life_to_a_Trap_or_an_Enemy_and_the_texts_show_both()
	{
		// These counts are static and carry over between tests, so they are set first.
		MostrarPuntuacion.Points = 0;
		MostrarVida.Vidas = 10;
		GameObject ball = Obj(size: 1);
		ball.AddComponent<ControllerNoRigidBody>().groundCheck = Child(ball, 0, -1);
		GameObject coin = Obj("Coin", x: 10, size: 1, trigger: true);
		coin.AddComponent<Renderer>();
		coin.AddComponent<CoinManual>();
		GUIText points = Obj().AddComponent<GUIText>();
		points.gameObject.AddComponent<MostrarPuntuacion>();
		GUIText lives = Obj().AddComponent<GUIText>();
		lives.gameObject.AddComponent<MostrarVida>();
		Obj("Trap", x: 20, size: 1);
		Obj("Enemy", x: 30, size: 1);
		// The second visit to x 10 finds the coin already taken, so points stay at 10. Trap and
		// Enemy cost one life each, taking 10 to 8.
		foreach (float x in new float[] { 10, 0, 10, 20, 30 })
		{
			ball.transform.position = new Vector3(x, 0, 0);
			Step();
		}
		Assert.True(!coin.renderer.enabled && coin.tag == "Untagged" && !coin.GetComponent<CoinManual>());
		Assert.Equal("Puntuacion: 10", points.text);
		Assert.Equal("Vidas: 8", lives.text);
	}

	[Fact]
	public void Enemy_bobs_QUIT_loads_index_1_and_the_platform_button_turns_from_red_to_green()
	{
		GameObject enemy = Obj();
		enemy.AddComponent<EnemyManual>();
		GameObject button = Obj(x: 10, size: 1);
		button.AddComponent<Renderer>();
		button.AddComponent<BotonPlataforma01>();
		Run(0.5f);
		Near(0.25f, enemy.transform.position.y, 0.01f);
		Assert.Equal("Rojo", button.renderer.material.mainTexture.name);
		Run(0.5f);
		Near(0.16f, enemy.transform.position.y, 0.01f);
		Obj(x: 10, size: 1);
		Step();
		Assert.True(BotonPlataforma01.OnPlataforma1);
		Assert.Equal("Verde", button.renderer.material.mainTexture.name);
		GameObject ball = Obj();
		ControladorPersonajeBotones control = ball.AddComponent<ControladorPersonajeBotones>();
		control.mainSkin = new GUISkin();
		control.groundCheck = Child(ball, 0, -1);
		Input.Hold("d");
		Run(1);
		Input.Release("d");
		GUI.Hold(480, 1160);
		Run(1);
		GUI.Release();
		Step();
		Near(1.2f, ball.transform.position.x, 0.02f);
		Click(610, 110);
		Assert.Equal(1, Application.loadedLevel);
	}
}
