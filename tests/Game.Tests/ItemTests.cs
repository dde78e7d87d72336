using System.Linq;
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

		// The map detail's item change: a kind the group has none of can't be chosen, one it has takes the survivor's slot when the panel closes
		// (as the id the map detail and the battle read: 7 is the compensator) and the map detail's slot shows it.
		[Fact]
		public void ItemChangePutsTheChosenItemInTheSlot()
		{
			var player = StoreTests.ToLobby();
			World world = Singleton<World>.Instance;
			world.countCompensator = 2;
			world.countKnife = 0;
			player.Run("click LobbyController.OpenMap");
			Play.Find<CtrMapPanel>().stages[1].ClickActionStage();
			player.Wait(1f);
			player.Run("click CtrMapPanel.ClickMapReady");
			player.Run("click PanelMapDetail.OpenItemChange");
			PanelItemChange_Item[] items = Object.FindObjectsOfType<PanelItemChange_Item>();
			items.Single(i => i.type == BattleItem_Type.Knife).ClickItem();
			player.Wait(0.2f);
			items.Single(i => i.type == BattleItem_Type.Compensator).ClickItem();
			player.Wait(0.2f);
			Assert.Equal("1", Player.TextOf(Play.Find<PanelItemChange>().textCount));
			player.Run("click PanelItemChange.ClosePanel");
			Assert.Equal(7, world.currentPlayerInfo.playerItemSlot01);
			Assert.Equal(-1, world.currentPlayerInfo.playerItemSlot02);
			Assert.Equal("X 2", Player.TextOf(Play.Find<PanelMapDetail>().itemSlots[0].textCount));
		}
	}
}
