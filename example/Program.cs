using System;
using System.Globalization;

// The host's part: builds the scene, lets it start, then reads taps and waits from standard input.
using (Scene scene = new Scene())
{
	scene.Wait(0.1f);
	Console.WriteLine(scene.Screen());
	string line;
	while ((line = Console.ReadLine()) != null)
	{
		if (line.StartsWith("wait "))
			scene.Wait(float.Parse(line.Substring(5), CultureInfo.InvariantCulture));
		else
			scene.Tap(line.Trim());
		Console.WriteLine(scene.Screen());
	}
}
