using UnityEngine;
using Xunit;

public class RobotTests : Level
{
	[Fact]
	public void G88_walks_on_ground_and_stops_with_Caida_off_it()
	{
		Robot_movimiento robot = G88(out GameObject ground);
		Run(1);
		Near(3, robot.transform.position.x);
		Assert.False(robot.G88_controler.GetBool("Caida"));
		ground.transform.position = new Vector3(0, -40, 0);
		Run(0.5f);
		Near(3, robot.transform.position.x);
		Assert.True(robot.G88_controler.GetBool("Caida"));
	}
}
