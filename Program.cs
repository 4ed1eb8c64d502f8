// Does the engine's part.
using UnityEngine;

// Drives the scripts as a text game loop: Start once, then for each input line set Input, send
// Update to all and print three positions.
var controller = new Controller();
var player = new PlayerController();
var camera = new SmoothFollow { target = player.transform };
Component[] scene = { controller, player, camera, new EscCode() };
foreach (var script in scene) script.SendMessage("Start");
while (!Application.quit && System.Console.ReadLine() is string line)
{
	// Anything but two space-separated floats, such as "esc", zeroes both axes.
	if (line.Split(' ') is not [var h, var v] || !float.TryParse(h, out Input.horizontal) || !float.TryParse(v, out Input.vertical))
		Input.horizontal = Input.vertical = 0;
	Input.escape = line == "esc";
	foreach (var script in scene) script.SendMessage("Update");
	System.Console.WriteLine($"{controller.transform.position} {player.transform.position} {camera.transform.position}");
}
