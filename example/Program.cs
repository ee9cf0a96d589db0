// Starts the game without the engine: loads the scene, then takes one command a line from standard
// input, in place of the mouse and keyboard, until the input ends.
using System;
using System.Globalization;

public static class Program
{
	public static void Main()
	{
		Scene.Load();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Trim().Split(' ', 2);
			string argument = words.Length > 1 ? words[1] : "";
			try
			{
				switch (words[0])
				{
					case "click":
						if (!Scene.Click(argument)) Console.WriteLine("no object named " + argument);
						break;
					case "key":
						Scene.Key(argument);
						break;
					case "wait":
						Scene.Wait(float.Parse(argument, CultureInfo.InvariantCulture));
						break;
					case "show":
						Console.WriteLine(Scene.Show(argument) ?? "no object named " + argument);
						break;
					case "":
						break;
					default:
						Console.WriteLine("unknown command: " + line);
						break;
				}
			}
			catch (Exception e)
			{
				// The engine logs a script's error and goes on; so does this.
				Console.WriteLine("error: " + e.GetType().Name + ": " + e.Message);
			}
		}
	}
}
