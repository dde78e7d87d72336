using System.Linq;
using Host;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class ModeTests
	{
		// The raid from the lobby, on a save with six survivors (a rifle and three snipers first, the chosen one a pistol): the first four, each with his own weapon's stats, not the chosen survivor's, walk to their places and fire until the map's enemies are dead; a fifth is added and fires on command.
		[Fact]
		public void RaidSurvivorsKillTheEnemies()
		{
			Play.Fresh();
			foreach (int id in new[] { 0, 3, 7, 11, 1, 5 }) Singleton<World>.Instance.AddNewPlayer(id, 1);
			Singleton<World>.Instance.indexPlayer = 4;
			Singleton<World>.Instance.SaveData();
			Player player = Play.Restart();
			World world = Singleton<World>.Instance;
			player.Run("click CtrStartScene.ClickStart");
			player.Run("click LobbyController.ClickRaidMode");
			Assert.Equal("Play Raid", Play.Scene);
			player.Wait(30);
			MgrPlayerRaid raid = Play.Find<MgrPlayerRaid>();
			Assert.Equal(world.listPlayer.Take(4), raid.listPlayer.Take(4).Select(p => p.ctrPlayerAttack.playerInfo));
			Assert.All(raid.listPlayer.Take(4), p => Assert.Equal(p.ctrPlayerAttack.playerInfo.playerWeaponType, p.data.weaponType));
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
