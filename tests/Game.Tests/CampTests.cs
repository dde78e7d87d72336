using Host;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

namespace Game.Tests
{
	public class CampTests
	{
		readonly ITestOutputHelper output;
		public CampTests(ITestOutputHelper output) { this.output = output; }

		// Two survivors recruited through World's own calls, then the title's start goes to the lobby.
		public static Player Lobby()
		{
			Player player = Play.Fresh();
			Singleton<World>.Instance.AddNewPlayer(0, 1);
			Singleton<World>.Instance.AddNewPlayer(2, 1);
			Singleton<World>.Instance.SaveData();
			player.Run("click CtrStartScene.ClickStart");
			return player;
		}

		[Fact]
		public void Explore()
		{
			var err = new System.IO.StringWriter(); System.Console.SetError(err);
			var player = Lobby();
			output.WriteLine(player.Run("scene"));
			output.WriteLine(player.Run("click LobbyController.OpenAgit"));
			var w = Singleton<World>.Instance; w.exp = 1000; w.countParts = 1000; w.countWood = 1000;
			output.WriteLine(player.Run("click CtrCampManages.SeletTap 1"));
			foreach (var c in new[] { "CampMgr_SurvivorDetail_Player", "CtrPlayerDetail_LevelUp", "CtrPlayerDetail_Info", "CtrPlayerDetail_Skill", "CampMgr_Survivor_SlotMgr", "CtrCampTopbar", "CampMgr_SurvivorResourceInfo" })
				output.WriteLine(player.Run("show " + c));
			output.WriteLine(player.Run("click CtrPlayerDetail_LevelUp.ClickPlayerLevelUp"));
			output.WriteLine(player.Run("click CtrPlayerDetail_LevelUp.ClickWeaponLevelUp"));
			output.WriteLine(w.exp + " " + w.countParts + " " + w.listPlayer[0].playerLevel + " " + w.listPlayer[0].playerWeaponLevel);
			output.WriteLine(player.Run("show CtrPlayerDetail_LevelUp"));
			output.WriteLine(player.Run("click CampMgr_Survivor_SlotMgr.CheckItem 1"));
			output.WriteLine(player.Run("click CampMgr_SurvivorDetail_Player.ClickLeader"));
			output.WriteLine(w.indexPlayer + " ");
			output.WriteLine(player.Run("show CampMgr_SurvivorDetail_Player"));
			output.WriteLine(player.Run("click CampManageSurvivor.ClickUpgrade"));
			output.WriteLine(player.Run("show CampMgr_SurvivorUpgrade"));
			output.WriteLine(player.Run("click CampManageSurvivor.ClickBackSuvivor"));
			output.WriteLine(player.Run("click CampMgr_SurvivorDetail_Player.ClickExile"));
			output.WriteLine(player.Run("show PopupPlayerExile"));
			output.WriteLine(player.Run("click PopupPlayerExile.ClickExile"));
			output.WriteLine(w.listPlayer.Count + " " + w.exp);
			foreach (string line in err.ToString().Split('\n')) if (line.Contains("xception") || line.Contains("rror") || line.Contains(" at ")) output.WriteLine(line);
		}
	}
}
