// Part of "Lobby Main": the survivor search and its buy popup, the survivor book, the group panels and the group level-up panel.
using System;
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	public static partial class Scenes
	{
		static void LobbyMain_Recruit(SceneSpec s)
		{
			// The search: six slots (PanelSearch draws their order from six numbers), the last one paid in bullets;
			// the older list (PanelPlayerSearch, opened by PanelPlayer) shows the same found survivors, one item each.
			s.Sizes["PanelSearch._PanelSearchSlot"] = 6;
			s.Sizes["PanelSearchSlot.fxFirst"] = 5;
			s.Sizes["PanelSearch_PlayerInfo.text_Skills"] = 3;
			s.Sizes["PanelSearch_PlayerInfo.text_SkillTargets"] = 3;
			s.Sizes["PanelPlayerSearch.searchPlayers"] = 6;
			s.Sizes["PanelPlayerSearch_Item.imgStars"] = 5;
			s.Sizes["PanelPlayerSearch_Item.spriteBGs"] = 2;
			s.Sizes["PanelPlayerSearch_Item.spriteWeapons"] = 4;
			// Cards: rank 1..5, weapon type 0..3 (sizes other parts may set too: the larger stands).
			Least(s, "CtrPlayerCard.spriteBGs", 5);
			Least(s, "CtrPlayerCard.spriteRanks", 5);
			Least(s, "CtrPlayerCard.spriteWeapons", 4);
			Least(s, "CtrPlayerCard.imgStars", 5);
			s.With["PanelSearchSlot"] = new[] { typeof(Button) };
			s.With["PanelPlayerSearch_Item"] = new[] { typeof(Image), typeof(Button) };
			s.With["PanelSearch_PlayerInfo.text_Display_moa"] = new[] { typeof(Localize) };
			s.With["PanelSearch_PlayerInfo.text_Skills"] = new[] { typeof(Localize), typeof(LocalizationParamsManager) };
			s.Prefabs["Panels/Panel_player_search"] = typeof(PanelPlayerSearch);
			s.Active.UnionWith(new[] { "PanelPlayerSearch.searchPlayers", "PanelSearch._PanelSearchSlot" });

			// The book: the camp manager's third tab; one item per playerbook_table row, four cards each.
			foreach (string key in new[] { "CtrCampManages.panels", "CtrCampManages.tapImage", "CtrCampManages.tapDefault", "CtrCampManages.tapActvie" })
				Least(s, key, 4);
			Least(s, "CtrCampTopbar.valuGroups", 7);
			Least(s, "CtrCampTopbar.textTitles", 6);
			s.Sizes["PanelBook_Item.ctrPlayerCards"] = 4;
			s.Sizes["PanelBook_PlayerInfo.text_Skills"] = 3;
			s.Sizes["PanelBook_PlayerInfo.text_SkillTargets"] = 3;
			s.Sizes["PanelPlayerBookInfo.textPercents"] = 10;
			s.Prefabs["CtrBookList.objPrefab"] = typeof(PanelBook_Item);
			s.With["PanelBook_Item.ctrPlayerCards"] = new[] { typeof(CanvasGroup) };
			s.With["PanelBook_PlayerInfo.text_Display_moa"] = new[] { typeof(Localize) };
			s.With["PanelBook_PlayerInfo.text_Skills"] = new[] { typeof(Localize), typeof(LocalizationParamsManager) };
			s.Active.UnionWith(new[] { "PanelBook_Item.ctrPlayerCards" });

			// The group: its info, the four record tabs, the name change; the level-up panel.
			s.Sizes["PanelPlayerGroup_Infos.tabButtons"] = 4;
			s.Sizes["PanelPlayerGroup_Infos.contents"] = 4;
			s.Sizes["PanelPlayerGroup_Contents.textInfos"] = 8;
			s.With["PanelPlayerGroup_Contents.textInfos"] = new[] { typeof(Localize), typeof(LocalizationParamsManager) };
			s.With["PanelLevelUpGroup"] = new[] { typeof(PanelLevelUpGroupAnimation) };
			s.With["PanelLevelUpGroup.textNextDay"] = new[] { typeof(Localize), typeof(LocalizationParamsManager) };
			s.Active.UnionWith(new[] { "PanelPlayerGroup.groupInfo" });
			s.Prefabs["Panels/Panel_levelup_group"] = typeof(PanelLevelUpGroup);

			s.Setup += f =>
			{
				LobbyController lobby = f.Get<LobbyController>();
				// Texts whose parent the code turns on and off stand in a row of their own.
				PanelSearch search = f.Get<PanelSearch>();
				Row(search.textLeftTime.gameObject, search.gameObject, "leftTime");
				search.textNeedBulletCount.transform.SetParent(search.objBulletCount.transform, false);
				search.panelDetailInfo.objPopup.SetActive(false);
				search.panelDetailInfo.objPanelCompare.SetActive(false);
				// The compare panel stands beside the info panel that ClickCompare hides.
				search.panelDetailInfo.objPanelCompare.transform.SetParent(search.panelDetailInfo.transform.parent, false);
				for (int i = 0; i < search.panelDetailInfo.text_Skills.Length; i++)
					search.panelDetailInfo.text_SkillTargets[i].transform.SetParent(Row(search.panelDetailInfo.text_Skills[i].gameObject, search.panelDetailInfo.gameObject, "skill" + i).transform, false);

				GameObject book = Carry(f, lobby.panelCampMgr.GetComponent<CtrCampManages>(), "panels", 2, typeof(CtrBookList));
				book.SetActive(false);
				GameObject bookInfo = RecruitChild(book, "PanelPlayerBookInfo");
				f.Add(bookInfo.AddComponent<PanelPlayerBookInfo>());
				f.FillAll();
				PanelBook_PlayerInfo cardInfo = book.GetComponent<CtrBookList>().ctrPlayerInfo;
				for (int i = 0; i < cardInfo.text_Skills.Length; i++)
					cardInfo.text_SkillTargets[i].transform.SetParent(Row(cardInfo.text_Skills[i].gameObject, cardInfo.gameObject, "skill" + i).transform, false);

				PanelPlayerGroup group = Carry(f, lobby, "panelSurvivorGroup", -1, typeof(PanelPlayerGroup)).GetComponent<PanelPlayerGroup>();
				group.gameObject.SetActive(false);
				Carry(f, group, "chageNamePopup", -1, typeof(PanelChangeGroupName)).SetActive(false);
				GameObject infosObject = RecruitChild(group.groupPanel, "PanelPlayerGroup_Infos");
				PanelPlayerGroup_Infos infos = infosObject.AddComponent<PanelPlayerGroup_Infos>();
				f.Add(infos);
				f.FillAll();
				for (int i = 0; i < infos.contents.Length; i++)
					Carry(f, infos, "contents", i, typeof(PanelPlayerGroup_Contents)).GetComponent<PanelPlayerGroup_Contents>().type = (PlayerGroupContent_Type)i;
				// The records the code fills through parameters: the days to the next level, the best and total days, the survivors saved.
				infos.contents[0].GetComponent<PanelPlayerGroup_Contents>().textInfos[2].GetComponent<Localize>().SetTerm("{[day]}");
				TMPro.TextMeshProUGUI[] play = infos.contents[1].GetComponent<PanelPlayerGroup_Contents>().textInfos;
				play[0].GetComponent<Localize>().SetTerm("{[day]}");
				play[1].GetComponent<Localize>().SetTerm("{[day]}");
				play[4].GetComponent<Localize>().SetTerm("{[count]}");
				// Each card and figure of these panels is its own (the filler gives every such field the scene's first).
				CampOwn(f, new Component[] { search, book.GetComponent<CtrBookList>(), group }, typeof(CtrPlayerCard), typeof(CtrPlayerUI));
			};
		}

		static void Least(SceneSpec s, string key, int size)
		{
			s.Sizes[key] = Math.Max(size, s.Sizes.TryGetValue(key, out int n) ? n : 0);
		}

		// Puts a text under a new row object of the owner, so that hiding its parent hides the row only.
		static GameObject Row(GameObject text, GameObject owner, string name)
		{
			GameObject row = RecruitChild(owner, name);
			text.transform.SetParent(row.transform, false);
			return row;
		}

		static GameObject RecruitChild(GameObject parent, string name)
		{
			GameObject go = new GameObject(name);
			go.transform.SetParent(parent.transform, false);
			return go;
		}
	}
}
