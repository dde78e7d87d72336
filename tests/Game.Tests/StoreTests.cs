/*
 * Checks the store's trades and the other ways the game hands out items: caps for wood, bullets
 * for caps, money and paid purchases, a rewarded ad, a special pack, coupons and the roulette.
 * Each test starts from ToLobby. It then sets World's counters directly, so that a trade is just
 * affordable once and the second attempt falls below its price. Where a second attempt is made,
 * the test checks that a refused or spent offer changes nothing.
 */
using System.Linq;
using Host;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

namespace Game.Tests
{
	public class StoreTests
	{
		// A fresh game with its first survivor, started again into the lobby.
		public static Player ToLobby()
		{
			// A fresh first start only reaches GunSelect, so the survivor is added and saved
			// directly. The restart then loads that save and goes straight to the lobby.
			var player = Play.Fresh();
			player.Run("click CtrStartScene.ClickStart");
			Singleton<World>.Instance.AddNewPlayer(36, 1);
			Singleton<World>.Instance.SaveData();
			player = Play.Restart();
			player.Run("click CtrStartScene.ClickStart");
			Assert.Equal("Lobby Main", Play.Scene);
			return player;
		}

		/// <summary>
		/// Returns the first loaded ListItem_Item of the given type. First throws if the open tab
		/// shows none.
		/// </summary>
		static ListItem_Item Item(StoreItem_Type type)
		{
			return Object.FindObjectsOfType<ListItem_Item>().First(i => i.type == type);
		}

		[Fact]
		public void CapsBuyWoodAndTooFewOpenMoreCaps()
		{
			var player = ToLobby();
			World world = Singleton<World>.Instance;
			player.Run("click LobbyController.OpenStore 2");
			// 15 caps pay for one wood trade of 10 caps and leave 5. The second tap is too short,
			// changes nothing and opens PanelMoreCap_Store, which shows the 10 caps the trade
			// needs.
			world.countCap = 15;
			int wood = world.countWood;
			player.Run("click ListItem_Item.ClickBuy_Cap");
			Assert.Equal(5, world.countCap);
			Assert.Equal(wood + 100, world.countWood);
			// The resource bar's text is checked as well, so the display must follow the count.
			Assert.Equal("5", Player.TextOf(Play.Find<PanelStore_ResourceInfo>().textCountCap));
			player.Run("click ListItem_Item.ClickBuy_Cap");
			Assert.Equal(5, world.countCap);
			Assert.Equal(wood + 100, world.countWood);
			Assert.Equal("10", Player.TextOf(Play.Find<PanelMoreCap_Store>().textCapCount));
		}

		[Fact]
		public void BulletsBuyCapsAndTooFewAreRefused()
		{
			var player = ToLobby();
			World world = Singleton<World>.Instance;
			player.Run("click LobbyController.OpenStore 2");
			ListItem_Item item = Item(StoreItem_Type.Bullet_Cap);
			// 7 bullets pay one 5-bullet trade for 10 caps and leave 2, below the price. The
			// second call must change neither count, and the short wait lets any delayed reaction
			// run first.
			world.countBullet = 7;
			int caps = world.countCap;
			item.ClickBuy_Bullet();
			Assert.Equal(2, world.countBullet);
			Assert.Equal(caps + 10, world.countCap);
			item.ClickBuy_Bullet();
			player.Wait(0.1f);
			Assert.Equal(2, world.countBullet);
			Assert.Equal(caps + 10, world.countCap);
		}

		[Fact]
		public void MoneyPurchaseIsDeclinedAndGrantsNothing()
		{
			var player = ToLobby();
			player.Run("click LobbyController.OpenStore 2");
			// A declined purchase must clear bProcessBuyItem and hide the loading overlay. The exp
			// buff must stay as it was.
			int buff = Singleton<MgrTime>.Instance.effectExpBuff;
			Item(StoreItem_Type.Money_ExpX5).ClickBuy_Money();
			player.RunUntilIdle(1);
			Assert.False(Singleton<MgrNetwork>.Instance.bProcessBuyItem);
			Assert.False(LobbyController.instance.loadingProcess.gameObject.activeSelf);
			Assert.Equal(buff, Singleton<MgrTime>.Instance.effectExpBuff);
		}

		// A paid purchase ends at the server's receipt check: the game itself grants nothing for it.
		[Fact]
		public void PaidPurchaseGoesToReceiptCheckOnly()
		{
			var player = ToLobby();
			player.Run("click LobbyController.OpenStore 3");
			World world = Singleton<World>.Instance;
			int bullets = world.countBullet;
			// Making the next purchase pay lets the flow reach the receipt stage. bProcessBuyItem
			// stays set with this row's product id, and the bullet count does not move.
			StandInStoreController.PayNextPurchase_ForTestsOnly();
			player.Run("click ListItem_Item_Bullet.ClickBuy_Money");
			Assert.True(Singleton<MgrNetwork>.Instance.bProcessBuyItem);
			Assert.Equal("s_bullet_tier5", Singleton<MgrNetwork>.Instance.productID_BuyItem);
			Assert.Equal(bullets, world.countBullet);
		}

		[Fact]
		public void RewardedAdGrantsAndWaits()
		{
			var player = ToLobby();
			player.Run("click LobbyController.OpenStore 3");
			World world = Singleton<World>.Instance;
			int bullets = world.countBullet;
			// The ad row is picked by its type among the bullet rows on store tab 3.
			ListItem_Item_Bullet ad = Object.FindObjectsOfType<ListItem_Item_Bullet>().First(i => i.type == ListItem_Bullet_Type.Ad);
			ad.ClickPlayAd();
			player.RunUntilIdle(1);
			Assert.Equal(bullets + 10, world.countBullet);
			// After one ad the row starts its wait timer and shows objWait. A second play during
			// that wait adds no bullets.
			Assert.True(ad.bTimeCheck);
			Assert.True(ad.objWait.activeSelf);
			ad.ClickPlayAd();
			player.RunUntilIdle(1);
			Assert.Equal(bullets + 10, world.countBullet);
		}

		[Fact]
		public void SpecialPackOpensPackPopupWithPrices()
		{
			var player = ToLobby();
			player.Run("click LobbyController.ClickSpecialPack01");
			PopupGet popup = Play.Find<PopupGet>();
			Assert.Equal("USD 9.99", popup.textPrice[0].text);
			player.Run("click PopupGet.ClickBuyItem02");
			// The tap alone leaves stateProductId2 at 0, so the pack is not marked as bought.
			Assert.Equal(0, Singleton<MgrData>.Instance.stateProductId2);
		}
	
		[Fact]
		public void CouponGoesToServerAndEmptyIsRefusedFirst()
		{
			var player = ToLobby();
			player.Run("click HiddenMenu.ClickSetting");
			player.Run("click PanelSetting.ClickCoupon");
			Panel_InputCoupon coupon = Play.Find<Panel_InputCoupon>();
			// Console.Error is captured to read the coupon messages; the finally puts it back even
			// if a step throws.
			var log = new System.IO.StringWriter();
			System.IO.TextWriter err = System.Console.Error;
			System.Console.SetError(log);
			try
			{
				// An empty input writes no coupon line. The typed code is refused with its own
				// line, and the field is then cleared.
				player.Run("click Panel_InputCoupon.ClickDone");
				Assert.DoesNotContain("coupon", log.ToString());
				coupon.inputField.text = "ZOMBIE2024";
				player.Run("click Panel_InputCoupon.ClickDone");
			}
			finally
			{
				System.Console.SetError(err);
			}
			Assert.Contains("coupon refused, no such code: ZOMBIE2024", log.ToString());
			Assert.Equal("", coupon.inputField.text);
		}
	
		// The spin ends by its clip's events: the prize goes to the gift box, the free spin is used and the special roulette opens.
		[Fact]
		public void FreeSpinOnceToGiftBoxThenSpecialSpinIsPaid()
		{
			var player = ToLobby();
			MgrNetwork network = Singleton<MgrNetwork>.Instance;
			player.Run("click HiddenMenu.ClickRoulette");
			Assert.False(Play.Find<PanelSpin>().bSpecialMode);
			player.Run("click PanelSpin.ClickSpin");
			// The 8 s wait lets the spin's clip end. After it there is one gift, SpinFree is set,
			// and the panel is in special mode, which it keeps when it opens again.
			player.Wait(8f);
			Assert.Single(network.listGiftItem);
			Assert.True(PlayerPrefs2.GetBool("SpinFree"));
			Assert.True(Play.Find<PanelSpin>().bSpecialMode);
			player.Run("click PanelSpin.ClickClose");
			player.Run("click HiddenMenu.ClickRoulette");
			Assert.True(Play.Find<PanelSpin>().bSpecialMode);
			// Tapping the special spin here adds no gift and leaves SpinSpecial unset.
			player.Run("click PanelSpin.ClickSpin");
			Assert.Single(network.listGiftItem);
			Assert.False(PlayerPrefs2.GetBool("SpinSpecial"));
		}
	}
}
