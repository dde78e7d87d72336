using System.Linq;
using Host;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class ModeTests
	{
		// The raid from the lobby, on a save with six survivors: four survivors walk to their places and fire until the map's enemies are dead; a fifth is added and fires on command.
		[Fact]
		public void RaidSurvivorsKillTheEnemies()
		{
			Play.Fresh();
			for (int id = 0; id < 6; id++) Singleton<World>.Instance.AddNewPlayer(id, 1);
			Singleton<World>.Instance.SaveData();
			Player player = Play.Restart();
			World world = Singleton<World>.Instance;
			player.Run("click CtrStartScene.ClickStart");
			player.Run("click LobbyController.ClickRaidMode");
			Assert.Equal("Play Raid", Play.Scene);
			player.Wait(30);
			MgrPlayerRaid raid = Play.Find<MgrPlayerRaid>();
			Assert.Equal(world.listPlayer.Take(4), raid.listPlayer.Take(4).Select(p => p.ctrPlayerAttack.playerInfo));
			CtrEnermy[] enemies = CtrMap_Raid.Instance.GetComponentsInChildren<CtrEnermy>(true);
			Assert.Equal(4, enemies.Length);
			Assert.All(enemies, e => Assert.True(e.bDie && e.health == 0f));

			player.Run("click MgrPlayerRaid.ClickAddPlayer");
			CtrPlayer_Raid added = raid.listPlayer[4];
			Assert.Same(world.listPlayer[4], added.ctrPlayerAttack.playerInfo);
			added.OnPressFire();
			Assert.True(added.bPressFire);
			added.OnUpFire();
			Assert.False(added.bPressFire);
		}
	}
}
