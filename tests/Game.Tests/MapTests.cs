/*
 * Tests the way from the world map into a battle. ToMap builds a save with the given survivors,
 * restarts, goes to the lobby, advances the days and opens the map. The facts choose a stage and
 * check what World and MgrData record: mapID, battleType, the current survivor and the stage
 * numbers. Entering "Play Search" must then give MgrEnermy and CtrPlayer those same choices.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class MapTests
	{
		// A save with the given survivors (character ids), started again up to the lobby, some days on, the world map open.
		static Host.Player ToMap(int days, params int[] survivors)
		{
			Play.Fresh();
			// Every survivor joins at tier 1.
			foreach (int id in survivors) Singleton<World>.Instance.AddNewPlayer(id, 1);
			Singleton<World>.Instance.SaveData();
			var player = Play.Restart();
			player.Run("click CtrStartScene.ClickStart");
			Assert.Equal("Lobby Main", Play.Scene);
			// With zero days no day click is sent.
			if (days > 0) player.Run("click LobbyController.ClickIncreaseDay " + days);
			player.Run("click LobbyController.OpenMap");
			return player;
		}

		[Fact]
		public void AMapsSearchWithAChosenSurvivorStartsTheBattleThere()
		{
			var player = ToMap(10, 0, 1);
			CtrMapPanel map = Play.Find<CtrMapPanel>();
			// After 10 days stage index 2 is open and index 5 is still locked.
			Assert.True(map.stages[2].GetComponent<UnityEngine.UI.Button>().interactable);
			Assert.False(map.stages[5].GetComponent<UnityEngine.UI.Button>().interactable);
			// "#6" is one-based, stage index 5, the locked one, so the map id must not change to
			// it; "#3" is index 2, which gives 102.
			player.Run("click SelectStage#6.ClickActionStage");
			Assert.NotEqual(201, Singleton<World>.Instance.mapID);
			player.Run("click SelectStage#3.ClickActionStage");
			player.Wait(1f);
			Assert.Equal(102, Singleton<World>.Instance.mapID);
			player.Run("click CtrMapPanel.ClickMapReady");
			PanelMapDetail detail = Play.Find<PanelMapDetail>();
			Assert.Equal(BattleMode_Type.SearchMode, Singleton<World>.Instance.battleType);
			player.Run("click PanelMapDetail.OpenPlayerChange");
			Assert.Equal(Google2u.character.Instance.Rows[0]._name, Host.Player.TextOf(detail.ctrPlayerCard.textPlayerName));
			// Picks the survivor at index 1, so the battle's player must then carry character row
			// 1's name, not row 0's.
			PanelPlayerChange_Item second = Object.FindObjectsOfType<PanelPlayerChange_Item>().Single(i => i.indexPlayer == 1);
			second.ClickPlayerItem();
			player.Run("click PanelPlayerChange.ClosePlayerChange");
			Assert.Same(Singleton<World>.Instance.listPlayer[1], Singleton<World>.Instance.currentPlayerInfo);
			Play.Find<PanelMapDetail>().ClickSearch();
			player.Wait(2f);
			Assert.Equal("Play Search", Play.Scene);
			Assert.Equal(102, MgrEnermy.Instance.mapID);
			Assert.Equal(Google2u.character.Instance.Rows[1]._name, CtrPlayer.Instance.data.strName);
		}

		[Fact]
		public void AStageChosenOnAMapStartsTheStageBattle()
		{
			var player = ToMap(10, 0);
			CtrMapPanel map = Play.Find<CtrMapPanel>();
			map.stages[2].ClickActionStage();
			player.Wait(1f);
			// Twenty stars on the easy stages make the first two star rewards ready at once.
			foreach (var stage in MgrData.Instance.GetMapInfo(102).listStageInfo_Easy) stage.countStar = 2;
			player.Run("click CtrMapPanel.ClickStageReady");
			CtrStagePanel stages = Play.Find<CtrStagePanel>();
			// Two rewards are ready (1) and the third is not (0).
			Assert.Equal((1, 1, 0), (stages.mapInfo.stageEasyReward01, stages.mapInfo.stageEasyReward02, stages.mapInfo.stageEasyReward03));
			Assert.Equal(StageItem_Mode.Ready, stages.stages[0].mode);
			Assert.Equal(StageItem_Mode.Disable, stages.stages[1].mode);
			stages.stages[0].ClickStage();
			player.Wait(1f);
			Assert.Equal(BattleMode_Type.StageMode, Singleton<World>.Instance.battleType);
			// The stage number is the index clicked, 0, and the map number is the map's index, 2,
			// which still leads to map id 102.
			Assert.Equal(0, MgrData.Instance.stageMode_StageNumber);
			Assert.Equal(2, MgrData.Instance.stageMode_MapNumber);
			Play.Find<PanelMapDetail>().ClickSearch();
			player.Wait(2f);
			Assert.Equal("Play Search", Play.Scene);
			Assert.Equal(102, MgrEnermy.Instance.mapID);
		}
	}
}
