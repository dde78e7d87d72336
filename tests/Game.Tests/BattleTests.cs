using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class BattleTests
	{
		// A survivor chosen at the gun select, sent to the search of map 101 through the game's own loader.
		static Host.Player ToBattle()
		{
			var player = Play.Fresh();
			player.Run("click CtrStartScene.ClickStart");
			player.Run("click FirstGunControl.SelectGun 2");
			World world = Singleton<World>.Instance;
			world.SetPlayerInfo(0);
			world.mapID = 101;
			world.battleType = BattleMode_Type.SearchMode;
			world.LoadScene("Play Search");
			player.Wait(1f);
			return player;
		}

		// Waits for an enemy of the wave to walk into the survivor's line of fire.
		static CtrEnermy EnemyInSight(Host.Player player)
		{
			Vector3 me = CtrPlayer.Instance.transform.position;
			for (int i = 0; i < 600; i++)
			{
				CtrEnermy e = MgrEnermy.Instance.listEnermy.FirstOrDefault(x => !x.bDie && Mathf.Abs(x.transform.position.y - me.y) < 0.25f && Mathf.Abs(x.transform.position.x - me.x) < 5f);
				if (e != null) return e;
				player.Wait(0.1f);
			}
			return null;
		}

		[Fact]
		public void AWaveComesAndAShotEnemyDiesAndIsCounted()
		{
			var player = ToBattle();
			Assert.Equal("Play Search", Play.Scene);
			CtrEnermy enemy = EnemyInSight(player);
			Assert.NotNull(enemy);
			CtrPlayer.Instance.bRight = enemy.transform.position.x > CtrPlayer.Instance.transform.position.x;
			float health = enemy.health;
			CtrPlayerAttack attack = Play.Find<CtrPlayerAttack>();
			for (int i = 0; i < 100 && !enemy.bDie; i++)
			{
				attack.Fire();
				player.Wait(0.2f);
				System.Console.Error.WriteLine("H " + enemy.health + " " + enemy.transform.position + " " + CtrPlayer.Instance.health);
			}
			Assert.True(enemy.bDie);
			Assert.True(MgrEnermy.Instance.countEnermyKill >= 1);
		}
	}
}
