using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Host;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class ResultTests
	{
		// A won search as CtrGame leaves it: the shuffled boxes hold the map's rewards, opening three gives them into World, home keeps them.
		[Fact]
		public void VictoryBoxesGiveMapRewardsAndHomeKeepsThem()
		{
			var player = StoreTests.ToLobby();
			World world = Singleton<World>.Instance;
			world.battleType = BattleMode_Type.SearchMode;
			world.mapID = Google2u.map01_reward.Instance.Rows[0]._map_id;
			world.bSearchVictory = true;
			world.LoadScene("Result Search", false);
			player.RunUntilIdle(30);
			Assert.Equal("Result Search", Play.Scene);
			player.Wait(6);
			ItemBox[] boxes = Player.Instances(typeof(ItemBox)).Cast<ItemBox>().Take(3).ToArray();
			Assert.All(boxes, b => Assert.NotEqual(0, b.itemID));
			int before = world.countFood + world.countWater + world.countWood + world.countParts + world.countCap;
			for (int n = 1; n <= 3; n++) player.Run("click ItemBox#" + n + ".boxAnim");
			Assert.True(Play.Find<ObjRewardInfoEnd>().gameObject.activeInHierarchy);
			int gained = boxes.Where(b => new[] { 101, 102, 103, 104, 106 }.Contains(b.itemID)).Sum(b => b.itemCount);
			Assert.Equal(before + gained, world.countFood + world.countWater + world.countWood + world.countParts + world.countCap);
			// An opened box's button is off: neither a tap on it nor its handler pays more.
			player.Run("click ItemBox#1.OpenBox");
			Assert.Equal(before + gained, world.countFood + world.countWater + world.countWood + world.countParts + world.countCap);
			// Home passes the day: the camp eats and drinks, stores fill to their size, the rest is kept.
			int food = Mathf.Min(world.countFood - world.GetWasteFood() + world.GetAddFood(), world.totalCountFood);
			int water = Mathf.Min(world.countWater - world.GetWasteWater() + world.GetAddWater(), world.totalCountWater), wood = world.countWood;
			player.Run("click PanelSearchVictory.ClickHome");
			Assert.Equal("Lobby Main", Play.Scene);
			Assert.Equal(food, world.countFood);
			Assert.Equal(water, world.countWater);
			Assert.Equal(wood, world.countWood);
		}

		// A lost search: the survivor comes back infected; the serum choice costs one serum, heals and goes home; with none it heals nothing and stays for another choice, home among them.
		[Fact]
		public void DefeatHealCostsASerum()
		{
			var player = StoreTests.ToLobby();
			World world = Singleton<World>.Instance;
			world.battleType = BattleMode_Type.SearchMode;
			world.mapID = 101;
			world.bSearchVictory = false;
			foreach (int serums in new[] { 2, 0 })
			{
				world.countSerum = serums;
				world.LoadScene("Result Search", false);
				player.RunUntilIdle(30);
				Assert.True(Play.Find<PanelSearchFail>().objFailMode.activeSelf);
				Assert.Equal(1, world.currentPlayerInfo.stateSerum);
				player.Run("click PanelSearchFail.ClickHeal02");
				Assert.Equal(serums > 0 ? "Lobby Main" : "Result Search", Play.Scene);
				if (serums == 0) player.Run("click PanelSearchFail.ClickHome");
				Assert.Equal("Lobby Main", Play.Scene);
				Assert.Equal(System.Math.Max(serums - 1, 0), world.countSerum);
				Assert.Equal(serums > 0 ? 0 : 1, world.currentPlayerInfo.stateSerum);
			}
		}

		// A search whose time runs out: the time-out panel stops the game; 10 bullets buy 60 s more, fewer buy nothing.
		[Fact]
		public void TimeOutBuysAMinuteForTenBullets()
		{
			var player = StoreTests.ToLobby();
			player.Run("click LobbyController.ClickIncreaseDay 10");
			World world = Singleton<World>.Instance;
			world.mapID = 101;
			world.battleType = BattleMode_Type.SearchMode;
			world.LoadScene("Play Search");
			player.Wait(3f);
			CountDown timer = CtrGame.Instance.timer;
			timer.timeLeft = 0.5f;
			player.Wait(1f);
			PanelSearchFail fail = Play.Find<PanelSearchFail>();
			Assert.True(fail.objTimeOutMode.activeSelf);
			// The first time-out offers a gift for an ad, named.
			Assert.True(fail.objRewardInfoGift.activeSelf);
			Assert.NotEqual("", fail.textGiftItemName.text);
			Assert.Equal(0f, Time.timeScale);
			world.countBullet = 9;
			player.Run("click PanelSearchFail.ClickTime02");
			Assert.Equal(9, world.countBullet);
			Assert.Equal(0f, timer.timeLeft);
			world.countBullet = 15;
			player.Run("click PanelSearchFail.ClickTime02");
			Assert.Equal(5, world.countBullet);
			Assert.Equal(60f, timer.timeLeft);
			Assert.False(fail);
		}

		// The hidden menu's strong box, set up by the game's start once the group is level 5: the wrong number gives nothing,
		// the number that the password button sends as the device's notification gives its bullets.
		[Fact]
		public void StrongBoxOpensWithItsNumberAndGivesItsBullets()
		{
			var player = Play.Fresh();
			player.Run("click CtrStartScene.ClickStart");
			Singleton<World>.Instance.AddNewPlayer(36, 1);
			Singleton<World>.Instance.groupInfo.level = 5;
			Singleton<World>.Instance.SaveData();
			player = Play.Restart();
			player.Run("click CtrStartScene.ClickStart");
			World world = Singleton<World>.Instance;
			player.Run("click HiddenMenu.ClickSafeBox");
			CtrStrongBox box = Play.Find<CtrStrongBox>();
			Assert.False(box.isEmpty);
			TextWriter screen = System.Console.Out;
			StringWriter shown = new StringWriter();
			System.Console.SetOut(shown);
			try { player.Run("click CtrStrongBox.CallPasswordMessage"); player.Wait(0.1f); }
			finally { System.Console.SetOut(screen); }
			string code = Regex.Match(shown.ToString(), "notification: .*금고 비밀번호 ([0-9]{4})").Groups[1].Value;
			Assert.Equal(4, code.Length);
			int bullets = world.countBullet;
			// Turning a wheel: a finger's drag up by a number's height (80) brings the next number to the centre.
			player.Run("drag PopupStrongBox#1 0 80");
			Assert.Equal(1, box.numScrollPanels[0].selectNum);
			if (box.GetLastNumCheck() != code)
			{
				player.Run("click CtrStrongBox.CheckingPassword");
				Assert.Equal(bullets, world.countBullet);
			}
			for (int i = 0; i < 4; i++)
				player.Run("drag PopupStrongBox#" + (i + 1) + " 0 " + 80 * ((code[i] - '0' - box.numScrollPanels[i].selectNum + 10) % 10));
			Assert.Equal(code, box.GetLastNumCheck());
			player.Run("click CtrStrongBox.CheckingPassword");
			Assert.Equal(bullets + 100, world.countBullet);
			Assert.True(box.isBlock);
		}

		// The last wave of a stage killed fast: the first clear pays 30 bullets, the stage keeps its stars and the victory popup shows them.
		[Fact]
		public void StageVictoryGivesFirstClearBulletsAndStars()
		{
			var player = StoreTests.ToLobby();
			player.Run("click LobbyController.OpenMap");
			Play.Find<CtrMapPanel>().stages[1].ClickActionStage();
			player.Wait(1f);
			player.Run("click CtrMapPanel.ClickStageReady");
			Play.Find<CtrStagePanel>().stages[0].ClickStage();
			player.Wait(1f);
			Play.Find<PanelMapDetail>().ClickSearch();
			player.Wait(3f);
			Assert.Equal("Play Search", Play.Scene);
			World world = Singleton<World>.Instance;
			MgrData data = Singleton<MgrData>.Instance;
			int bullets = world.countBullet;
			data.stageMode_Wave = 2;
			CtrGame game = CtrGame.Instance;
			for (float t = 0; t < 120f && !game.popupVictoryStage.activeSelf; t += 0.5f)
			{
				foreach (CtrEnermy enemy in MgrEnermy.Instance.listEnermy.Where(e => !e.bDie).ToArray()) enemy.DamageKill();
				player.Wait(0.5f);
			}
			player.Wait(0.5f);
			PopupVictoryStage popup = game.popupVictoryStage.GetComponent<PopupVictoryStage>();
			Assert.True(popup.gameObject.activeSelf);
			Assert.Equal(bullets + 30, world.countBullet);
			Assert.Equal(2, data.mapInfo.listStageInfo_Easy[0].countStar);
			Assert.Equal(1, data.mapInfo.listStageInfo_Easy[1].stateClear);
			Assert.Equal(new[] { true, true, false }, popup.objStars.Select(o => o.activeSelf).ToArray());
		}
	}
}
