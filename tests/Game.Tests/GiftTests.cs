/*
 * Tests the gift box and the mission rewards that feed it, each starting from StoreTests.ToLobby.
 * MgrNetwork.SendGiftItem puts gifts in listGiftItem, which the box lists. Taking a gift adds it
 * to World's counters or group and removes it from that list. Mission rewards go into this list
 * rather than straight into World. The last fact checks that an untaken gift and the cloud save
 * outlive a quit. It also checks that loading the cloud save undoes a local change made after it.
 */
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class GiftTests
	{
		// Opens the gift box from the hidden menu and takes the gift shown first.
		static void TakeFirstGift(Player player)
		{
			player.Run("click HiddenMenu.ClickGiftBox");
			player.Run("click GiftBox_Item.ClickReward");
		}

		[Fact]
		public void GiftBoxListsThePostboxAndTakingGrantsAndRemoves()
		{
			var player = StoreTests.ToLobby();
			World world = Singleton<World>.Instance;
			MgrNetwork network = Singleton<MgrNetwork>.Instance;
			network.SendGiftItem("S_BULLET", 30, 10, "SNS 활동 보상");
			network.SendGiftItem("BOTTLE_CAPS", 6, 10, "무료 스핀 상품");
			network.SendGiftItem("VACCINE", 3, 10, "무료 스핀 상품");
			player.Run("click HiddenMenu.ClickGiftBox");
			Popup_GiftBox box = Play.Find<Popup_GiftBox>();
			Assert.Equal(3, box.items.Count);
			// The second gift sent, BOTTLE_CAPS, is listed second, as type Cap_1.
			Assert.Equal(GiftItem_Type.Cap_1, box.items[1].type);
			int bullets = world.countBullet, caps = world.countCap, serum = world.countSerum;
			// Iterates a copy, so the loop does not depend on box.items staying unchanged while
			// gifts are taken.
			foreach (GiftBox_Item item in box.items.ToList())
			{
				item.ClickReward();
				player.RunUntilIdle(1);
			}
			Assert.Equal(bullets + 30, world.countBullet);
			Assert.Equal(caps + 6, world.countCap);
			Assert.Equal(serum + 3, world.countSerum);
			Assert.Empty(network.listGiftItem);
			Assert.Equal(0, box.contents.childCount);
			Assert.True(box.objEmpty.activeSelf);
		}

		[Fact]
		public void SurvivorGiftJoinsOnlyWithAFreeSlot()
		{
			var player = StoreTests.ToLobby();
			World world = Singleton<World>.Instance;
			Singleton<MgrNetwork>.Instance.SendGiftItem("SURVIVOR_RANDOM_SS", 1, 10, "미션 보상 아이템");
			int count = world.listPlayer.Count;
			// Slots equal to the group's size leave no room, so the survivor gift must stay
			// untaken in the list.
			world.totalCountPlayerSlot = count;
			TakeFirstGift(player);
			Assert.Equal(count, world.listPlayer.Count);
			Assert.Single(Singleton<MgrNetwork>.Instance.listGiftItem);
			player.Run("click Popup_GiftBox.ClickClose");
			world.totalCountPlayerSlot = count + 1;
			TakeFirstGift(player);
			Assert.Equal(count + 1, world.listPlayer.Count);
			// The survivor the gift adds joins last, with tier 5.
			Assert.Equal(5, world.listPlayer.Last().playerTier);
			Assert.Empty(Singleton<MgrNetwork>.Instance.listGiftItem);
		}
	
		// The well mission (18): levels at 3, 7, 10, 20, 30 wells, rewards 5, 10, 15, 20, 30 bullets.
		static PanelMission_Item WellMission(Player player, int wells)
		{
			World world = Singleton<World>.Instance;
			while (world.levelWell < wells) world.UpgradeWell();
			player.Run("click HiddenMenu.ClickMission");
			return Play.Find<PanelMission>().items[18];
		}

		[Fact]
		public void MissionRewardGoesToGiftBoxOnceThenNextLevel()
		{
			var player = StoreTests.ToLobby();
			PanelMission_Item item = WellMission(player, 3);
			Assert.Equal(ItemState.enable, item.state);
			// At 3 wells the first level pays 5 bullets into the gift box, moves to level 1,
			// raises the target to 7 and disables the button, since 3 < 7.
			item.ClickReward();
			player.RunUntilIdle(2);
			GiftBoxData gift = Singleton<MgrNetwork>.Instance.listGiftItem.Single();
			Assert.Equal("S_BULLET", gift.item_code);
			Assert.Equal(5, gift.item_count);
			Assert.Equal(1, Singleton<MgrMission>.Instance.listMissionInfo[18].level);
			Assert.Equal(7, item.totalCount);
			Assert.Equal(ItemState.disable, item.state);
			Assert.False(item.objButton_Enable.activeSelf);
		}

		[Fact]
		public void MissionLevelsUpOnlyAtItsCountAndEndsAtTheLast()
		{
			var player = StoreTests.ToLobby();
			MgrMission missions = Singleton<MgrMission>.Instance;
			// A count of 2 is below the first threshold of 3, so the level stays 0.
			missions.CheckMissionData(18, 2);
			Assert.Equal(0, missions.listMissionInfo[18].level);
			PanelMission_Item item = WellMission(player, 30);
			// With 30 wells every threshold is met, so each of the five claims stays enabled in
			// turn.
			for (int level = 0; level < 5; level++)
			{
				Assert.Equal(ItemState.enable, item.state);
				item.ClickReward();
				player.RunUntilIdle(2);
			}
			Assert.Equal(new[] { 5, 10, 15, 20, 30 }, Singleton<MgrNetwork>.Instance.listGiftItem.Select(g => g.item_count));
			Assert.Equal(ItemState.finish, item.state);
			// A click once the mission is finished must add no sixth gift.
			item.ClickReward();
			player.RunUntilIdle(2);
			Assert.Equal(5, Singleton<MgrNetwork>.Instance.listGiftItem.Count);
			// After a restart the level of 5 and bComplete must still hold, read from the save.
			player = Play.Restart();
			player.Run("click CtrStartScene.ClickStart");
			Assert.Equal(5, Singleton<MgrMission>.Instance.listMissionInfo[18].level);
			Assert.True(Singleton<MgrMission>.Instance.listMission[18].bComplete);
		}

		// The game server keeps a gift left in the gift box and the cloud save past a quit and a new start.
		[Fact]
		public void GiftBoxAndCloudSaveLastAfterQuit()
		{
			var player = StoreTests.ToLobby();
			WellMission(player, 3).ClickReward();
			player.RunUntilIdle(2);
			World world = Singleton<World>.Instance;
			int caps = world.countCap;
			player.Run("click PanelMission.ClickClose");
			player.Run("click HiddenMenu.ClickSetting");
			// Cloud save taken here; the 100 caps added after it exist only locally.
			player.Run("click PanelSetting.ClickSave");
			world.countCap += 100;
			player.Run("quit");

			player = Play.Restart();
			player.Run("click CtrStartScene.ClickStart");
			// The quit keeps the local state, +100 caps included, and the gift stays in the box.
			Assert.Equal(caps + 100, Singleton<World>.Instance.countCap);
			player.Run("click HiddenMenu.ClickGiftBox");
			Assert.Equal("S_BULLET", Play.Find<GiftBox_Item>().data.item_code);
			player.Run("click Popup_GiftBox.ClickClose");
			player.Run("click HiddenMenu.ClickSetting");
			player.Run("click PanelSetting.ClickLoad");
			player.Run("click PanelSetting.ClickOK_PopupLoadData");
			// Loading the cloud save brings caps back to their value at the save.
			Assert.Equal(caps, Singleton<World>.Instance.countCap);
		}
	}
}
