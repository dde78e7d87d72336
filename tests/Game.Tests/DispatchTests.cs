/*
 * Drives the camp's dispatch flow through the host Player and checks what it leaves in World and
 * MgrData. ToDispatch builds a save with twenty survivors and opens the dispatch tab. Choose fills
 * the first ready dispatch's weapon quotas, and Send also presses send. The facts then follow one
 * dispatch through finishing early, collecting, cancelling, its scaled time and its bullet price.
 * Tap runs one instance's handler and then lets frames run until idle, so coroutines and panels
 * the click starts have settled before the assertions read them.
 */
using System;
using System.Linq;
using Host;
using Xunit;

namespace Game.Tests
{
	public class DispatchTests
	{
		// Survivors 0..19 (four or more of each weapon besides the leader), the first dispatches as the tutorial's step makes them, and the camp's dispatch tab.
		static Player ToDispatch()
		{
			Player player = Play.Fresh();
			World world = Singleton<World>.Instance;
			// Each id gets the tier its character row gives, so the survivors' tiers, and with
			// them the tier sum in DispatchTimeFollowsDifficultyAndTiers, come from the table.
			for (int id = 0; id < 20; id++) world.AddNewPlayer(id, Google2u.character.Instance.Rows[id]._tier);
			// Saved before the start click, so the start scene reads a save that already holds the
			// twenty survivors.
			world.SaveData();
			player.Run("click CtrStartScene.ClickStart");
			Singleton<MgrData>.Instance.FirstDispatchSetting();
			player.Run("click LobbyController.OpenDispatch");
			return player;
		}

		/// <summary>
		/// Calls the handler on the exact instance a test holds, such as one dispatch item among
		/// many, where a "click Type.Method" command would pick an instance by itself.
		/// </summary>
		static void Tap(Player player, Action tap)
		{
			tap();
			player.RunUntilIdle(Player.MaxWait);
		}

		// Opens a ready dispatch and ticks, for each weapon, as many survivors as it asks for; the send button shows only once all are there.
		static CtrDispatchReady Choose(Player player, out PanelDispatch_Item item)
		{
			PanelDispatch_Item chosen = item = Play.Find<CtrDispatch>().items.First(i => i.gameObject.activeSelf && i.info.state == DispatchItemState.ready);
			Tap(player, chosen.ClickDispatchReady);
			CtrDispatchReady ready = Play.Find<CtrDispatchReady>();
			// Quota per weapon type, indexed 0..3 to match playerWeaponType in the loop below.
			int[] need = { item.info.countWeapon01, item.info.countWeapon02, item.info.countWeapon03, item.info.countWeapon04 };
			PanelDispatch_Ready_PlayerItem[] rows = ready.tfContents.GetComponentsInChildren<PanelDispatch_Ready_PlayerItem>();
			Assert.False(ready.objDispatchButton.activeSelf);
			// For each weapon type, ticks the first need[type] rows of that type, passing over the
			// row in the leader's slot. A row is clicked by its one-based place in the rows array:
			// the row at index 4 is "#5".
			for (int type = 0; type < 4; type++)
				foreach (PanelDispatch_Ready_PlayerItem row in rows.Where(r => r.playerInfo.playerWeaponType == type && r.indexSlot != Singleton<World>.Instance.indexPlayer).Take(need[type]))
					player.Run("click PanelDispatch_Ready_PlayerItem#" + (Array.IndexOf(rows, row) + 1) + ".ClickCheck");
			Assert.True(ready.objDispatchButton.activeSelf);
			return ready;
		}

		static PanelDispatch_Item Send(Player player)
		{
			CtrDispatchReady ready = Choose(player, out PanelDispatch_Item item);
			Tap(player, ready.ClickDispatch);
			return item;
		}

		/// <summary>
		/// Turns the dispatch's stored unique ids back into the group's PlayerInfo objects, so
		/// their stateDispatch can be read after the dispatch ends.
		/// </summary>
		static PlayerInfo[] Sent(PanelDispatch_Item item) { return item.info.listPlayer.Select(Singleton<World>.Instance.GetPlayerInfoByUniqueID).ToArray(); }

		/// <summary>
		/// Sums twenty resource counters, leaving out bullets and exp. A reward of any of these
		/// kinds then raises the total by exactly its count, whatever the kind.
		/// </summary>
		static int Stock(World w)
		{
			return w.countCap + w.countFood + w.countWater + w.countWood + w.countFuel + w.countParts + w.countSerum + w.countFence + w.countArmor + w.countBomb + w.countKnife + w.countCan
				+ w.countCompensator + w.countMagazine + w.countScope + w.countGrip + w.countBattleBook + w.countUpgradeItem01 + w.countUpgradeItem02 + w.countUpgradeItem03;
		}

		[Fact]
		public void SendFinishEarlyAndCollect()
		{
			Player player = ToDispatch();
			World world = Singleton<World>.Instance;
			PanelDispatch_Item item = Send(player);
			PlayerInfo[] sent = Sent(item);
			Assert.Equal(DispatchItemState.active, item.info.state);
			Assert.Equal(item.info.GetCount_NeedPlayer(), sent.Length);
			Assert.All(sent, p => Assert.Equal(1, p.stateDispatch));
			Assert.True(item.objMode[2].activeSelf);

			// Enough bullets that the finish price is payable; the price is then read from the
			// popup's own text.
			world.countBullet = 1000;
			PanelDispatch_Item_Search search = item.objMode[2].GetComponent<PanelDispatch_Item_Search>();
			Tap(player, search.ClickFinishByBullet);
			Popup_Dispatch_Finish popup = Play.Find<Popup_Dispatch_Finish>();
			int price = int.Parse(Player.TextOf(popup.textPriceFinish));
			Tap(player, popup.ClickFinish);
			Assert.Equal(1000 - price, world.countBullet);
			Assert.Equal(DispatchItemState.finishByBullet, item.info.state);

			CtrDispatchResult result = Play.Find<CtrDispatchResult>();
			int exp = world.exp, stock = Stock(world), count = Singleton<MgrData>.Instance.listDispatchItem.Count, minutes = item.info.originTimeDispatch;
			Assert.InRange(result.listSeletedItem.Count, 2, 5);
			Tap(player, result.ClickReward);
			// Exp uses originTimeDispatch, the map's unscaled minutes, not the scaled
			// timeDispatch: 60 minutes with addRate_Exp 20 gives 60 * 0.5 * 1.2 = 36.
			Assert.Equal(exp + (int)(minutes * 0.5f * (1 + world.groupInfo.addRate_Exp * 0.01f)), world.exp);
			Assert.Equal(stock + result.listSeletedItem.Sum(r => r.count), Stock(world));
			Assert.All(sent, p => Assert.Equal(0, p.stateDispatch));
			// A collected dispatch leaves the list, so the count drops by one.
			Assert.Equal(count - 1, Singleton<MgrData>.Instance.listDispatchItem.Count);
			Assert.False(result.gameObject.activeSelf);
		}

		[Fact]
		public void CancelGivesTheSurvivorsBack()
		{
			Player player = ToDispatch();
			PanelDispatch_Item item = Send(player);
			PlayerInfo[] sent = Sent(item);
			int count = Singleton<MgrData>.Instance.listDispatchItem.Count, exp = Singleton<World>.Instance.exp;
			CtrDispatch dispatch = Play.Find<CtrDispatch>();
			// The search view's cancel only opens the confirmation (objCancel);
			// ClickDispatchCancel confirms it.
			Tap(player, item.objMode[2].GetComponent<PanelDispatch_Item_Search>().ClickCancel);
			Assert.True(dispatch.objCancel.activeSelf);
			Tap(player, dispatch.ClickDispatchCancel);
			Assert.All(sent, p => Assert.Equal(0, p.stateDispatch));
			Assert.Equal(count - 1, Singleton<MgrData>.Instance.listDispatchItem.Count);
			Assert.Equal(exp, Singleton<World>.Instance.exp);
		}

		// Survivors who join in the same second still get ids of their own, by which a dispatch finds them.
		[Fact]
		public void SurvivorsJoiningAtOnceGetIdsOfTheirOwn()
		{
			Play.Fresh();
			// 120 survivors added in one tight loop, all within the same moment, is the case the
			// distinct-id count checks.
			for (int i = 0; i < 120; i++) Singleton<World>.Instance.AddNewPlayer(0, 1);
			Assert.Equal(120, Singleton<World>.Instance.listPlayer.Select(p => p.uniqueID).Distinct().Count());
		}

		// The time: the map's minutes times the difficulty's balance (plus the map's add), less half a percent for each tier sent; the survivors come back then.
		[Fact]
		public void DispatchTimeFollowsDifficultyAndTiers()
		{
			Player player = ToDispatch();
			CtrDispatchReady ready = Choose(player, out PanelDispatch_Item item);
			DispatchItemInfo info = item.info;
			int minutes = info.timeDispatch;
			// Tiers are read from the ticked rows while the ready panel still holds them, before
			// the send.
			int tiers = ready.tfContents.GetComponentsInChildren<PanelDispatch_Ready_PlayerItem>().Where(r => r.bCheckPlayer).Sum(r => r.playerInfo.playerTier);
			// The balance table is indexed by levelDifficulty - 1, so difficulty runs 1..7. With
			// 120 minutes, difficulty 3 (1.2), a map add of 0.1 and tiers summing to 10: 120 *
			// (1.3 * 0.95) = 148.2, cast to 148.
			float balance = new[] { 1.0f, 1.1f, 1.2f, 1.3f, 1.4f, 1.5f, 1.6f }[info.levelDifficulty - 1] + Google2u.dispatch_map_table.Instance.Rows[info.indexMap]._difficult_add;
			int expected = (int)(minutes * (balance * (1 - (float)(tiers * 0.005f))));
			DateTime before = DateTime.Now;
			Tap(player, ready.ClickDispatch);
			DateTime after = DateTime.Now;
			Assert.Equal((minutes, expected), (info.originTimeDispatch, info.timeDispatch));
			// strStartTime holds a DateTime in binary form as a string. It lies the expected
			// minutes after the send, so it is bracketed by the clock read just before and just
			// after the click.
			Assert.InRange(DateTime.FromBinary(Convert.ToInt64(info.strStartTime)), before.AddMinutes(expected), after.AddMinutes(expected));
		}

		// Finishing early costs 2 bullets a 100 s up to 3 h, less after, never under 10; with too few bullets nothing opens.
		[Fact]
		public void EarlyFinishPrice()
		{
			// Worked from the rule: 3600 s is 36 hundreds, so 72 bullets; 100 s would give 2 and
			// is lifted to the floor of 10.
			Assert.Equal(new[] { 10, 72, 266, 406 }, new double[] { 100, 3600, 5 * 3600, 12 * 3600 }.Select(s => Singleton<MgrTime>.Instance.GetPrice(s)));
			Player player = ToDispatch();
			DateTime sent = DateTime.Now;
			PanelDispatch_Item item = Send(player);
			PanelDispatch_Item_Search search = item.objMode[2].GetComponent<PanelDispatch_Item_Search>();
			int price = int.Parse(Player.TextOf(search.textPriceFinish));
			// The shown price lies between the price for the whole dispatch time and the price for
			// what is left once the time since the send is taken off.
			Assert.InRange(price, Singleton<MgrTime>.Instance.GetPrice(item.info.timeDispatch * 60 - (DateTime.Now - sent).TotalSeconds), Singleton<MgrTime>.Instance.GetPrice(item.info.timeDispatch * 60));
			// With no bullets the finish popup must stay closed and the dispatch stay active.
			Singleton<World>.Instance.countBullet = 0;
			Tap(player, search.ClickFinishByBullet);
			Assert.False(search.popupFinish.gameObject.activeSelf);
			Assert.Equal(DispatchItemState.active, item.info.state);
		}
	}
}
