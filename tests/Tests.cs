/*
 * Tests run scripts through Frame, which sends Start and then Update to each once, like one engine
 * frame; inputs are set beforehand on the static Input fields, which persist between tests.
 */
using UnityEngine;
using Xunit;

public class Tests
{
	static void Frame(params Component[] scripts)
	{
		// Every script gets Start before any gets Update, as in Program.
		foreach (var script in scripts) script.SendMessage("Start");
		foreach (var script in scripts) script.SendMessage("Update");
	}

	[Fact]
	public void ControllersMoveByTheAxes()
	{
		var controller = new Controller();
		var player = new PlayerController();
		// Input is static, so the axes are set explicitly rather than relying on their starting
		// values.
		Input.horizontal = Input.vertical = 1;
		Frame(controller, player);
		Assert.Equal(new Vector3(0.5f, 0, 0.5f), controller.transform.position);
		Assert.Equal(new Vector3(0.3f, 0, 0.3f), player.transform.position);
	}

	[Theory]
	[InlineData(true, 1)]
	[InlineData(false, 4)]
	public void CameraFollowsTheTarget(bool smooth, float x)
	{
		var camera = new SmoothFollow { target = new Transform { position = new Vector3(4, 0, 30) }, smoothFollow = smooth };
		camera.transform.position = new Vector3(0, 5, 0);
		Frame(camera);
		Assert.Equal(new Vector3(x, 5, 2 * x), camera.transform.position);
	}

	[Fact]
	public void EscapeHeldQuits()
	{
		var escCode = new EscCode();
		Input.escape = false;
		Frame(escCode);
		// Application.quit is static and is not reset here, so this holds only while nothing
		// earlier has quit.
		Assert.False(Application.quit);
		Input.escape = true;
		Frame(escCode);
		Assert.True(Application.quit);
	}
}
