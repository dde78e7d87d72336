using Host;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class CampTests
	{
		// Two survivors recruited through World's own call and saved, then the title's start goes to the lobby.
		public static Player Lobby()
		{
			Player player = Play.Fresh();
			Singleton<World>.Instance.AddNewPlayer(0, 1);
			Singleton<World>.Instance.AddNewPlayer(2, 1);
			Singleton<World>.Instance.SaveData();
			player.Run("click CtrStartScene.ClickStart");
			Assert.Equal("Lobby Main", Play.Scene);
			return player;
		}

		static string Text(TMPro.TextMeshProUGUI text) { return Player.TextOf(text); }

		[Fact]
		public void FarmUpgradeFromTheCamp()
		{
			var player = Lobby();
			World world = Singleton<World>.Instance;
			world.countWood = 100;
			player.Run("click LobbyController.OpenAgit");
			player.Run("click PanelBaseCamp_Farm.ClickUpgrade");
			Assert.Equal(1, world.levelFarm);
			Assert.Equal(90, world.countWood);
			string shown = player.Run("show PanelBaseCamp_Farm");
			Assert.Contains("textLevel: Lv.1", shown);
			Assert.Contains("textPrice: 66", shown);
			Assert.Equal("90", Text(Play.Find<CtrCampTopbar>().textWood));
		}

		// Prices: 10 + 20(L^1.92 - 1) for farm and well, 10 + 20(L^1.5 - 1) for the stores, 10 + 20(L^1.8 - 1) for the wall,
		// fence tens of 3 + 5(L^1.749 - 1), L the next level; a store holds 100 per level; the fence is paid in fences.
		[Fact]
		public void PricesAndCapacitiesFollowTheLevel()
		{
			var player = Lobby();
			World world = Singleton<World>.Instance;
			world.countWood = 1000;
			world.countFence = 1000;
			world.countFood = 150;
			player.Run("click LobbyController.OpenAgit");
			foreach (string building in new[] { "Farm", "Well", "FoodInven", "WaterInven", "Wall", "Fence" })
				player.Run("click PanelBaseCamp_" + building + ".ClickUpgrade");
			Assert.Equal(1000 - 10 * 5, world.countWood);
			Assert.Equal(1000 - 10, world.countFence);
			Assert.Contains("textPrice: 66", player.Run("show PanelBaseCamp_Well"));
			Assert.Contains("textPrice: 47", player.Run("show PanelBaseCamp_FoodInven"));
			Assert.Contains("textPrice: 60", player.Run("show PanelBaseCamp_Wall"));
			Assert.Contains("textPrice: 20", player.Run("show PanelBaseCamp_Fence"));
			Assert.Contains("textGauge: 150/200", player.Run("show PanelBaseCamp_FoodInven"));
			Assert.Contains("textGauge: +5", player.Run("show PanelBaseCamp_Well"));
			Assert.Equal(200, world.totalCountFood);
		}

		// The lobby's building popups build over time: wood starts the work, the bullets that the time left is worth end it at once.
		// From level 4 the build takes 8.7 minutes of the device's clock (10 bullets, the least, all along), so it can't end by itself between the clicks.
		[Fact]
		public void TimedBuildingEndsForBullets()
		{
			var player = Lobby();
			World world = Singleton<World>.Instance;
			world.levelWaterInven = 4;
			world.countWood = 300;
			world.countBullet = 10;
			player.Run("click LobbyMain_SurvivalInfo.ClickWaterTank");
			player.Run("click Popup_Upgarade_WaterTank.ClickUpgrade");
			Assert.Equal(86, world.countWood);
			Assert.True(Singleton<MgrTime>.Instance.bBuilding01);
			Assert.Equal(4, world.levelWaterInven);
			player.Run("click LobbyMain_SurvivalInfo.ClickWaterTank");
			Assert.Contains("textPrice_Complete: 10", player.Run("show Popup_Upgarade_WaterTank"));
			player.Run("click Popup_Upgarade_WaterTank.ClickUpgrade");
			Assert.False(Singleton<MgrTime>.Instance.bBuilding01);
			Assert.Equal(5, world.levelWaterInven);
			Assert.Equal(0, world.countBullet);
			Assert.Equal(600, world.totalCountWater);
			Assert.Contains("textLevel_Water: Lv.6", player.Run("show LobbyMain_SurvivalInfo"));
			// The fence's popup builds up to the fence's own top level, whatever the wall's.
			world.levelDefenceWall = 49;
			world.countFence = 10;
			player.Run("click LobbyMain_SurvivalInfo.ClickWall");
			player.Run("click Popup_Upgarade_Fence.ClickUpgrade");
			Assert.Equal(0, world.countFence);
			Assert.True(Singleton<MgrTime>.Instance.bBuilding06);
		}

		[Fact]
		public void TooLittleChangesNothing()
		{
			var player = Lobby();
			World world = Singleton<World>.Instance;
			world.countWood = 9;
			world.countFence = 9;
			player.Run("click LobbyController.OpenAgit");
			player.Run("click PanelBaseCamp_Well.ClickUpgrade");
			Assert.Equal(0, world.levelWell);
			Assert.Equal(9, world.countWood);
			Assert.True(Play.Find<PanelBaseCamp_Well>().objDisableButton.activeSelf);
			player.Run("click CtrCampTopbar.ClickBackHome");
			player.Run("click LobbyMain_SurvivalInfo.ClickWall");
			player.Run("click Popup_Upgarade_Fence.ClickUpgrade");
			Assert.Equal(0, world.levelFence);
			Assert.Equal(9, world.countFence);
			Assert.False(Singleton<MgrTime>.Instance.bBuilding06);
			PanelTextAlram toast = Singleton<GameManager>.Instance._PanelTextAlram;
			Assert.Equal("철조망이 부족합니다.", Text(toast.textBottom));
			Assert.Equal(Color.red, toast.textBottom.color);
		}
	}
}
