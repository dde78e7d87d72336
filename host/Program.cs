// The start: plays the Unity player's part. Loads the saved PlayerPrefs and the servers' records, builds "StartScene", runs frames and reads commands from standard input.
using System;
using System.IO;

namespace Host
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			string prefs = Environment.GetEnvironmentVariable("GAME_PREFS") ?? "save.prefs.json";
			string folder = Path.GetDirectoryName(Path.GetFullPath(prefs));
			string server = Environment.GetEnvironmentVariable("GAME_SERVER") ?? Path.Combine(folder, "save.server.json");
			Player player = new Player(prefs, server, Path.Combine(folder, "service.json"));
			player.Start();
			string line;
			while (!player.Quitted && (line = Console.ReadLine()) != null)
			{
				if (line.Trim().Length == 0) continue;
				Console.WriteLine("> " + line);
				Console.Write(player.Run(line));
			}
			if (!player.Quitted) player.Quit();
			return 0;
		}
	}
}
