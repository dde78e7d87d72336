// Part of "Lobby Main": the dispatch tab of the camp (CtrDispatch: its five slots, the ready panel with the survivors to send, the early finish and the result).
using System;
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	public static partial class Scenes
	{
		static void LobbyMain_Dispatch(SceneSpec s)
		{
			s.Sizes["CtrDispatch.items"] = 5;
			s.Sizes["PanelDispatch_Item.objMode"] = 3;
			s.Sizes["PanelDispatch_Item.spriteBGs"] = 2;
			s.Sizes["PanelDispatch_Item_Ready.textCountWeapons"] = 4;
			s.Sizes["PanelDispatch_Item_Ready.canvasGroupWeapons"] = 4;
			s.Sizes["PanelDispatch_Item_Ready.objStars"] = 7;
			s.Sizes["PanelDispatch_Item_Ready.rewardItems"] = 6;
			s.Sizes["PanelDispatch_Item_Search.objStars"] = 7;
			s.Sizes["PanelDispatch_Item_Search.playerCards"] = 5;
			s.Sizes["CtrDispatchReady.weaponInfos"] = 4;
			s.Sizes["CtrDispatchResult.rewardItems"] = 5;
			s.Sizes["CtrDispatchResult.playerItems"] = 9;
			s.Sizes["ResourceItem_Card.spriteItem"] = 16;
			s.Sizes["IconAni_Dispatch.spriteIcons"] = 2;
			s.Prefabs["CtrDispatchReady.prefabPlayer"] = typeof(PanelDispatch_Ready_PlayerItem);
			s.With["PanelDispatch_Ready_PlayerItem"] = new[] { typeof(Button) };
			s.With["PanelDispatch_Item_Ready.textMapName"] = s.With["PanelDispatch_Item_Ready.textMapInfo"] = s.With["PanelDispatch_Item_Search.textMapName"] = new[] { typeof(Localize) };
			s.With["PanelDispatch_Item_Search.textCountPlayer"] = new[] { typeof(LocalizationParamsManager) };
			s.Active.UnionWith(new[] { "CtrDispatchReady.weaponInfos", "PanelDispatch_Item_Ready.rewardItems" });

			s.Setup += f =>
			{
				// The camp's fourth tab holds the dispatch; its ready panel is the one the slots open.
				CtrDispatch dispatch = Carry(f, f.Get<CtrCampManages>(), "panels", 3, typeof(CtrDispatch)).GetComponent<CtrDispatch>();
				Carry(f, dispatch, "panelReady", -1, typeof(CtrDispatchReady));
				dispatch.objCancel.SetActive(false);
				f.Add(f.AddWith(CampChild(dispatch.gameObject, "PanelDispatchInfo"), typeof(PanelDispatchInfo), null));
				// Each slot shows one of its three forms: waiting for a new dispatch, ready to send, under way.
				Type[] modes = { typeof(PanelDispatch_Item_Wait), typeof(PanelDispatch_Item_Ready), typeof(PanelDispatch_Item_Search) };
				foreach (PanelDispatch_Item item in dispatch.items)
				{
					item.transform.SetParent(dispatch.panelDispatch.transform, false);
					for (int i = 0; i < modes.Length; i++)
					{
						item.objMode[i].SetActive(false);
						Component mode = item.objMode[i].AddComponent(modes[i]);
						mode.GetType().GetField("ctrDisPatchItem").SetValue(mode, item);
						f.Add(mode);
					}
				}
				f.FillAll();
				foreach (PanelDispatch_Item item in dispatch.items)
				{
					PanelDispatch_Item_Search search = item.objMode[2].GetComponent<PanelDispatch_Item_Search>();
					f.Add(f.AddWith(CampChild(search.objProcess, "IconAni_Dispatch"), typeof(IconAni_Dispatch), null));
				}
				// A survivor's row in the ready panel carries its own card.
				PanelDispatch_Ready_PlayerItem row = f.Get<CtrDispatchReady>().prefabPlayer.GetComponent<PanelDispatch_Ready_PlayerItem>();
				GameObject card = CampChild(row.gameObject, "ctrPlayerCard");
				row.ctrPlayerCard = (CtrPlayerCard)f.AddWith(card, typeof(CtrPlayerCard), null);
				card.AddComponent<CanvasGroup>();
				f.Add(row.ctrPlayerCard);
				foreach (GameObject mark in new[] { row.objInfection, row.objSelected, row.objDispatch, row.objLeaderMark }) mark.SetActive(false);
				f.FillAll();
			};
		}
	}
}
