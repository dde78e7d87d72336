// Stand-in for the game's own arcade server (the address the arcade scripts ask, ".../headshot/v1/arcade/"), reached through the UnityWebRequest stand-in with no network. It answers init, rank, world_rank, record, reward_day and reward_season in the form the scripts parse, from the plays it was sent. Its seasons last 7 days from its first request, each playing the next weapon type (0 pistol, 1 shotgun, 2 rifle, 3 sniper); its days are the 24 hours from that start. 7 plays in a day make the day reward ready, once that day; a play in the season before makes the season reward ready, once that season. Its records are kept in memory, and between runs in the file the host names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace ArcadeServer
{
	public static class Server
	{
		public const string Address = "https://game-api.example/headshot/v1/arcade/";
		const int SeasonDays = 7;
		const int WeaponTypes = 4;
		const int DailyPlays = 7;
		const int PageSize = 50;

		public class Play
		{
			public string uuid;
			public string nickname;
			public int character;
			public int grade;
			public int weapon;
			public int score;
			public int day;
		}

		// What the server keeps: the host loads and saves it (a file beside the save), tests keep it in memory.
		public class Records
		{
			public DateTime start;
			public List<Play> plays = new List<Play>();
			// "day N uuid" and "season N uuid": the rewards taken.
			public List<string> rewardsTaken = new List<string>();
		}

		public static Records records = new Records();

		// The server's clock (UTC); a test may set its own.
		public static Func<DateTime> Clock = () => DateTime.UtcNow;

		// The answer to a GET of that url: null when it is not one of this server's requests.
		public static string Answer(string url)
		{
			if (!url.StartsWith(Address)) return null;
			string[] parts = url.Substring(Address.Length).Split('?');
			Dictionary<string, string> query = parts.Length < 2 ? new Dictionary<string, string>() : parts[1].Split('&').Select(p => p.Split('=')).ToDictionary(p => p[0], p => Uri.UnescapeDataString(p.Length > 1 ? p[1] : ""));
			string uuid = query.ContainsKey("uuid") ? query["uuid"] : "";
			DateTime now = Clock();
			if (records.start == default(DateTime)) records.start = now;
			TimeSpan elapsed = now - records.start;
			int day = (int)Math.Floor(elapsed.TotalDays);
			int round = Round(day);
			switch (parts[0])
			{
				case "init":
					return Json(new
					{
						status = "success",
						season = new { round, second = (long)(TimeSpan.FromDays(round * SeasonDays) - elapsed).TotalSeconds },
						reward_season = new { status = SeasonReward(uuid, round) },
						reward_day = new { status = DayReward(uuid, day), count = Math.Min(PlaysOn(uuid, day), DailyPlays) },
						weapon = (round - 1) % WeaponTypes,
					});
				case "rank":
					return Ranking(records.plays.Where(p => Round(p.day) == round), uuid, Page(query));
				case "world_rank":
					return Ranking(records.plays.Where(p => p.weapon.ToString() == query["weapon"]), uuid, Page(query));
				case "record":
					records.plays.Add(new Play { uuid = uuid, nickname = query["nickname"], character = int.Parse(query["character"]), grade = int.Parse(query["grade"]), weapon = int.Parse(query["weapon"]), score = int.Parse(query["score"]), day = day });
					return Json(new { status = "success" });
				case "reward_day":
					return Take(DayReward(uuid, day), "day " + day + " " + uuid);
				case "reward_season":
					return Take(SeasonReward(uuid, round), "season " + round + " " + uuid);
			}
			return null;
		}

		static int Round(int day) { return (int)Math.Floor(day / (double)SeasonDays) + 1; }

		static int Page(Dictionary<string, string> query) { return query.ContainsKey("page") ? int.Parse(query["page"]) : 1; }

		static int PlaysOn(string uuid, int day) { return records.plays.Count(p => p.uuid == uuid && p.day == day); }

		static string DayReward(string uuid, int day)
		{
			if (records.rewardsTaken.Contains("day " + day + " " + uuid)) return "complete";
			return PlaysOn(uuid, day) >= DailyPlays ? "ready" : "none";
		}

		static string SeasonReward(string uuid, int round)
		{
			if (records.rewardsTaken.Contains("season " + round + " " + uuid)) return "complete";
			return records.plays.Any(p => p.uuid == uuid && Round(p.day) == round - 1) ? "ready" : "none";
		}

		static string Take(string state, string reward)
		{
			if (state != "ready") return Json(new { status = "fail" });
			records.rewardsTaken.Add(reward);
			return Json(new { status = "success" });
		}

		// Each player's best play among these, best first.
		static string Ranking(IEnumerable<Play> plays, string uuid, int page)
		{
			var ranked = plays.GroupBy(p => p.uuid).Select(g => g.OrderByDescending(p => p.score).First()).OrderByDescending(p => p.score)
				.Select((p, i) => new { p.uuid, line = new { rank = i + 1, p.character, p.grade, p.nickname, p.score } }).ToList();
			var player = ranked.FirstOrDefault(r => r.uuid == uuid);
			return Json(new { status = "success", total = ranked.Skip((page - 1) * PageSize).Take(PageSize).Select(r => r.line), player = player == null ? null : player.line });
		}

		static string Json(object value) { return JsonSerializer.Serialize(value); }
	}
}
