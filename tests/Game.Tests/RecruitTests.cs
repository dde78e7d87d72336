/*
 * Tests recruiting and the group's record. Survivors are bought from the search panel for caps or
 * bullets, and a buy is refused when the price can't be paid. A rescued survivor is rejected or
 * taken after a won search. The book gives its set and survivor-count rewards, and the group panel
 * renames the group. World.listSearchPlayer holds the survivors on offer and listPlayer holds the
 * group, so a buy moves one survivor from the first to the second. ToLobby and ToSearch set up the
 * game each fact starts from.
 */
using System.Linq;
using Host;
using Xunit;

namespace Game.Tests
{
	public class RecruitTests
	{
		// The first start: the first gun's survivor (id 36), into Lobby Main; then these survivors join as the game adds them.
		static Player ToLobby(params int[] ids)
		{
			var player = Play.NewGame();
			foreach (int id in ids) Singleton<World>.Instance.AddNewPlayer(id, Google2u.character.Instance.Rows[id]._tier);
			return player;
		}

		static Player ToSearch()
		{
			var player = ToLobby();
			player.Run("click BtnSearchPlayer.ClickPlayerSearch");
			// The search fills listSearchPlayer with the six offers the slots show.
			player.Run("click PanelSearch.Search");
			return player;
		}

		[Fact]
		public void SearchAndBuyASurvivor()
		{
			var player = ToSearch();
			World world = Singleton<World>.Instance;
			Assert.Equal(6, world.listSearchPlayer.Count);
			// 1000 caps pay for any cap-priced slot, the top tier costing 500.
			world.countCap = 1000;
			player.Run("click PanelSearchSlot.ClickPlayerItem");
			PanelSearch_PlayerInfo info = Play.Find<PanelSearch_PlayerInfo>();
			// Compare hides the info and shows the compare panel; the slot opens the info again.
			player.Run("click PanelSearch_PlayerInfo.ClickCompare");
			Assert.True(info.objPanelCompare.activeInHierarchy);
			player.Run("click PanelSearchSlot.ClickPlayerItem");
			PlayerInfo found = world.listSearchPlayer[0];
			// The cost is read from the info panel's text, which is what the buy must take.
			int cost = int.Parse(Player.TextOf(info.text_Cost));
			player.Run("click PanelSearch_PlayerInfo.ClickBuyPlayer");
			Assert.True(info.objPopup.activeSelf);
			player.Run("click PanelSearch_PlayerInfo.ClickBuyPopup");
			Assert.Equal(1000 - cost, world.countCap);
			Assert.Equal(2, world.listPlayer.Count);
			PlayerInfo got = world.listPlayer[1];
			// The bought survivor keeps the offered survivor's id, tier and rolled weapon stats.
			Assert.Equal((found.playerID, found.playerTier, found.weaponDamage, found.headshotDamage, found.magazine, found.reload),
				(got.playerID, got.playerTier, got.weaponDamage, got.headshotDamage, got.magazine, got.reload));
			Assert.Equal(5, world.listSearchPlayer.Count);
			Assert.DoesNotContain(found, world.listSearchPlayer);
			Assert.False(info.gameObject.activeSelf);
		}

		[Fact]
		public void PriceFollowsTierAndCurrency()
		{
			ToSearch();
			PanelSearchSlot[] slots = Play.Find<PanelSearch>()._PanelSearchSlot;
			// The cap price is indexed by tier: a tier 3 survivor costs caps[3] = 100.
			int[] caps = { 0, 10, 50, 100, 250, 500 };
			foreach (PanelSearchSlot slot in slots.Take(5))
				Assert.Equal((false, caps[slot.playerInfo.playerTier]), (slot.bBulletMode, slot.cost));
			PanelSearchSlot bullet = slots[5];
			Assert.True(bullet.bBulletMode);
			// The sixth slot is priced in bullets: 1500 for tier 4, 3000 for any other tier.
			Assert.Equal(bullet.playerInfo.playerTier == 4 ? 1500 : 3000, bullet.cost);
		}

		[Fact]
		public void TooLittleToPayOrRejectedChangesNothing()
		{
			var player = ToSearch();
			World world = Singleton<World>.Instance;
			PanelSearch search = Play.Find<PanelSearch>();
			// The bullet-priced survivor with no bullets: no popup, and buying anyway takes nothing.
			search._PanelSearchSlot[5].ClickPlayerItem();
			PanelSearch_PlayerInfo info = Play.Find<PanelSearch_PlayerInfo>();
			player.Run("click PanelSearch_PlayerInfo.ClickBuyPlayer");
			Assert.False(info.objPopup.activeSelf);
			player.Run("click PanelSearch_PlayerInfo.ClickBuyPopup");
			// A cap-priced one with one cap too few.
			search._PanelSearchSlot[0].ClickPlayerItem();
			world.countCap = search._PanelSearchSlot[0].cost - 1;
			player.Run("click PanelSearch_PlayerInfo.ClickBuyPopup");
			player.Run("click PanelSearch_PlayerInfo.ClickClose");
			// Nothing was bought: one survivor, six offers, caps still one short of the price, and
			// bullets still 0.
			Assert.Equal((1, 6, search._PanelSearchSlot[0].cost - 1, 0), (world.listPlayer.Count, world.listSearchPlayer.Count, world.countCap, world.countBullet));
			Assert.False(info.gameObject.activeSelf);
		}

		[Fact]
		public void RescuedSurvivorIsRejectedOrRecruitedWithTableStats()
		{
			var player = ToLobby();
			World world = Singleton<World>.Instance;
			world.battleType = BattleMode_Type.SearchMode;
			world.bSearchVictory = true;
			// A won search on map 101, with the rescue set to that same map, makes the result
			// scene offer a survivor.
			world.mapID = Singleton<MgrData>.Instance.mapIdHelp = 101;
			world.LoadScene("Result Search", false);
			player.Wait(1);
			Assert.True(Play.Find<PanelFindPlayer>().gameObject.activeSelf);
			player.Run("click PanelFindPlayer.ClickReject");
			Assert.Single(world.listPlayer);
			Assert.True(Play.Find<CtrSearchResult>().objVictory.activeSelf);
			// Loading the result scene again offers another survivor, this time to recruit.
			world.LoadScene("Result Search", false);
			player.Wait(1);
			string name = Player.TextOf(Play.Find<PanelFindPlayer>().ctrPlayerCard.textPlayerName);
			player.Run("click PanelFindPlayer.ClickRecruit");
			Assert.Equal(2, world.listPlayer.Count);
			PlayerInfo got = world.listPlayer[1];
			Google2u.characterRow row = Google2u.character.Instance.Rows[got.playerID];
			Google2u.weaponRow weapon = Google2u.weapon.Instance.GetRow("Weapon_" + row._weapon_id);
			Assert.Equal((name, row._tier), (row._name, got.playerTier));
			// Weapon damage must fall inside the weapon row's min..max range, with a small margin
			// for float rounding.
			Assert.InRange(got.weaponDamage, weapon._min_damage - 0.001f, weapon._max_damage + 0.001f);
			Assert.False(Play.Find<CtrSearchResult>().objFindPlayer.activeSelf);
		}

		[Fact]
		public void BookShowsTheSurvivorsHadAndACompleteSetRewardIsTakenOnce()
		{
			var player = ToLobby(2, 0, 11);
			World world = Singleton<World>.Instance;
			player.Run("click LobbyController.OpenBook");
			PanelBook_Item[] items = Play.Find<CtrBookList>().items.ToArray();
			// The first set holds 4 of the survivors had, including the first gun's survivor, so
			// it is complete and enabled; the second holds none.
			Assert.Equal(("4", BookItemState.enable), (Player.TextOf(items[0].textCount), items[0].state));
			Assert.Equal(("0", BookItemState.disable), (Player.TextOf(items[1].textCount), items[1].state));
			Assert.True(Singleton<MgrData>.Instance.Check_BookListReward());
			int parts = world.countParts;
			items[0].ClickReward();
			// The complete set pays 20 parts and goes to wait, which also clears
			// Check_BookListReward.
			Assert.Equal(parts + 20, world.countParts);
			Assert.Equal((BookItemState.wait, false, true), (items[0].state, items[0].objReward_Active.activeSelf, items[0].objReward_Wait.activeSelf));
			Assert.False(Singleton<MgrData>.Instance.Check_BookListReward());
			// An incomplete set gives nothing.
			items[1].ClickReward();
			Assert.Equal(parts + 20, world.countParts);
			// The taken reward stays taken in the save.
			world.SaveData();
			player = Play.Restart();
			player.Run("click CtrStartScene.ClickStart");
			player.Run("click LobbyController.OpenBook");
			Assert.Equal(BookItemState.wait, Play.Find<CtrBookList>().items[0].state);
		}

		[Fact]
		public void SurvivorCountRewardNeedsTenDifferentSurvivorsAndComesOnce()
		{
			// Ten ids with 1 twice, plus the first survivor, give nine different survivors, one
			// short, so the first claim pays nothing.
			var player = ToLobby(1, 1, 2, 3, 4, 5, 6, 7, 8);
			World world = Singleton<World>.Instance;
			player.Run("click LobbyController.OpenBook");
			player.Run("click PanelPlayerBookInfo.ClickReward");
			Assert.Equal(0, world.countBullet);
			player.Run("click CtrCampTopbar.ClickBackHome");
			// Survivor 9 makes ten different survivors, which readies the reward.
			world.AddNewPlayer(9, 1);
			player.Run("click LobbyController.OpenBook");
			PanelPlayerBookInfo info = Play.Find<PanelPlayerBookInfo>();
			Assert.True(info.objReward_Active.activeSelf);
			player.Run("click PanelPlayerBookInfo.ClickReward");
			player.Run("click PanelPlayerBookInfo.ClickReward");
			// The second claim pays nothing: 100 bullets in all, and the reward state is 1.
			Assert.Equal((100, 1, false), (world.countBullet, Singleton<MgrData>.Instance.stateBookReward_PlayerCount, info.objReward_Active.activeSelf));
		}

		[Fact]
		public void GroupPanelShowsTheGroupRenamesItAndCopiesTheId()
		{
			var player = ToLobby();
			World world = Singleton<World>.Instance;
			player.Run("click LobbyController.OpenSurvivorGroup");
			PanelPlayerGroup group = Play.Find<PanelPlayerGroup>();
			Assert.Equal((world.groupInfo.groupName, world.groupInfo.level.ToString()), (Player.TextOf(group.groupInfo.textGroupName), Player.TextOf(group.groupInfo.textLevel)));
			Assert.Equal("1", Player.TextOf(Play.Find<PanelPlayerGroup_Contents>().textInfos[0]));
			player.Run("click PanelPlayerGroup.ClickCopyID");
			// The copied id is the network manager's UUID.
			Assert.Equal(Singleton<MgrNetwork>.Instance.UUID, UniClipboard.GetText());
			player.Run("click PanelPlayerGroup.btnChange");
			player.Run("click TMP_InputField.set_text Wolves");
			player.Run("click PanelChangeGroupName.ClickFree");
			// The first rename is free and leaves caps at 5.
			Assert.Equal(("Wolves", "Wolves", 5), (world.groupInfo.groupName, Player.TextOf(Play.Find<LobbyMain_GroupInfo>().textGroupName), world.countCap));
			// A name with a quote and a backslash is still the group's after a new start.
			world.countCap = 30;
			player.Run("click PanelPlayerGroup.btnChange");
			player.Run("click TMP_InputField.set_text Wol\"ves\\");
			player.Run("click PanelChangeGroupName.ClickChange");
			player.Run("quit");
			player = Play.Restart();
			player.Run("click CtrStartScene.ClickStart");
			Assert.Equal("Lobby Main", Play.Scene);
			Assert.Equal("Wol\"ves\\", Singleton<World>.Instance.groupInfo.groupName);
		}

		[Fact]
		public void NameChangeIsFreeOnceThenCostsThirtyCapsAndAnEmptyNameIsRefused()
		{
			var player = ToLobby();
			World world = Singleton<World>.Instance;
			player.Run("click LobbyController.OpenSurvivorGroup");
			player.Run("click PanelPlayerGroup.btnChange");
			PanelChangeGroupName change = Play.Find<PanelChangeGroupName>();
			string name = world.groupInfo.groupName;
			// The input is still empty here, so the free change is refused and the name stays.
			player.Run("click PanelChangeGroupName.ClickFree");
			Assert.Equal(name, world.groupInfo.groupName);
			change.inputField.text = "Wolves";
			player.Run("click PanelChangeGroupName.ClickFree");
			player.Run("click PanelPlayerGroup.btnChange");
			// Once the free change is used, the panel offers only the paid change.
			Assert.Equal((false, true), (change.objFree.activeSelf, change.objBullet.activeSelf));
			change.inputField.text = "Bears";
			player.Run("click PanelChangeGroupName.ClickChange");
			// 5 caps can't pay the 30, so name and caps stay as they were.
			Assert.Equal(("Wolves", 5), (world.groupInfo.groupName, world.countCap));
			world.countCap = 40;
			player.Run("click PanelChangeGroupName.ClickChange");
			// 40 caps pay 30, leaving 10.
			Assert.Equal(("Bears", 10), (world.groupInfo.groupName, world.countCap));
		}
	}
}
