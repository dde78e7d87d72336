// Part of "Lobby Main": the world map (LobbyController.maps carrying CtrMapPanel), its map icons, the map detail and the stage list.
using System;
using System.Linq;
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	public static partial class Scenes
	{
		// The map icons by their index in CtrMapPanel.stages: 0 is the way home, then the maps in the order the tutorial takes them.
		static readonly int[] mapIcons = { 0, 101, 102, 103, 104, 201, 202, 203, 204, 205, 206, 301, 302, 303, 304, 305, 306 };

		static void LobbyMain_Map(SceneSpec s)
		{
			s.Roots = s.Roots.Concat(new[] { typeof(CtrMapPanel) }).ToArray();
			s.Sizes["CtrMapPanel.stages"] = mapIcons.Length;
			s.Sizes["CtrMapPanel.spriteWeapons"] = 4;
			s.Sizes["CtrMapPanel.spriteWeaponsForMapIcon"] = 4;
			s.Sizes["MapRewardInfo.rewardItems"] = 6;
			// The reward tables' img indexes, 0..15 (map01_reward, map02_reward), as MapRewardInfo shows them.
			s.Sizes["MapRewardInfo_Item.spriteItems"] = 16;
			s.Sizes["PanelMapDetail.itemSlots"] = 3;
			s.Sizes["PanelMapDetail_ItemSlot.spriteItems"] = 10;
			s.Sizes["PanelMapDetail_ItemSlot.nameItems"] = 10;
			s.Sizes["PanelMapDetail_WeaponInfo.spriteWeapons"] = 4;
			s.Sizes["CtrStagePanel.stages"] = 10;
			s.Sizes["CtrStagePanel.rewards"] = 3;
			s.Sizes["ListItem_Stage.objStars"] = 3;
			s.Sizes["ListItem_Stage.spriteBG"] = 3;
			s.Sizes["ListItem_Stage.objModes"] = 3;
			s.Sizes["ListItem_Stage.colorTexts"] = 3;
			s.Sizes["ListItem_Stage.spriteWeapon"] = 4;
			s.Sizes["CtrStageRewardItem.objModes"] = 3;
			s.Sizes["DropdownMenu.dropdownMenus"] = 3;
			s.Sizes["DropdownMenu.canvasGroups"] = 3;
			s.Prefabs["PanelPlayerChange.objPrefabItem"] = typeof(PanelPlayerChange_Item);
			foreach (string key in new[] { "PanelPlayerChange_Item.playerCard", "CtrMapPanel.stages", "CtrStagePanel.stages", "CtrStagePanel.rewards", "MapRewardInfo.rewardItems", "PanelMapDetail.itemSlots", "CtrMapPanel.rewardItemInfo", "CtrMapPanel.resourceInfo", "PanelMapDetail.ctrPlayerCard", "PanelMapDetail.panelWeapon", "CtrStagePanel.dropDownMenu" })
				s.Active.Add(key);
			s.With["SelectStage"] = new[] { typeof(Image), typeof(Button) };
			s.With["SelectStage.textLevel"] = new[] { typeof(Localize), typeof(LocalizationParamsManager) };
			s.With["ListItem_Stage"] = new[] { typeof(Image) };
			s.With["PanelMapDetail_WeaponInfo.textWeapon"] = new[] { typeof(Localize), typeof(LocalizationParamsManager) };
			foreach (string field in new[] { "_SelectStage" }) s.Empty.Add("CtrMapPanel." + field);
			foreach (string field in new[] { "objDisable", "objActive", "imgItem", "textItem", "textCount" }) s.Empty.Add("PanelMapDetail_ItemSlot." + field);
			s.Setup += f =>
			{
				LobbyController lobby = f.Get<LobbyController>();
				CtrMapPanel panel = f.Get<CtrMapPanel>();
				// The map is the panel's own object, closed until LobbyController.OpenMap; going home shows the lobby again.
				lobby.maps = panel.gameObject;
				panel.map = panel.gameObject;
				panel.canvasLobby = lobby.canvasLobby;
				panel._PanelMapDetail.mapPanel = panel.objMap;
				// Each survivor of the change list shows on its own card and figure, not the map detail's.
				CampOwn(f, new Component[] { f.Get<PanelPlayerChange>() }, typeof(CtrPlayerCard), typeof(CtrPlayerUI));
				for (int i = 0; i < panel.stages.Length; i++)
				{
					panel.stages[i].stageNum = i;
					panel.stages[i].mapID = mapIcons[i];
					panel.stages[i].isAgit = i == 0;
				}
				// PanelMapDetail_ItemSlot.Awake: child(0) the item (name, count, image), child(1) the empty slot.
				foreach (PanelMapDetail_ItemSlot slot in panel._PanelMapDetail.itemSlots)
				{
					GameObject active = MapPart(slot.transform, "active");
					MapPart(active.transform, "name", typeof(TextMeshProUGUI));
					MapPart(active.transform, "count", typeof(TextMeshProUGUI));
					MapPart(active.transform, "image", typeof(Image));
					MapPart(slot.transform, "disable");
				}
				panel.gameObject.SetActive(false);
			};
		}

		static GameObject MapPart(Transform parent, string name, params Type[] types)
		{
			GameObject go = new GameObject(name);
			foreach (Type t in types) go.AddComponent(t);
			go.transform.SetParent(parent, false);
			return go;
		}
	}
}
