// Part of "Lobby Main": the camp (CtrCampManages: buildings, survivors and their promotion) and the building popups and timers of the lobby map.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	public static partial class Scenes
	{
		/// <summary>
		/// Registers the camp's array sizes, prefab types, extra components and active and empty
		/// fields in the spec, then chains a setup step that builds the camp's panels, links, map
		/// popups and per-owner objects once the scene exists.
		/// </summary>
		static void LobbyMain_Camp(SceneSpec s)
		{
			// Each key is "Type.field" and names an array field's length; indexer assignment
			// overwrites any size set earlier for the same key.
			foreach (KeyValuePair<string, int> size in new Dictionary<string, int>
			{
				{ "CtrCampManages.panels", 4 }, { "CtrCampManages.tapImage", 4 }, { "CtrCampManages.tapDefault", 4 }, { "CtrCampManages.tapActvie", 4 },
				{ "CtrCampTopbar.valuGroups", 7 }, { "CtrCampTopbar.textTitles", 6 },
				{ "PanelBaseCamp_FoodInven.spriteBGState", 2 }, { "PanelBaseCamp_WaterInven.spriteBGState", 2 },
				{ "CampMgr_Resource_Right.valueTexts0", 4 }, { "CampMgr_Resource_Right.valueTexts1", 4 }, { "CampMgr_Resource_Right.valueTexts2", 4 },
				{ "CampMgr_Resource_Right.valueTexts3", 4 }, { "CampMgr_Resource_Right.valueTexts4", 2 },
				{ "CtrPlayerCard.spriteBGs", 5 }, { "CtrPlayerCard.imgStars", 5 }, { "CtrPlayerCard.spriteRanks", 5 }, { "CtrPlayerCard.spriteWeapons", 4 },
				{ "CampMgr_SurvivorDetail_Info.spriteWeapons", 4 }, { "CampMgr_Survivor_Slots.slot", 2 }, { "CtrPlayerDetail_LevelUp.fxLevelup", 1 },
				{ "CampMgr_SurvivorUpgrade_Resource.items", 6 }, { "CampMgr_SurvivorUpgrade_After.objStars", 5 }, { "CtrUpgradeItemUI.spriteItems", 11 },
			})
				s.Sizes[size.Key] = size.Value;
			// Maps prefab fields and resource paths to the component their object carries; the
			// normal and special skill prefabs both use CtrPlayerDetail_Skill_Item.
			s.Prefabs["CampMgr_Survivor_SlotMgr.objPrefabItem"] = typeof(CampMgr_Survivor_Slots);
			s.Prefabs["CtrPlayerDetail_Skill.prefabSkill_Normal"] = typeof(CtrPlayerDetail_Skill_Item);
			s.Prefabs["CtrPlayerDetail_Skill.prefabSkill_Special"] = typeof(CtrPlayerDetail_Skill_Item);
			s.Prefabs["Panels/Pouup_player_exile"] = typeof(PopupPlayerExile);
			// The five texts in the loop share one array holding both localization components,
			// while textCountDay below gets only the params manager.
			Type[] localized = { typeof(Localize), typeof(LocalizationParamsManager) };
			foreach (string key in new[] { "PanelBaseCamp_FoodInven.textLeftDay", "PanelBaseCamp_WaterInven.textLeftDay", "Popup_Upgarade_FoodInven.textLeftDay", "Popup_Upgarade_WaterTank.textLeftDay", "CtrPlayerDetail_Skill_Item.textDesc" })
				s.With[key] = localized;
			s.With["CampMgr_Resource_Left.textCountDay"] = new[] { typeof(LocalizationParamsManager) };
			// The chained assignment gives both level-up buttons the same array instance.
			s.With["CtrPlayerDetail_LevelUp.btnPlayerLevelUp"] = s.With["CtrPlayerDetail_LevelUp.btnWeaponLevelUp"] = new[] { typeof(CanvasGroup) };
			s.With["BuildingFirstSet"] = new[] { typeof(Image) };
			s.With["CtrBuildingGuide"] = new[] { typeof(Button) };
			// CampOwn checks these same keys through Current.Active to decide whether each object
			// it creates starts switched on.
			s.Active.UnionWith(new[]
			{
				"CtrCampManages._CtrCampTopbar", "CampManageCamp.topBar", "CampManageSurvivor._CtrCampTopbar", "CampMgr_SurvivorMgr.topBar",
				"CampManageCamp.itemWaterInven", "CampManageCamp.itemFoodInven", "CampManageCamp.itemWall", "CampManageCamp.itemFence", "CampManageCamp.itemWell", "CampManageCamp.itemFarm",
				"CampManageResource.infoLeft", "CampManageResource.infoRight",
				"CampManageSurvivor.survivorMgr", "CampMgr_SurvivorMgr.slotMgr", "CampMgr_SurvivorMgr.playerDetail", "CampMgr_SurvivorMgr.resourceInfo",
				"CampMgr_SurvivorDetail.playerDetail", "CampMgr_SurvivorDetail.playerDetailInfo", "CampMgr_SurvivorDetail.playerDetailSkill",
				"CampMgr_SurvivorDetail_Info.ctrDetailInfo", "CampMgr_SurvivorDetail_Info.ctrLevelup",
				"CampMgr_Survivor_Slots.slot", "CampMgr_Survivor_Slot.ctrPlayerCard", "CampMgr_SurvivorDetail_Player.ctrPlayerCard", "CtrPlayerCard.ctrPlayerUI",
				"CampMgr_SurvivorUpgrade.beforePlayer", "CampMgr_SurvivorUpgrade.afterPlayer", "CampMgr_SurvivorUpgrade_Before.playerCard", "CampMgr_SurvivorUpgrade_Before.playerCardInfo",
				"CampMgr_SurvivorUpgrade_Before.playerResourceInfo", "CampMgr_SurvivorUpgrade_After.playerCard", "CampMgr_SurvivorUpgrade_After.playerCardInfo",
				"CampMgr_SurvivorUpgrade_Done.playerCard", "CampMgr_SurvivorUpgrade_Done.playerCardInfo", "CampMgr_SurvivorUpgrade_Resource.items", "CampMgr_SurvivorUpgrade_Resource_Item.ctrItemUI",
				"CtrLobbyMapImage.ctrBuilding_WaterInven", "CtrLobbyMapImage.ctrBuilding_FoodInven", "CtrLobbyMapImage.ctrBuilding_Well", "CtrLobbyMapImage.ctrBuilding_Farm", "CtrLobbyMapImage.ctrBuilding_House",
				"CtrLobbyMapImage.ctrTimer_WaterInven", "CtrLobbyMapImage.ctrTimer_FoodInven", "CtrLobbyMapImage.ctrTimer_Well", "CtrLobbyMapImage.ctrTimer_Farm", "CtrLobbyMapImage.ctrTimer_DefenceWall", "CtrLobbyMapImage.ctrTimer_Fence",
			});
			// These seven popup fields are marked Empty; the setup step assigns every one of them
			// from map panels or new children.
			string[] popups = { "objPopupWaterTank", "objPopupFoodInven", "objPopupWell", "objPopupFarm", "objPopupWall", "objPopupWall_01", "objPopupWall_02" };
			s.Empty.UnionWith(popups.Select(p => "LobbyMain_SurvivalInfo." + p));
			// The tutorial's links into the camp point at the camp's own parts (set below).
			string[] links = { "ctrPlayerLevelUp", "ctrPlayerUpgrade", "ctrUpgadeDetail", "ctrCampTopbar" };
			s.Empty.UnionWith(links.Select(p => "Lobby_ResourceDataLink." + p));
			// The setup already registered is captured and invoked first inside the replacement,
			// so earlier parts fill the scene before the camp is built; the null-conditional call
			// allows there to be none.
			Action<Filler> before = s.Setup;
			s.Setup = f =>
			{
				before?.Invoke(f);
				// The panels size of 4 above makes indexes 0 and 1 valid; the resource manager
				// sits on a new child of panels[0] rather than on the tab itself.
				CtrCampManages camp = f.Get<CtrCampManages>();
				f.Add(camp.panels[0].AddComponent<CampManageCamp>());
				f.Add(CampChild(camp.panels[0], "resource").AddComponent<CampManageResource>());
				f.Add(camp.panels[1].AddComponent<CampManageSurvivor>());
				// Fills the fields of the managers just added; the guide and survivor lookups
				// below read objects this fill produces.
				f.FillAll();
				// The wall panel's guide uses the fence info type.
				CampGuide(f, f.Get<PanelBaseCamp_FoodInven>(), InfoButtonType.foodtank);
				CampGuide(f, f.Get<PanelBaseCamp_WaterInven>(), InfoButtonType.watertank);
				CampGuide(f, f.Get<PanelBaseCamp_Wall>(), InfoButtonType.fence);
				CampManageSurvivor survivor = f.Get<CampManageSurvivor>();
				// panelUpgrade is only set once the survivor manager has been filled, so the
				// upgrade component is added in a second round followed by another fill.
				f.Add(survivor.panelUpgrade.AddComponent<CampMgr_SurvivorUpgrade>());
				f.FillAll();
				// Adds three empty children, part0 to part2, under the upgrade button; only their
				// existence matters, so the returned objects are discarded.
				for (int i = 0; i < 3; i++) CampChild(f.Get<CampMgr_SurvivorUpgrade>().btnUpgrade.gameObject, "part" + i);
				// The promotion button calls ClickUpgrade, as the scene wires it.
				f.Get<CampMgr_SurvivorUpgrade>().btnUpgrade.onClick.AddListener(f.Get<CampMgr_SurvivorUpgrade>().ClickUpgrade);
				f.Get<CampMgr_SurvivorDetail_Player>().objUpgradeButton.AddComponent<Button>();
				// A new slot waits locked until a survivor or the slot count takes it.
				foreach (CampMgr_Survivor_Slot slot in f.Get<CampMgr_Survivor_SlotMgr>().objPrefabItem.GetComponent<CampMgr_Survivor_Slots>().slot)
					slot.type = Survivor_Slot_Type.Lock;
				// ctrPlayerUpgrade receives the survivor manager, while ctrUpgadeDetail receives
				// the upgrade component itself.
				Lobby_ResourceDataLink link = f.Get<Lobby_ResourceDataLink>();
				link.ctrPlayerLevelUp = f.Get<CtrPlayerDetail_LevelUp>();
				link.ctrPlayerUpgrade = survivor;
				link.ctrUpgadeDetail = f.Get<CampMgr_SurvivorUpgrade>();
				link.ctrCampTopbar = camp._CtrCampTopbar;

				// The building popups of the lobby map open from LobbyMain_SurvivalInfo; the wall popup holds the wall and fence parts.
				CtrLobbyMapImage map = f.Get<CtrLobbyMapImage>();
				// Four popups reuse the map's upgrade panels as they are; only the wall popup is a
				// new object.
				LobbyMain_SurvivalInfo info = f.Get<LobbyMain_SurvivalInfo>();
				info.objPopupWaterTank = map.panel_UpgradeWaterInven.gameObject;
				info.objPopupFoodInven = map.panel_UpgradeFoodInven.gameObject;
				info.objPopupWell = map.panel_UpgradeWell.gameObject;
				info.objPopupFarm = map.panel_UpgradeFarm.gameObject;
				info.objPopupWall = CampChild(info.gameObject, "objPopupWall");
				// The wall popup starts closed, and the wall and fence panels moved under its two
				// children are switched on, so they show whenever the popup opens.
				info.objPopupWall.SetActive(false);
				f.Add(info.objPopupWall.AddComponent<Popup_Upgrade_Defence>());
				info.objPopupWall_01 = CampChild(info.objPopupWall, "objPopupWall_01");
				info.objPopupWall_02 = CampChild(info.objPopupWall, "objPopupWall_02");
				// SetParent with false keeps each panel's local position, rotation and scale under
				// its new parent.
				map.panel_UpgradeWall.transform.SetParent(info.objPopupWall_01.transform, false);
				map.panel_UpgradeFence.transform.SetParent(info.objPopupWall_02.transform, false);
				map.panel_UpgradeWall.gameObject.SetActive(true);
				map.panel_UpgradeFence.gameObject.SetActive(true);

				// Runs before the building and timer fields are set below, so those assignments
				// land on each field's own object rather than on one shared instance.
				CampOwn(f, new Component[] { camp, map }, typeof(CtrPlayerCard), typeof(CtrPlayerUI), typeof(CtrPlayerCard_Info_Upgrade), typeof(CtrUpgradeItemUI), typeof(LobbyBuilding_TimeInfo), typeof(BuildingFirstSet));
				map.ctrBuilding_WaterInven.build = BuildingFirstSet.BuildingState.waterstorage;
				map.ctrBuilding_FoodInven.build = BuildingFirstSet.BuildingState.foodstorage;
				map.ctrBuilding_Well.build = BuildingFirstSet.BuildingState.water;
				map.ctrBuilding_Farm.build = BuildingFirstSet.BuildingState.food;
				map.ctrBuilding_House.build = BuildingFirstSet.BuildingState.home;
				// Each timer's type is the enum value whose number equals its position here:
				// WaterInven gets 0 and Fence gets 5.
				LobbyBuilding_TimeInfo[] timers = { map.ctrTimer_WaterInven, map.ctrTimer_FoodInven, map.ctrTimer_Well, map.ctrTimer_Farm, map.ctrTimer_DefenceWall, map.ctrTimer_Fence };
				for (int i = 0; i < timers.Length; i++) timers[i].type = (LobbyBuilding_TimeInfo.BuildingType)i;
			};
		}

		/// <summary>
		/// Creates an empty named object under parent; passing false keeps its local transform at
		/// default instead of preserving a world placement.
		/// </summary>
		static GameObject CampChild(GameObject parent, string name)
		{
			GameObject go = new GameObject(name);
			go.transform.SetParent(parent.transform, false);
			return go;
		}

		/// <summary>
		/// The guide goes on a new "guide" child of the building panel, gets its info type, and is
		/// then registered with the filler like the other added components.
		/// </summary>
		static void CampGuide(Filler f, Component item, InfoButtonType type)
		{
			CtrBuildingGuide guide = (CtrBuildingGuide)f.AddWith(CampChild(item.gameObject, "guide"), typeof(CtrBuildingGuide), null);
			guide.buttonType = type;
			f.Add(guide);
		}

		// Fields of these types get an object of their own, as each card, timer or building has in the scene (the filler gives every field the scene's first).
		static void CampOwn(Filler f, Component[] tops, params Type[] types)
		{
			// Repeats until a pass creates nothing, because each new object is filled and may
			// itself carry fields of the listed types that need their own objects.
			for (bool changed = true; changed; )
			{
				changed = false;
				// Rebuilt each pass; it records components already claimed by one field, so a
				// second field pointing at the same component gets a new one.
				HashSet<Component> seen = new HashSet<Component>();
				List<GameObject> roots = tops.Select(t => t.gameObject).ToList();
				// Roots are the tops plus any GameObject held by a public field of their
				// behaviours that is not a live scene object, so prefab templates also get their
				// own parts; "prefab &&" uses Unity's check that rejects destroyed objects.
				foreach (Component top in tops)
					foreach (MonoBehaviour b in top.GetComponentsInChildren<MonoBehaviour>(true))
						foreach (FieldInfo field in b.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
							if (field.FieldType == typeof(GameObject) && field.GetValue(b) is GameObject prefab && prefab && !Engine.LiveObjects().Contains(prefab) && !roots.Contains(prefab)) roots.Add(prefab);
				foreach (GameObject root in roots)
					foreach (MonoBehaviour owner in root.GetComponentsInChildren<MonoBehaviour>(true))
						foreach (FieldInfo field in owner.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public).Where(x => types.Contains(x.FieldType)))
						{
							Component value = field.GetValue(owner) as Component;
							// A field keeps its value only if it points to a component under its
							// own owner that no earlier field claimed; for example, when two
							// cards' fields both point at the first card's figure, only the field
							// on that card keeps it.
							if (value && value.transform.IsChildOf(owner.transform) && seen.Add(value)) continue;
							// The key has the form "DeclaringType.field", such as
							// "CtrPlayerCard.ctrPlayerUI", matching the keys used for Sizes and
							// Active.
							string key = field.DeclaringType.Name + "." + field.Name;
							GameObject go = CampChild(owner.gameObject, field.Name);
							Component own = f.AddWith(go, field.FieldType, key);
							// The new object starts active only when its key is listed in
							// Current.Active.
							go.SetActive(Current.Active.Contains(key));
							f.Add(own);
							field.SetValue(owner, own);
							seen.Add(own);
							changed = true;
						}
				// Fills the new objects after each pass, so the next scan sees their fields set.
				f.FillAll();
			}
		}
	}
}
