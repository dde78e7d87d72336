using System.Collections.Generic;
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class ArcadeTests
	{
		// A new player with the first gun (pistol, the arcade's weapon of a new save), then the arcade lobby.
		static Player ToArcadeLobby()
		{
			var player = Play.NewGame();
			player.Run("click LobbyController.ClickArcadeMode");
			Assert.Equal("Lobby Arcade", Play.Scene);
			return player;
		}

		// Aims at the head of the nearest enemy (head zone half a unit above its feet) and taps fire, until the kills are reached.
		static void FightForHeadshots(Player player, int kills)
		{
			CtrPlayerAttack attack = Play.Find<CtrPlayerAttack>();
			for (float t = 0; t < 60f && MgrEnermy.Instance.countEnermyKill < kills; t += 0.2f)
			{
				Vector3 me = CtrPlayer.Instance.transform.position;
				CtrEnermy enemy = MgrEnermy.Instance.listEnermy.Where(e => !e.bDie).OrderBy(e => Mathf.Abs(e.transform.position.x - me.x)).FirstOrDefault();
				if (enemy != null)
				{
					CtrPlayer.Instance.bRight = enemy.transform.position.x > me.x;
					float dy = enemy.transform.position.y + 0.5f - me.y;
					if (Mathf.Abs(dy) > 0.1f) CtrPlayer.Instance.PlayerMove(0f, Mathf.Sign(dy));
					else if (Mathf.Abs(enemy.transform.position.x - me.x) < 6f) attack.Fire();
				}
				player.Wait(0.2f);
				CtrPlayer.Instance.PlayerMoveEnd();
			}
		}

		// A ticket buys a battle; headshots score; when the survivor falls the score is the best, and the arcade lobby is back with it in the season's ranking.
		[Fact]
		public void ArcadeBattleScoresHeadshotsAndSendsTheScoreBackToTheLobby()
		{
			var player = ToArcadeLobby();
			World world = Singleton<World>.Instance;
			Play.Find<PanelArcadeLobby_PlayInfo>().ClickPlayArcade();
			player.Wait(1f);
			Assert.Equal("Play Arcade", Play.Scene);
			Assert.Equal(4, world.arcadeInfo.countTicket);
			FightForHeadshots(player, 3);
			int score = Play.Find<CtrPlayerAttack>().scoreArcade;
			Assert.True(score >= 3);
			Assert.Equal(score.ToString(), Player.TextOf(Play.Find<ViewPlayer_Arcade>().textScore));
			player.Wait(30f);
			Assert.Equal("Lobby Arcade", Play.Scene);
			Assert.Equal(score, world.groupInfo.arcadeBestScore);
			Assert.Equal(1, world.arcadeInfo.countPlay);
			RankItemInfo ranked = PanelArcadeLobby_Left_Rank.Instance.listRankInfo.Single();
			Assert.Equal(score, ranked.score);
			Assert.Equal(world.currentPlayerInfo.playerID, ranked.playerID);
			Assert.Equal(1, world.arcadeInfo.rank);
			Assert.Equal(score.ToString("N0"), Player.TextOf(PanelArcadeLobby_Left_Rank.Instance.listRankItem[0].textPlayerScore));
		}
	
		// Survivors of the first gun's weapon (the arcade's) and of another one, added to the save.
		static int[] AddSurvivors(World world)
		{
			int pistol = Google2u.character.Instance.Rows.First(r => r._weapon_type == 0 && r._id != world.listPlayer[0].playerID)._id;
			int rifle = Google2u.character.Instance.Rows.First(r => r._weapon_type == 2)._id;
			world.AddNewPlayer(rifle, 1);
			world.AddNewPlayer(pistol, 1);
			return new[] { rifle, pistol };
		}

		// The change lists only the survivors of the arcade's weapon; the one picked becomes the current survivor and its card.
		[Fact]
		public void TheSurvivorChangeOffersOnlyTheArcadeWeaponAndThePickIsTheCard()
		{
			ToArcadeLobby();
			World world = Singleton<World>.Instance;
			int pistol = AddSurvivors(world)[1];
			Play.Find<PanelArcadeLobby_PlayerInfo>().ClickChangePlayer();
			PanelPlayerChange_Arcade change = Play.Find<PanelPlayerChange_Arcade>();
			Arcade_PlayerChangeItem[] items = change.contentPlayer.GetComponentsInChildren<Arcade_PlayerChangeItem>();
			Assert.Equal(new[] { 0, 2 }, items.Select(i => i.indexPlayer));
			Assert.Equal(items.Select(i => Google2u.character.Instance.Rows[world.listPlayer[i.indexPlayer].playerID]._name), items.Select(i => Player.TextOf(i.playerCard.textPlayerName)));
			Assert.True(items[0].objSelected.activeSelf);
			items[1].ClickPlayerItem();
			Assert.Equal(2, world.indexPlayer);
			Assert.False(items[0].objSelected.activeSelf);
			change.ClosePlayerChange();
			Assert.False(change.gameObject.activeSelf);
			Assert.Equal(Google2u.character.Instance.Rows[pistol]._name, Player.TextOf(Play.Find<PanelArcadeLobby_PlayerInfo>().playerCard.textPlayerName));
		}

		// A battle needs a survivor of the arcade's weapon and a ticket; with none left the ticket offer opens instead.
		[Fact]
		public void PlayNeedsTheArcadeWeaponAndATicket()
		{
			var player = ToArcadeLobby();
			World world = Singleton<World>.Instance;
			AddSurvivors(world);
			world.SetPlayerInfo(1);
			player.Run("click PanelArcadeLobby_PlayInfo.ClickPlayArcade");
			Assert.Equal("Lobby Arcade", Play.Scene);
			Assert.Equal(5, world.arcadeInfo.countTicket);
			world.SetPlayerInfo(0);
			world.arcadeInfo.countTicket = 0;
			player.Run("click PanelArcadeLobby_PlayInfo.ClickPlayArcade");
			Assert.Equal("Lobby Arcade", Play.Scene);
			Assert.True(Play.Find<PanelArcadeLobby_PlayInfo>().objPopupMoreCoin.activeSelf);
		}

		// Back to Lobby Main and into the arcade lobby again: the arcade server's answers fill it anew.
		static void ReenterArcadeLobby(Player player)
		{
			player.Run("click CtrArcadeLobbyUI.ClickHome");
			player.Run("click LobbyController.ClickArcadeMode");
			player.Wait(1f);
			Assert.Equal("Lobby Arcade", Play.Scene);
		}

		// The lobby shows the arcade server's season, plays and weapon; its day reward is refused before 7 plays that day, then given once.
		[Fact]
		public void DayRewardIsGivenOnceAfterSevenPlays()
		{
			var player = ToArcadeLobby();
			World world = Singleton<World>.Instance;
			Assert.Equal("1", Player.TextOf(PanelArcadeLobby_Left_Rank.Instance.textSeasonRank));
			Assert.Equal("7 0", Player.TextOf(PanelArcadeLobby_Left_Rank.Instance.textLeftTime));
			Assert.Equal("5", Player.TextOf(Play.Find<PanelArcadeLobby_PlayInfo>().textCountTicket));
			Assert.Equal("PISTOL", Player.TextOf(Play.Find<PanelArcadeLobby_WeaponInfo>().textWeapon));
			PanelArcadeLobby_RewardInfo_Day day = Play.Find<PanelArcadeLobby_RewardInfo_Day>();
			Assert.Equal("0/7", Player.TextOf(day.textCountPlay));
			day.ClickReward_Daily();
			player.Wait(1f);
			Assert.Equal(0, world.groupInfo.addRate_Exp);
			for (int i = 0; i < 7; i++) Singleton<MgrNetwork>.Instance.SendData_ArcadePlayRecord(i, world.currentPlayerInfo);
			ReenterArcadeLobby(player);
			day = Play.Find<PanelArcadeLobby_RewardInfo_Day>();
			Assert.Equal(1, world.arcadeInfo.stateReceiveDailyReward);
			Assert.True(day.objEnableButton_DailyReward.activeSelf);
			day.ClickReward_Daily();
			player.Wait(1f);
			Assert.Equal(100, world.groupInfo.addRate_Exp);
			Assert.True(day.objCompleteDailyReward.activeSelf);
			Assert.False(day.objEnableButton_DailyReward.activeInHierarchy);
			day.ClickReward_Daily();
			player.Wait(1f);
			Assert.Equal(100, world.groupInfo.addRate_Exp);
		}

		// A new season (7 days on the server's clock) plays the next weapon, and having played in the last one its reward is given once.
		[Fact]
		public void SeasonRewardIsGivenOnceAfterPlayingTheSeasonBefore()
		{
			var player = ToArcadeLobby();
			World world = Singleton<World>.Instance;
			Singleton<MgrNetwork>.Instance.SendData_ArcadePlayRecord(1, world.currentPlayerInfo);
			Play.Find<PanelArcadeLobby_RewardInfo_Season>().ClickReward_Season();
			player.Wait(1f);
			Assert.Equal(0, world.arcadeInfo.stateReceiveSeasonReward);
			System.DateTime later = System.DateTime.UtcNow.AddDays(7);
			ArcadeServer.Server.Clock = () => later;
			ReenterArcadeLobby(player);
			Assert.Equal(2, world.arcadeInfo.countSeason);
			Assert.Equal(1, world.arcadeInfo.weaponType);
			PanelArcadeLobby_RewardInfo_Season season = Play.Find<PanelArcadeLobby_RewardInfo_Season>();
			Assert.True(season.objEnableButton_SeasonReward.activeSelf);
			season.ClickReward_Season();
			player.Wait(1f);
			Assert.Equal(2, world.arcadeInfo.stateReceiveSeasonReward);
			Assert.False(season.objEnableButton_SeasonReward.activeSelf);
			ReenterArcadeLobby(player);
			Assert.Equal(2, world.arcadeInfo.stateReceiveSeasonReward);
			Assert.False(Play.Find<PanelArcadeLobby_RewardInfo_Season>().objEnableButton_SeasonReward.activeSelf);
		}
}
}
