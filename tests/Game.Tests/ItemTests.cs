using Host;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class ItemTests
	{
		// The store's upgrade tab: an upgrade paid in caps raises its level and shows it; too few caps change nothing.
		[Fact]
		public void UpgradeCanPaysCapsAndTooFewChangeNothing()
		{
			var player = StoreTests.ToLobby();
			World world = Singleton<World>.Instance;
			int price = Singleton<MgrData>.Instance.price_Can;
			player.Run("click LobbyController.OpenStore 1");
			world.countCap = price + 5;
			int level = world.levelCan;
			player.Run("click ListItem_Upgrade_Can.ClickUpgrade");
			Assert.Equal(level + 1, world.levelCan);
			Assert.Equal(5, world.countCap);
			Assert.Equal("Lv." + (level + 1), Player.TextOf(Play.Find<ListItem_Upgrade_Can>().textLevel));
			Assert.Equal("5", Player.TextOf(Play.Find<PanelStore_ResourceInfo>().textCountCap));
			player.Run("click ListItem_Upgrade_Can.ClickUpgrade");
			Assert.Equal(level + 1, world.levelCan);
			Assert.Equal(5, world.countCap);
		}
	}
}
