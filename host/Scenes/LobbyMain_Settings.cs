// Part of "Lobby Main": the settings panel (language, credit, synopsis replay), the news and cross-promotion popups, and the tutorial's hand and popups.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	public static partial class Scenes
	{
		static void LobbyMain_Settings(SceneSpec s)
		{
			s.Sizes["PanelSetting.spriteFlags"] = 10;
			s.Sizes["PanelSetting.spriteLangs"] = 10;
			s.Sizes["PanelSettingLanguage.buttonlists"] = 10;
			s.Sizes["PanelSettingLanguage.buttons"] = 10;
			s.Sizes["PanelSettingCredit.buttonlists"] = 4;
			s.Sizes["PanelSettingCredit.groupAlpha"] = 2;
			s.Sizes["PopupNews.textTitles"] = 5;
			s.Sizes["PopupNews.rawImagebanners"] = 3;
			s.Sizes["PopupNews.loadingP"] = 3;
			s.Sizes["SynopsisController._Synopsis"] = 3;
			s.With["Synopsis"] = new[] { typeof(Animator) };
			s.Clips["Synopsis"] = SynopsisPage;
			s.Prefabs["PanelSetting.objSynopsis"] = typeof(SynopsisController);
			s.Prefabs["Lobby_ResourceDataLink.prefab_KeyPointGuide"] = typeof(Popup_Tutorial);
			s.Prefabs["Lobby_ResourceDataLink.prefab_Review"] = typeof(Popup_Tutorial);
			foreach (string help in new[] { "camp_food", "camp_water", "camp_defence", "training" })
				s.Prefabs.TryAdd("Panels/Popup_help_" + help, typeof(PanelHelp));

			s.Setup += f =>
			{
				// The hidden menu's settings panel and the two panels it opens, closed until clicked.
				PanelSetting setting = Carry(f, f.Get<HiddenMenu>(), "popupSetting", -1, typeof(PanelSetting)).GetComponent<PanelSetting>();
				setting.gameObject.SetActive(false);
				Carry(f, setting, "panelSettingLanguage", -1, typeof(PanelSettingLanguage)).SetActive(false);
				Carry(f, setting, "panelSettingCredit", -1, typeof(PanelSettingCredit)).SetActive(false);
				setting.objPopupLoadData.SetActive(false);
				setting.panelCoupon.SetActive(false);
				// The synopsis replayed from the settings: its first page plays, the last ends it back in the lobby.
				SynopsisController synopsis = setting.objSynopsis.GetComponent<SynopsisController>();
				synopsis.isLobby = true;
				synopsis._Synopsis[0].gameObject.SetActive(true);
				synopsis._Synopsis[synopsis._Synopsis.Length - 1].isLast = true;
				synopsis.skipObj.SetActive(false);
				// The news and cross-promotion banners show only once their image has loaded.
				foreach (RawImage banner in f.Get<PopupNews>().rawImagebanners) banner.gameObject.SetActive(false);
				f.Get<PopupCross>().rawImagebanner.gameObject.SetActive(false);
				// Each of the tutorial hand's anchors sits over its own button.
				Lobby_ResourceDataLink link = f.Get<Lobby_ResourceDataLink>();
				int i = 0;
				foreach (FieldInfo anchor in typeof(Lobby_ResourceDataLink).GetFields().Where(x => x.Name.StartsWith("posHand_")))
					((GameObject)anchor.GetValue(link)).transform.localPosition = new Vector3(++i * 10f, 0f, 0f);
			};
		}
	}
}
