/*
 * Plays the search battle of map 101 from a fresh game: the title's start, the gun select, then
 * World's own scene load. BattleRuleTests also uses this route through ToBattle. Fight is a simple
 * bot: every 0.2 s it fires at an enemy within its sight window, or else steps up or down toward
 * the nearest one, then ends the move. It stops when the condition holds or the time runs out. The
 * tests cover the wave's victory and kill counts, the wave's make-up from the map tables, headshot
 * counting through damage zones, pause, replay, and the defeat on going home.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class BattleTests
	{
		// A survivor chosen at the gun select, sent to the search of map 101 through the game's own loader.
		internal static Host.Player ToBattle(int gun = 2)
		{
			var player = Play.Fresh();
			player.Run("click CtrStartScene.ClickStart");
			player.Run("click FirstGunControl.SelectGun " + gun);
			World world = Singleton<World>.Instance;
			// Survivor, map and mode are set before LoadScene so the scene is built from them; the
			// 1 s wait lets it load.
			world.SetPlayerInfo(0);
			world.mapID = 101;
			world.battleType = BattleMode_Type.SearchMode;
			world.LoadScene("Play Search");
			player.Wait(1f);
			return player;
		}

		// An enemy of the wave in the survivor's line of fire, or null.
		static CtrEnermy EnemyInSight()
		{
			Vector3 me = CtrPlayer.Instance.transform.position;
			// An enemy is in sight when me.y - its y lies between -0.25 and 0.65 and it is within
			// 5 units on x. With the survivor at y 0, an enemy at y -0.5 counts and one at y 0.3
			// does not.
			return MgrEnermy.Instance.listEnermy.FirstOrDefault(x => !x.bDie && me.y - x.transform.position.y > -0.25f && me.y - x.transform.position.y < 0.65f && Mathf.Abs(x.transform.position.x - me.x) < 5f);
		}

		// Taps fire at whatever enemy is in sight, facing it, else steps toward the nearest one's line; for at most the given time or until the test holds.
		static void Fight(Host.Player player, float seconds, System.Func<bool> done)
		{
			CtrPlayerAttack attack = Play.Find<CtrPlayerAttack>();
			for (float t = 0; t < seconds && !done(); t += 0.2f)
			{
				CtrEnermy enemy = EnemyInSight();
				if (enemy != null)
				{
					CtrPlayer.Instance.bRight = enemy.transform.position.x > CtrPlayer.Instance.transform.position.x;
					attack.Fire();
				}
				else
				{
					// Ordered by |x|, the distance from x = 0.
					CtrEnermy nearest = MgrEnermy.Instance.listEnermy.Where(e => !e.bDie).OrderBy(e => Mathf.Abs(e.transform.position.x)).FirstOrDefault();
					if (nearest != null) CtrPlayer.Instance.PlayerMove(0f, Mathf.Sign(nearest.transform.position.y + 0.2f - CtrPlayer.Instance.transform.position.y));
				}
				player.Wait(0.2f);
				// Ending the move after each step keeps every move to one 0.2 s step.
				CtrPlayer.Instance.PlayerMoveEnd();
			}
		}

		[Fact]
		public void AWaveFoughtToItsEndIsAVictoryWithTheKillsCounted()
		{
			var player = ToBattle();
			Assert.Equal("Play Search", Play.Scene);
			MgrEnermy mgr = MgrEnermy.Instance;
			// Fighting stops at the first kill, so the count is exactly 1.
			Fight(player, 30f, () => mgr.countEnermyKill >= 1);
			Assert.Equal(1, mgr.countEnermyKill);
			// Up to 300 s, until every enemy of the wave is killed and none is left in the list.
			Fight(player, 300f, () => mgr.countEnermyKill >= mgr.totalCountEnermy && mgr.listEnermy.Count == 0);
			// The victory popup is not shown at once but within 3.5 s.
			Assert.False(Play.Find<CtrGame>().popupVictory.activeSelf);
			player.Wait(3.5f);
			Assert.True(Play.Find<CtrGame>().popupVictory.activeSelf);
			Assert.Equal(mgr.totalCountEnermy, Singleton<World>.Instance.countEnermyKill);
			Assert.Equal(mgr.totalCountEnermy, Singleton<World>.Instance.groupInfo.totalCount_Kill);
		}

		[Fact]
		public void TheWaveComesFromTheMapTableAtTheDaysLevel()
		{
			var player = ToBattle();
			MgrEnermy mgr = MgrEnermy.Instance;
			Assert.Equal(MgrData.Instance.GetMapData(101)._enermy_count, mgr.totalCountEnermy);
			// Keeps the rows whose level range holds the manager's level. A top of -1 or of
			// 999999999 or more counts as no upper limit.
			int[] expected = Google2u.map_101.Instance.Rows.Where(r => mgr.level >= r._level_min && (r._level_max == -1 || r._level_max >= 999999999 || mgr.level <= r._level_max)).Select(r => r._enermy_id).ToArray();
			Assert.Equal(expected, mgr.listEnermyData.Select(d => d.enermyID).ToArray());
			Assert.All(mgr.listEnermy, e => Assert.Contains(e.id, expected));
			// On the day's boss map the wave is twice as long and comes from the map's hell table.
			MgrData.Instance.mapIdBoss = 101;
			Singleton<World>.Instance.LoadScene("Play Search");
			player.Wait(1f);
			mgr = MgrEnermy.Instance;
			Assert.Equal(2 * MgrData.Instance.GetMapData(101)._enermy_count, mgr.totalCountEnermy);
			expected = Google2u.map_101_hell.Instance.Rows.Where(r => mgr.level >= r._level_min && (r._level_max == -1 || r._level_max >= 999999999 || mgr.level <= r._level_max)).Select(r => r._enermy_id).ToArray();
			Assert.Equal(expected, mgr.listEnermyData.Select(d => d.enermyID).ToArray());
		}

		[Fact]
		public void AHeadKillCountsAHeadshotAndABodyKillDoesNot()
		{
			var player = ToBattle();
			for (int i = 0; i < 100 && MgrEnermy.Instance.listEnermy.Count(e => !e.bDie) < 2; i++) player.Wait(0.2f);
			CtrEnermy[] two = MgrEnermy.Instance.listEnermy.Where(e => !e.bDie).Take(2).ToArray();
			World world = Singleton<World>.Instance;
			int headshots = world.groupInfo.totalCount_HeadShot;
			// A kill through the body zone must leave the headshot count unchanged.
			CheckDmgZone body = two[0].GetComponentsInChildren<CheckDmgZone>().First(z => z.type == DmgZoneType.Body);
			body.Damage(two[0].health + 1f, two[0].transform.position);
			Assert.True(two[0].bDie);
			Assert.Equal(headshots, world.groupInfo.totalCount_HeadShot);
			CheckDmgZone head = two[1].GetComponentsInChildren<CheckDmgZone>().First(z => z.type == DmgZoneType.Head);
			// Half the health to the head does not kill, and the count rises by only 1 overall for
			// this enemy.
			head.Damage(two[1].health / 2f, two[1].transform.position);
			Assert.False(two[1].bDie);
			head.Damage(two[1].health + 1f, two[1].transform.position);
			Assert.True(two[1].bDie);
			Assert.Equal(headshots + 1, world.groupInfo.totalCount_HeadShot);
			// Both kills are counted after 0.5 s.
			player.Wait(0.5f);
			Assert.Equal(2, MgrEnermy.Instance.countEnermyKill);
		}

		[Fact]
		public void PauseStopsTimeAndResumeGoesOn()
		{
			var player = ToBattle();
			Play.Find<CtrGame>().ClickPause();
			Assert.Equal(0f, Time.timeScale);
			PanelPause pause = Play.Find<PanelPause>();
			Assert.NotNull(pause);
			pause.ClickResume();
			Assert.Equal(1f, Time.timeScale);
			Assert.False(pause.gameObject.activeSelf);
		}

		[Fact]
		public void ADeadSurvivorOrATimeOutInTheFirstWeekIsOfferedAReplay()
		{
			var player = ToBattle();
			CtrPlayer survivor = CtrPlayer.Instance;
			while (!survivor.bDie) survivor.PlayerDamage(1f);
			player.Wait(0.5f);
			Assert.True(Play_ResourceDataLink.Instance.objButtonReplay.activeSelf);
			Play_ResourceDataLink.Instance.ClickReplay();
			player.Wait(1f);
			Assert.Equal("Play Search", Play.Scene);
			Assert.False(CtrPlayer.Instance.bDie);
			// The time runs out: the hand points at the replay.
			player.Wait(1f);
			// With 0.5 s left, the 2 s wait runs the timer out.
			CtrGame.Instance.timer.timeLeft = 0.5f;
			player.Wait(2f);
			TutotialHand hand = Play_ResourceDataLink.Instance.tutotialHand;
			Assert.Equal(TutotialHand.TutotialHand_Type.Action_Replay_Search, hand.type);
			// The hand is moved under the canvas.
			Assert.Same(Play_ResourceDataLink.Instance.objCanvas.transform, hand.transform.parent);
		}
	
		[Fact]
		public void GoingHomeWithNoWaterLeftIsTheCampsDefeatAndRestartGoesBackThirtyDays()
		{
			var player = ToBattle();
			World world = Singleton<World>.Instance;
			// With only one water, going home is asserted to end in the camp's defeat.
			world.countWater = 1;
			Fight(player, 30f, () => MgrEnermy.Instance.countEnermyKill >= 1);
			Play.Find<CtrGame>().ClickLobby();
			player.Wait(4f);
			Assert.Equal("Lobby Main", Play.Scene);
			Assert.Equal(1, world.countEnermyKill);
			Assert.True(world.bDefeat);
			PanelDefeat defeat = Play.Find<PanelDefeat>();
			// The parts shown are ten per day; on day 3 that is "30".
			Assert.Equal((world.countDay * 10).ToString(), Host.Player.TextOf(defeat.textParts));
			// Restart goes back to day 1, refills the water to its total and counts one game over.
			defeat.ClickRestart();
			Assert.False(world.bDefeat);
			Assert.Equal(1, world.countDay);
			Assert.Equal(world.totalCountWater, world.countWater);
			Assert.Equal(1, world.groupInfo.totalCount_GameOver);
		}
	}
}
