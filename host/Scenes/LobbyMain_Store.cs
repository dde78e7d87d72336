// Part of "Lobby Main": the store (special, items, bullets), its popups and packs, the gift box, the missions and the coupon popup.
using System;
using System.Collections.Generic;
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	public static partial class Scenes
	{
		static void LobbyMain_Store(SceneSpec s)
		{
			s.Sizes["PanelStore_Bullet.items"] = 2;
			s.Sizes["PopupGet.objSoldOuts"] = 2;
			s.Sizes["PopupGet.textPrice"] = 2;
			s.Sizes["GiftBox_Item.spriteItems"] = Enum.GetValues(typeof(GiftItem_Type)).Length;
			s.Sizes["PanelMission.items"] = 26;
			s.Sizes["PanelMission.items_day"] = 2;
			s.Sizes["PanelMission_DailyItem.spriteIcons"] = 10;
			s.With["ListItem_Item_Bullet.textTitle"] = new[] { typeof(LocalizationParamsManager) };
			s.With["GiftBox_Item.textTitle"] = new[] { typeof(Localize) };
			s.With["PanelMission_Item.paramMgr_Mission"] = new[] { typeof(Localize) };
			s.With["PanelMission_DailyItem.paramMgr_Mission"] = new[] { typeof(Localize) };
			s.Sizes["PanelSpin.slotTransform"] = 9;
			s.Sizes["PanelSpin.spinSlots"] = 9;
			s.With["PanelSpin.spinAnim"] = new[] { typeof(PanelSpinAnim) };
			// The spin's clip, while "Spin" is on: the slots turn to the prize while the wheel runs fast, the sparks stop as it slows, and it stops on the prize.
			s.Clips["PanelSpin.spinAnim"] = new RuntimeAnimatorController { states = new Dictionary<string, (float time, string function)[]> { { "Spin", new[] { (1f, "ChangeSlot"), (3.5f, "FxSparkStop"), (4f, "EndPanelSpin") } } } };
			s.Prefabs["PanelFriends.objPrefabFriend"] = typeof(PanelFriends_Item);
			s.Empty.UnionWith(new[] { "HiddenMenu.rouletteFree", "HiddenMenu.roulette" });
			s.Active.UnionWith(new[] { "PanelSpin.spinSlots", "PanelStore.resourceInfo", "PanelStore_Bullet.items", "PanelMission.items", "PanelMission.items_day" });
			s.Empty.UnionWith(new[] { "PanelMoreCap_Store.listItem", "PopupInApp.listItem" });
			s.Prefabs["LobbyController.prefab_SpecialPack_01"] = typeof(PopupGet);
			s.Prefabs["LobbyController.prefab_SpecialPack_02"] = typeof(PopupGet);
			s.Prefabs["LobbyController.prefab_GiftBox"] = typeof(Popup_GiftBox);
			s.Prefabs["Popup_GiftBox.objPrefab"] = typeof(GiftBox_Item);
			s.Prefabs["Panels/Popup_more_cap"] = typeof(PanelMoreCap);
			s.Prefabs["Panels/Popup_move_bullet"] = typeof(RectTransform);
			s.Prefabs["Panels/Popup_help_vip_point"] = typeof(RectTransform);

			s.Setup += f =>
			{
				LobbyController lobby = f.Get<LobbyController>();
				PanelStore store = f.Get<PanelStore>();
				HiddenMenu menu = f.Get<HiddenMenu>();
				store.canvasLobby = lobby.canvasLobby;
				// The item store's list, one item of each way to pay: caps, bullets, money, VIP points, an ad.
				StoreItem(f, store.panels[2], StoreItem_Type.Cap_Wood, 10, 100);
				StoreItem(f, store.panels[2], StoreItem_Type.Bullet_Cap, 5, 10);
				StoreItem(f, store.panels[2], StoreItem_Type.Money_ExpX5, 0, 0);
				StoreItem(f, store.panels[2], StoreItem_Type.Vip_Fence, 10, 50);
				StoreItem(f, store.panels[2], StoreItem_Type.Ad_Food, 0, 0);
				f.FillAll();
				// The bullet store: a paid pack, then a rewarded ad.
				ListItem_Item_Bullet[] bullets = store.panels[3].GetComponent<PanelStore_Bullet>().items;
				bullets[0].type = ListItem_Bullet_Type.Money;
				bullets[0].productType = ListItem_BulletProduct_Type.s_bullet_tier5;
				bullets[0].amount = 100;
				bullets[1].type = ListItem_Bullet_Type.Ad;
				bullets[1].amount = 10;
				foreach (ListItem_Item_Bullet b in bullets) b.objButtonOK.AddComponent<Button>();
				lobby.prefab_SpecialPack_01.GetComponent<PopupGet>().typePurchasePack = 1;
				// The missions panel the hidden menu opens; each row knows its mission.
				PanelMission mission = Carry(f, menu, "panelMission", -1, typeof(PanelMission)).GetComponent<PanelMission>();
				for (int i = 0; i < mission.items.Length; i++)
				{
					mission.items[i].indexMission = i;
					for (int k = 0; k < 3; k++) new GameObject("slider" + k).transform.SetParent(mission.items[i].sliderProcess.transform, false);
					mission.items[i].sliderProcess.transform.GetChild(2).gameObject.AddComponent<TextMeshProUGUI>();
				}
				// The hidden menu's roulettes are the lobby's spin panels; each spin's slots and animation events answer to it.
				menu.rouletteFree = lobby.objSpinFree;
				menu.roulette = lobby.objSpinSpecail;
				foreach (GameObject go in new[] { lobby.objSpinFree, lobby.objSpinSpecail })
				{
					PanelSpin spin = go.GetComponent<PanelSpin>();
					spin.spinAnim.GetComponent<PanelSpinAnim>()._PanelSpin = spin;
					foreach (PanelSpinSlot slot in spin.spinSlots) slot._PanelSpin = spin;
				}
				PanelSetting setting = f.Get<PanelSetting>();
				if (setting != null)
				{
					Panel_InputCoupon coupon = Carry(f, setting, "panelCoupon", -1, typeof(Panel_InputCoupon)).GetComponent<Panel_InputCoupon>();
					// Wired in the editor: typing in the field turns the done button on or off.
					coupon.inputField.onValueChanged.AddListener(text => coupon.OnValueChanged());
					coupon.gameObject.SetActive(false);
				}
			};
		}

		// A store list item as ListItem_Item reads it: child 2 the buy button (1 price, 2 currency), child 3 the ad wait (1 time).
		static void StoreItem(Filler f, GameObject panel, StoreItem_Type type, int price, int amount)
		{
			GameObject go = new GameObject("ListItem_" + type);
			go.transform.SetParent(panel.transform, false);
			ListItem_Item item = go.AddComponent<ListItem_Item>();
			item.type = type;
			item.price = price;
			item.amount = amount;
			GameObject title = Child(go, "textItemTitle");
			item.textItemTitle = title.AddComponent<TextMeshProUGUI>();
			title.AddComponent<LocalizationParamsManager>();
			Child(go, "icon");
			GameObject ok = Child(go, "buttonOK");
			ok.AddComponent<Button>();
			Child(ok, "icon");
			Child(ok, "textPrice").AddComponent<TextMeshProUGUI>();
			Child(ok, "textCurrency").AddComponent<TextMeshProUGUI>();
			GameObject wait = Child(go, "wait");
			Child(wait, "icon");
			Child(wait, "textTime").AddComponent<TextMeshProUGUI>();
			f.Add(item);
		}

		static GameObject Child(GameObject parent, string name)
		{
			GameObject go = new GameObject(name);
			go.transform.SetParent(parent.transform, false);
			return go;
		}
	}
}
