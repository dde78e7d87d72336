/*
 * xUnit tests drive the camp's survivor screens through a Player that runs text commands ("click
 * Type.Method", "show Type") against the live scene. Each test starts from CampTests.Lobby,
 * changes fields on the World singleton, and opens or works the survivor panels. It then checks
 * levels, resource counts and shown text on World and on components found in the scene. All tests
 * read and write the one World instance returned by Singleton<World>.Instance.
 */
using Host;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class SurvivorTests
	{
		/// <summary>
		/// Read through the singleton on each access, so it always reflects the instance the scene
		/// is using at that moment.
		/// </summary>
		static World World { get { return Singleton<World>.Instance; } }

		/// <summary>
		/// Opens the survivor panel right after the lobby; tests that must set World before the
		/// panel builds its view call Lobby themselves and open the panel later.
		/// </summary>
		static Player Survivors()
		{
			Player player = CampTests.Lobby();
			player.Run("click LobbyController.OpenSurvivor");
			return player;
		}

		[Fact]
		public void LevelUpSurvivorAndWeapon()
		{
			var player = Survivors();
			// 15 of each covers one step: level 1 costs 10·1·1.1^0 = 10 exp and weapon level 1
			// costs 10·(1 + ⌊1.01⌋ - 1) = 10 parts, leaving 5 of each.
			World.exp = 15;
			World.countParts = 15;
			player.Run("click CtrPlayerDetail_LevelUp.ClickPlayerLevelUp");
			player.Run("click CtrPlayerDetail_LevelUp.ClickWeaponLevelUp");
			Assert.Equal(2, World.listPlayer[0].playerLevel);
			Assert.Equal(2, World.listPlayer[0].playerWeaponLevel);
			Assert.Equal(5, World.exp);
			Assert.Equal(5, World.countParts);
			string shown = player.Run("show CtrPlayerDetail_LevelUp");
			Assert.Contains("textPlayerLevel: Lv.2", shown);
			// At level 2 the exp cost is 10·2·1.1^0 = 20 and the weapon cost is 10·(2 + ⌊1.0201⌋ -
			// 1) = 20.
			Assert.Contains("textPlayerLevel_Need: 20", shown);
			Assert.Contains("textWeaponLevel_Need: 20", shown);
			// With 5 of the 20 needed, both clicks must leave levels and resources unchanged.
			player.Run("click CtrPlayerDetail_LevelUp.ClickPlayerLevelUp");
			player.Run("click CtrPlayerDetail_LevelUp.ClickWeaponLevelUp");
			Assert.Equal(2, World.listPlayer[0].playerLevel);
			Assert.Equal(2, World.listPlayer[0].playerWeaponLevel);
			Assert.Equal(5, World.exp);
			Assert.Equal(5, World.countParts);
		}

		// Level L costs 10·L·1.1^(L/25) exp, weapon level L 10·(L + ⌊1.01^L⌋ - 1) parts; from 24 to 25 the bonus button takes the step.
		[Fact]
		public void TheTwentyFifthLevelGoesThroughTheBonus()
		{
			var player = CampTests.Lobby();
			// Set before OpenSurvivor so the panel is built for level 24.
			World.listPlayer[0].playerLevel = 24;
			World.listPlayer[0].playerWeaponLevel = 24;
			World.exp = 1000;
			World.countParts = 1000;
			player.Run("click LobbyController.OpenSurvivor");
			CtrPlayerDetail_LevelUp levelUp = Play.Find<CtrPlayerDetail_LevelUp>();
			// At 24 the plain button does not level up; it shows the bonus button instead.
			player.Run("click CtrPlayerDetail_LevelUp.ClickPlayerLevelUp");
			Assert.Equal(24, World.listPlayer[0].playerLevel);
			Assert.True(levelUp.btnPlayerLevelUp_Bonus.activeSelf);
			player.Run("click CtrPlayerDetail_LevelUp.ClickPlayerLevelUp_Bonus");
			Assert.Equal(25, World.listPlayer[0].playerLevel);
			// Level 24 costs 10·24·1.1^(24/25) with integer division, so 1.1^0 and 240 exp; the
			// weapon costs 10·(24 + ⌊1.27⌋ - 1) = 240 parts.
			Assert.Equal(1000 - 240, World.exp);
			player.Run("click CtrPlayerDetail_LevelUp.ClickWeaponLevelUp");
			Assert.True(levelUp.btnWeaponLevelUp_Bonus.activeSelf);
			player.Run("click CtrPlayerDetail_LevelUp.ClickWeaponLevelUp_Bonus");
			Assert.Equal(25, World.listPlayer[0].playerWeaponLevel);
			Assert.Equal(1000 - 240, World.countParts);
			string shown = player.Run("show CtrPlayerDetail_LevelUp");
			// At 25 the exponent becomes 1: 10·25·1.1 = 275, and the weapon needs 10·(25 + ⌊1.28⌋
			// - 1) = 250.
			Assert.Contains("textPlayerLevel_Need: 275", shown);
			Assert.Contains("textWeaponLevel_Need: 250", shown);
		}

		[Fact]
		public void HealLeadAndExile()
		{
			var player = CampTests.Lobby();
			// Puts the second survivor into the serum state so ClickHeal has something to cure,
			// which costs one serum.
			World.listPlayer[1].stateSerum = (int)PlayerState.Serum;
			World.listPlayer[1].playerLevel = 3;
			int serum = World.countSerum;
			player.Run("click LobbyController.OpenSurvivor");
			// Selects slot 1, which the next line confirms shows that survivor.
			player.Run("click CampMgr_Survivor_SlotMgr.CheckItem 1");
			Assert.Contains("textPlayerName: Leon", player.Run("show CampMgr_SurvivorDetail_Player"));
			player.Run("click CampMgr_SurvivorDetail_Player.ClickHeal");
			Assert.Equal((int)PlayerState.Idle, World.listPlayer[1].stateSerum);
			Assert.Equal(serum - 1, World.countSerum);
			player.Run("click CampMgr_SurvivorDetail_Player.ClickLeader");
			Assert.Equal(1, World.indexPlayer);
			Assert.True(Play.Find<CampMgr_SurvivorDetail_Player>().objLeaderButton_Leader.activeSelf);
			player.Run("click CampMgr_SurvivorDetail_Player.ClickExile");
			Assert.Contains("textExp: +30", player.Run("show PopupPlayerExile"));
			// Taken after the leader change so only the exile reward is measured.
			int exp = World.exp;
			player.Run("click PopupPlayerExile.ClickExile");
			Assert.Single(World.listPlayer);
			Assert.Equal(exp + 30, World.exp);
			// The top bar's survivor count must follow the exile.
			Assert.Equal("1", Player.TextOf(Play.Find<CtrCampTopbar>().textCountPlayer));
		}

		// The next slot opens when both stores have reached its number, for 5 caps per slot past the fifth.
		[Fact]
		public void AddSlotForCaps()
		{
			var player = Survivors();
			World.levelFoodInven = 5;
			World.levelWaterInven = 5;
			World.countCap = 4;
			// Slot index 5 is the sixth slot, locked while the total is 5.
			CampMgr_Survivor_Slot locked = System.Array.Find(Object.FindObjectsOfType<CampMgr_Survivor_Slot>(), x => x.indexSlot == 5);
			Assert.True(locked.objLock.activeSelf);
			locked.ClickAddSlot();
			Assert.Equal(5, World.totalCountPlayerSlot);
			// With 4 caps against a cost of 5 the slot total stays put and the shortage message
			// appears at the bottom.
			Assert.Equal("병뚜껑이 부족합니다.", Player.TextOf(Singleton<GameManager>.Instance._PanelTextAlram.textBottom));
			World.countCap = 10;
			locked.ClickAddSlot();
			Assert.Equal("5", Player.TextOf(Play.Find<PopupAddSlot>().textCost));
			// Confirming spends the 5 caps shown in the popup: 10 - 5 = 5 left, six slots.
			player.Run("click PopupAddSlot.ClickAddSlot");
			Assert.Equal(6, World.totalCountPlayerSlot);
			Assert.Equal(5, World.countCap);
			Assert.Equal("6", Player.TextOf(Play.Find<CtrCampTopbar>().textCountPlayerSlot));
		}

		// A skill counts from its unlock level on; special skills (unlock -1) always.
		[Fact]
		public void SkillsUnlockWithTheLevel()
		{
			var player = Survivors();
			PlayerInfo jack = World.listPlayer[0];
			PlayerSkillInfo first = jack.listSkills.Find(x => x.unlockLevel > 0);
			PlayerSkillInfo special = jack.listSkills.Find(x => x.unlockLevel == -1);
			// Rebuilds skillDatas from the leader's current level; at the starting level only
			// skills unlocked by -1 are present.
			Singleton<MgrSkill>.Instance.SetSkillData();
			Assert.True(Singleton<MgrSkill>.Instance.skillDatas.ContainsKey(special.skillID.ToString()));
			Assert.False(Singleton<MgrSkill>.Instance.skillDatas.ContainsKey(first.skillID.ToString()));
			CtrPlayerDetail_Skill skills = Play.Find<CtrPlayerDetail_Skill>();
			// The last skill item is expected to be locked at the starting level.
			Assert.True(skills.transformContents.GetChild(jack.listSkills.Count - 1).GetComponent<CtrPlayerDetail_Skill_Item>().objDisalbe.activeSelf);
			jack.playerLevel = first.unlockLevel;
			// Resets exp, which other tests may have changed.
			World.exp = 0;
			Singleton<MgrSkill>.Instance.SetSkillData();
			Assert.Equal(first.value_01, Singleton<MgrSkill>.Instance.skillDatas[first.skillID.ToString()].value_01);
			player.Run("click CampMgr_Survivor_SlotMgr.CheckItem 0");
			// The check relies on the list showing the special skills first, so the child at this
			// index is the first level-gated skill.
			int index = jack.listSkills.FindAll(x => x.unlockLevel == -1).Count;
			Assert.False(skills.transformContents.GetChild(index).GetComponent<CtrPlayerDetail_Skill_Item>().objDisalbe.activeSelf);
		}

		// Promotion takes 100 bullets a tier and the items promote_recipe names for the tier, grade and weapon type.
		[Fact]
		public void PromoteWithTheRecipeItems()
		{
			var player = Survivors();
			World.countBullet = 100;
			player.Run("click CampManageSurvivor.ClickUpgrade");
			CampMgr_SurvivorUpgrade upgrade = Play.Find<CampMgr_SurvivorUpgrade>();
			// Exactly 100 bullets is enough for the first tier.
			Assert.True(upgrade.btnUpgrade.interactable);
			player.Run("click CampMgr_SurvivorUpgrade.btnUpgrade");
			Assert.Equal(1, World.listPlayer[0].playerGrade);
			Assert.Equal(0, World.countBullet);
			Assert.Equal(0, World.countUpgradeItem01);
			Assert.Equal(2, World.countArmor);
			Assert.Equal(2, World.countBomb);
			Assert.Equal(5, World.countCan);
			Assert.Equal(2, World.countGrip);
			// A successful promotion opens the done panel.
			Assert.True(Play.Find<CampMgr_SurvivorUpgrade_Done>() != null);
		}

		[Fact]
		public void PromotionIsRefusedWithoutTheItems()
		{
			var player = Survivors();
			World.countBullet = 1000;
			// One short of the 5 recipe items, so bullets alone cannot enable promotion.
			World.countUpgradeItem01 = 4;
			player.Run("click CampManageSurvivor.ClickUpgrade");
			Assert.False(Play.Find<CampMgr_SurvivorUpgrade>().btnUpgrade.interactable);
			Assert.Contains("<color=red>4</color>/5", player.Run("show CampMgr_SurvivorUpgrade"));
			player.Run("click CampMgr_SurvivorUpgrade.btnUpgrade");
			// The tuple checks that grade, bullets and items are all unchanged after the refused
			// click.
			Assert.Equal((0, 1000, 4), (World.listPlayer[0].playerGrade, World.countBullet, World.countUpgradeItem01));
		}
	}
}
