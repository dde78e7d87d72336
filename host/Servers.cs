// The servers' records kept between runs: the PlayNANOO stand-in's (postbox, storage) and the arcade server stand-in's (plays, rewards taken), in one file beside the save.
using System.IO;
using System.Text.Json;

namespace Host
{
	public static class Servers
	{
		class Records
		{
			public PlayNANOO.Plugin.Records PlayNANOO = new PlayNANOO.Plugin.Records();
			public ArcadeServer.Server.Records Arcade = new ArcadeServer.Server.Records();
		}

		static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

		public static void LoadFrom(string path)
		{
			Records records = File.Exists(path) ? JsonSerializer.Deserialize<Records>(File.ReadAllText(path), options) : new Records();
			PlayNANOO.Plugin.records = records.PlayNANOO;
			ArcadeServer.Server.records = records.Arcade;
		}

		public static void SaveTo(string path)
		{
			File.WriteAllText(path, JsonSerializer.Serialize(new Records { PlayNANOO = PlayNANOO.Plugin.records, Arcade = ArcadeServer.Server.records }, options));
		}

		// Both servers forget everything (a new player's first start, in tests).
		public static void Clear()
		{
			PlayNANOO.Plugin.records = new PlayNANOO.Plugin.Records();
			ArcadeServer.Server.records = new ArcadeServer.Server.Records();
		}
	}
}
