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
			var player = Play.Fresh();
			player.Run("click CtrStartScene.ClickStart");
			player.Run("click FirstGunControl.SelectGun 0");
			player.Run("click FirstGunControl.ClickPlayerOK");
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
	}
}
