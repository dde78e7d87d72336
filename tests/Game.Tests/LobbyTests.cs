/*
 * Tests the lobby from Play.NewGame: its counters against World, a day jump raising the day and
 * group level, water running out into a warning and then defeat, buff timers, a quit and restart,
 * and a data reset. PassDays calls World's day-end step directly, which changes World without
 * touching the panels. A following "ClickIncreaseDay 0" adds no day but makes the lobby refresh
 * and show the result.
 */
using System.Linq;
using Google2u;
using Host;
using Xunit;

namespace Game.Tests
{
	public class LobbyTests
	{
		// Days pass as a search's end passes them: each survivor eats and drinks, the farm and well add.
		static void PassDays(int days)
		{
			for (int i = 0; i < days; i++) Singleton<World>.Instance.CheckResourceBeforeNextDay();
		}

		[Fact]
		public void LobbyShowsWorldCountersAndANewDayRaisesDayAndGroup()
		{
			var player = Play.NewGame();
			World world = Singleton<World>.Instance;
			// Nothing runs short on the first day: the day's panel goes by itself.
			player.Wait(3f);
			Assert.False(LobbyController.instance.panelDayWarning.activeSelf);
			Assert.Contains("textCountWater: " + world.countWater, player.Run("show LobbyMain_ResourceInfo"));
			// The days of water shown are countWater / GetWasteWater() in integer division, then
			// the suffix: 30 water at 4 a day shows 7.
			Assert.Contains("textWaterLeft: " + world.countWater / world.GetWasteWater() + "일치", player.Run("show LobbyMain_SurvivalInfo"));

			int next = world.groupInfo.totalCount_Nextlevel;
			// Jumping next + 1 days from day 1 reaches day next + 2, past the first group
			// threshold. With next = 5 the click adds 6 and the day shown is 7.
			player.Run("click LobbyController.ClickIncreaseDay " + (next + 1));
			player.Wait(1f);
			Assert.Contains("textCountDay: " + (next + 2), player.Run("show LobbyMain_GroupInfo"));
			Assert.Equal(2, world.groupInfo.level);
			Assert.Equal(group_levelup_table.Instance.Rows[2]._next_level, world.groupInfo.totalCount_Nextlevel);
			Assert.Equal("2", Player.TextOf(Play.Find<PanelLevelUpGroup>().textLevel));

			int today = world.countDay;
			// ClickNewDay stays in the lobby, keeps the day and leaves the SpinFree pref false.
			player.Run("click BtnSearchPlayer.ClickNewDay");
			Assert.Equal("Lobby Main", Play.Scene);
			Assert.Equal(today, world.countDay);
			Assert.False(PlayerPrefs2.GetBool("SpinFree"));
		}

		[Fact]
		public void WaterRunningShortWarnsThenEndsTheGame()
		{
			var player = Play.NewGame();
			World world = Singleton<World>.Instance;
			// The survivor's rolled needs, pinned so that water runs short first.
			world.listPlayer[0].wasteFood = 1;
			world.listPlayer[0].wasteWater = 2;
			// Leaves exactly two days of water: 20 water at 2 a day allows 10 days, so 8 are
			// passed and 4 water remains.
			int food = world.countFood, days = world.countWater / world.GetWasteWater() - 2;
			PassDays(days);
			Assert.Equal(food - world.GetWasteFood() * days, world.countFood);
			player.Run("click LobbyController.ClickIncreaseDay 0");
			player.Wait(1f);
			// The group level-up animation is closed so the day warning's panel can be read.
			player.Run("click PanelLevelUpGroupAnimation.OutAnimation");
			// The warning shows, blinks, then closes by itself.
			PanelLobbyWarring warning = LobbyController.instance.panelDayWarning.GetComponent<PanelLobbyWarring>();
			Assert.True(warning.isWarring_Water);
			Assert.False(warning.isWarring_Food);
			Assert.True(warning.objectToast[0].activeSelf);

			// The last two days use up the remaining water, which sets bDefeat.
			PassDays(2);
			Assert.Equal(0, world.countWater);
			Assert.True(world.bDefeat);
			player.Run("click LobbyController.ClickIncreaseDay 0");
			player.Wait(1f);
			Assert.Equal("식수 MAX", Player.TextOf(Play.Find<PanelDefeat>().textRightMax));
		}

		[Fact]
		public void BuffsShowTheirTimeAndAnEndedOneHides()
		{
			var player = Play.NewGame();
			Singleton<MgrTime>.Instance.StartExpBuff(3, 20);
			Singleton<MgrTime>.Instance.StartBulletBuff();
			// Half an hour of the week already gone: the text is 6d 23h with minutes to spare either way, however fast the machine.
			Singleton<MgrTime>.Instance.startTime_bullet_buff = Singleton<MgrTime>.Instance.startTime_bullet_buff.AddMinutes(-30);
			player.Run("click LobbyController.ClickIncreaseDay 0");
			// The exp buff's text is two digits starting with 1, a colon, then two digits.
			Assert.Matches(@"^1\d:\d\d$", Player.TextOf(Play.Find<CtrExpBuff>().textTime));
			Assert.Equal("6d 23h", Player.TextOf(Play.Find<CtrBulletBuff>().textTime));

			// Restarting the exp buff with 0 ends it, and the refresh then removes its panel.
			Singleton<MgrTime>.Instance.StartExpBuff(3, 0);
			player.Run("click LobbyController.ClickIncreaseDay 0");
			Assert.Null(Play.Find<CtrExpBuff>());
		}

		[Fact]
		public void QuitAndStartAgainShowsTheSameLobby()
		{
			var player = Play.NewGame();
			World world = Singleton<World>.Instance;
			player.Run("click LobbyController.ClickIncreaseDay 2");
			PassDays(1);
			world.AddNewPlayer(2, 1);
			player.Run("click LobbyController.ClickIncreaseDay 0");
			// State, group and resource panels are captured only after the day jump, PassDays, the
			// new survivor and a refresh, so the restart must bring back all of them.
			string saved = State(world);
			string group = player.Run("show LobbyMain_GroupInfo");
			string resources = player.Run("show LobbyMain_ResourceInfo");
			player.Run("quit");

			player = Play.Restart();
			player.Run("click CtrStartScene.ClickStart");
			Assert.Equal("Lobby Main", Play.Scene);
			Assert.Equal(saved, State(Singleton<World>.Instance));
			Assert.Equal(group, player.Run("show LobbyMain_GroupInfo"));
			Assert.Equal(resources, player.Run("show LobbyMain_ResourceInfo"));
		}

		static string State(World w)
		{
			// Eight counters joined by commas, then each survivor as id/tier/level/wasteWater
			// joined by semicolons, so a change in any of them makes the strings differ.
			return string.Join(",", new object[] { w.countDay, w.countFood, w.countWater, w.countBullet, w.countCap, w.groupInfo.level, w.groupInfo.count_Nextlevel, w.groupInfo.totalCount_Day })
				+ string.Join(";", w.listPlayer.Select(p => p.playerID + "/" + p.playerTier + "/" + p.playerLevel + "/" + p.wasteWater));
		}

		[Fact]
		public void ResetDataStartsOverFromAnEmptySave()
		{
			var player = Play.NewGame();
			player.Run("click LobbyController.ClickResetData");
			// ClickResetData quits the game and clears the mission data from PlayerPrefs.
			Assert.True(player.Quitted);
			Assert.Equal("", UnityEngine.PlayerPrefs.GetString("jsonString_Mission"));

			player = Play.Restart();
			player.Run("click CtrStartScene.ClickStart");
			// An empty save starts again at gun selection, with no survivors and day 1.
			Assert.Equal("GunSelect", Play.Scene);
			Assert.Empty(Singleton<World>.Instance.listPlayer);
			Assert.Equal(1, Singleton<World>.Instance.countDay);
		}
	}
}
