// The host's part of the Unity player, played from a console: names the script each scene holds,
// starts the first scene (or the one named on the command line), reads one command a line and
// prints what the screen shows. Commands: key NAME, click X Y, rclick X Y, wait N, until TEXT, show.
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	public static void Scenes()
	{
		Player.Scenes["GameStart"] = typeof(GameStart);
		Player.Scenes["levelMenu"] = typeof(GameMenu);
		Player.Scenes["levelArena"] = typeof(GameArena);
		Player.Scenes["GameCampaign"] = typeof(GameCampaign);
	}

	public static void Main(string[] args)
	{
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Scenes();
		string scene = "GameStart";
		int seed = Environment.TickCount;
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--seed") seed = int.Parse(args[++i]);
			else if (args[i] == "--screen")
			{
				string[] size = args[++i].Split('x');
				Screen.width = int.Parse(size[0]);
				Screen.height = int.Parse(size[1]);
			}
			else scene = args[i];
		}
		Player.Begin(scene, seed);
		string line;
		while (!Player.Quitted && (line = Console.ReadLine()) != null)
		{
			string[] words = line.Trim().Split(' ', 2);
			switch (words[0])
			{
				case "key": Player.Key(words[1]); break;
				case "click":
				case "rclick":
					string[] xy = words[1].Split(' ');
					Player.Click(float.Parse(xy[0]), float.Parse(xy[1]), words[0] == "click" ? 0 : 1);
					break;
				case "wait": Player.Wait(int.Parse(words[1])); break;
				case "until": if (!Player.Until(words[1])) Console.WriteLine("not shown: " + words[1]); break;
				case "show": Console.Write(Player.Show()); break;
				case "": break;
				default: Console.WriteLine("unknown command: " + line); break;
			}
		}
		Console.WriteLine("scene " + Player.Scene + ", " + Player.Exceptions + " script exceptions");
	}
}
