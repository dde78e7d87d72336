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

		static List<KeyValuePair<string, long>> Rankings()
		{
			object plugin = Singleton<MgrNetwork>.Instance.playNanoo;
			return (List<KeyValuePair<string, long>>)plugin.GetType().GetField("ranking", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(plugin);
		}

		// A ticket buys a battle; headshots score; when the survivor falls the score is the best, is sent to the rankings, and the arcade lobby is back.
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
			Assert.Equal(score, Rankings().Single().Value);
			Assert.EndsWith(" " + world.currentPlayerInfo.playerID, Rankings().Single().Key);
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

		// Each reward is taken once: the daily one adds the exp bonus and its button stops; the season one hides its button.
		[Fact]
		public void DailyAndSeasonRewardsAreTakenOnce()
		{
			ToArcadeLobby();
			World world = Singleton<World>.Instance;
			PanelArcadeLobby_RewardInfo_Day day = Play.Find<PanelArcadeLobby_RewardInfo_Day>();
			day.ClickReward_Daily();
			Assert.Equal(100, world.groupInfo.addRate_Exp);
			Assert.Equal(2, world.arcadeInfo.stateReceiveDailyReward);
			Assert.False(day.objEnableButton_DailyReward.GetComponent<UnityEngine.UI.Button>().interactable);
			Assert.True(day.objCompleteDailyReward.activeSelf);
			Assert.False(day.objProcessDailyReward.activeSelf);
			PanelArcadeLobby_RewardInfo_Season season = Play.Find<PanelArcadeLobby_RewardInfo_Season>();
			Assert.True(season.objEnableButton_SeasonReward.activeSelf);
			season.ClickReward_Season();
			Assert.Equal(2, world.arcadeInfo.stateReceiveSeasonReward);
			Assert.False(season.objEnableButton_SeasonReward.activeSelf);
		}
}
}
