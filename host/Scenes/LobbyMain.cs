// Scene "Lobby Main": the camp lobby, where most jobs run; its panels are added by the parts LobbyMain_<Part>.cs.
using System;
using System.Collections.Generic;
using I2.Loc;
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		static SceneSpec LobbyMain()
		{
			Dictionary<string, Type[]> with = new Dictionary<string, Type[]>
			{
				{ "LobbyController.panelStore", new[] { typeof(PanelStore) } },
				{ "LobbyController.panelCampMgr", new[] { typeof(CtrCampManages) } },
				{ "LobbyController.panelFriends", new[] { typeof(PanelFriends) } },
				{ "LobbyController.panelDayWarning", new[] { typeof(PanelLobbyWarring) } },
				{ "LobbyController.objButtonSpecialPack", new[] { typeof(CtrSpecialPackButton) } },
				{ "LobbyController.objSpinFree", new[] { typeof(PanelSpin) } },
				{ "LobbyController.objSpinSpecail", new[] { typeof(PanelSpin) } },
				{ "LobbyController.objNews", new[] { typeof(PopupNews) } },
				{ "LobbyController.objCross", new[] { typeof(PopupCross) } },
				{ "MgrPopupObject.objQuit", new[] { typeof(PanelQuit) } },
				{ "PanelLevelUpGroup", new[] { typeof(PanelLevelUpGroupAnimation) } },
				{ "PanelLevelUpGroup.textNextDay", new[] { typeof(Localize), typeof(LocalizationParamsManager) } },
				{ "PanelDefeat.textParts", new[] { typeof(Localize), typeof(LocalizationParamsManager) } },
				{ "LobbyMain_GroupInfo.textCountDay", new[] { typeof(Localize), typeof(LocalizationParamsManager) } },
				{ "LobbyMain_SurvivalInfo.textWaterLeft", new[] { typeof(Localize), typeof(LocalizationParamsManager) } },
				{ "LobbyMain_SurvivalInfo.textFoodLeft", new[] { typeof(Localize), typeof(LocalizationParamsManager) } },
				{ "PanelLobbyWarring.textDay", new[] { typeof(Localize), typeof(LocalizationParamsManager) } },
				{ "PanelStore.buttons", new[] { typeof(UnityEngine.UI.Image) } },
				{ "PanelLobbyWarring.textWarning_Food", new[] { typeof(Localize) } },
				{ "PanelLobbyWarring.textWarning_Water", new[] { typeof(Localize) } },
				{ "PanelLobbyWarring.textWarning_Defence", new[] { typeof(Localize) } },
			};
			return new SceneSpec
			{
				Roots = new[]
				{
					typeof(Camera), typeof(LobbyController), typeof(Lobby_ResourceDataLink), typeof(MgrPopupObject), typeof(CtrLobbyMapImage), typeof(MgrNewItems),
					typeof(InAppPurchaser), typeof(UnityAdsHelper), typeof(LobbyMain_GroupInfo), typeof(LobbyMain_ResourceInfo), typeof(LobbyMain_SurvivalInfo),
					typeof(CtrExpBuff), typeof(CtrBulletBuff), typeof(LobbySwipeMap), typeof(LoadingProgress), typeof(CtrLobbyEnv), typeof(FogMove), typeof(HiddenMenu), typeof(BtnSearchPlayer),
				},
				Sizes = new Dictionary<string, int>
				{
					{ "CtrExpBuff.spriteIcons", 3 }, { "PanelStore.panels", 4 }, { "PanelStore.buttons", 4 },
					{ "PanelStore_Special.objSpecialItems", 6 }, { "PanelStore_Special.objBuyButtons", 6 }, { "PanelStore_Special.objCompleteText", 6 }, { "PanelStore_Special.objSoldOutImage", 6 }, { "PanelStore_Special.textCost", 6 }, { "HiddenMenu.specialStars", 3 }, { "PanelLobbyWarring.objectToast", 3 }, { "PanelDefeat.panels", 3 }, { "PopupNews.objBanners", 3 }, { "PopupNews.objRewardBox", 3 },
				},
				Prefabs = new Dictionary<string, Type> { { "Panels/Panel_defeat", typeof(PanelDefeat) }, { "Panels/Panel_levelup_group", typeof(PanelLevelUpGroup) } },
				With = with,
				Empty = new HashSet<string> { "MgrPopupObject.objPopupClone", "MgrPopupObject.objPopupMap", "MgrPopupObject.objPopupArcade" },
				Setup = f =>
				{
					foreach (Camera camera in UnityEngine.Object.FindObjectsOfType<Camera>()) camera.gameObject.tag = "MainCamera";
					LobbyController lobby = f.Get<LobbyController>();
					// The panels the controller holds as GameObjects carry their scripts (closed until opened).
					foreach (string field in new[] { "panelStore", "panelCampMgr", "panelFriends", "panelDayWarning", "objButtonSpecialPack", "objSpinFree", "objSpinSpecail", "objNews", "objCross" })
						Carry(f, lobby, field, -1, with["LobbyController." + field][0]).SetActive(field == "objButtonSpecialPack");
					lobby.objSpinSpecail.GetComponent<PanelSpin>().bSpecialMode = true;
					Carry(f, f.Get<PanelStore>(), "panels", 0, typeof(PanelStore_Special));
					Carry(f, f.Get<PanelStore>(), "panels", 3, typeof(PanelStore_Bullet));
					f.Get<MgrPopupObject>().canvasLobby = lobby.canvasLobby;
					f.Get<LobbyMain_GroupInfo>().textCountDay.GetComponent<Localize>().SetTerm("{[leftday]}");
					f.Get<PanelLobbyWarring>().textDay.GetComponent<Localize>().SetTerm("{[leftday]}");
					((GameObject)Resources.Load("Panels/Panel_defeat")).GetComponent<PanelDefeat>().textParts.GetComponent<Localize>().SetTerm("{[value]}");
				},
			};
		}

		// A script on the blank object of a GameObject field (or of its element), as the scene has it; then its own fields are filled.
		public static GameObject Carry(Filler f, Component owner, string field, int index, Type type)
		{
			object value = owner.GetType().GetField(field).GetValue(owner);
			GameObject go = index < 0 ? (GameObject)value : ((GameObject[])value)[index];
			if (go.GetComponent(type) == null) f.Add(go.AddComponent(type));
			f.FillAll();
			return go;
		}
	}
}
