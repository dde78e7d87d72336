// Scene "Result Search": after a search battle; CtrSearchResult opens the victory boxes, the defeat choices or the rescued survivor.
using System;
using System.Collections.Generic;
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	public static partial class Scenes
	{
		static SceneSpec ResultSearch()
		{
			// One array serves both gift-name texts, so each gets Localize and
			// LocalizationParamsManager.
			Type[] localized = { typeof(Localize), typeof(LocalizationParamsManager) };
			// The victory panel's shuffle box and its seven item boxes are listed in Active.
			// Prefabs and Empty are given as empty collections.
			return new SceneSpec
			{
				Roots = new[] { typeof(Camera), typeof(CtrSearchResult), typeof(Result_ResourceDataLink), typeof(InAppPurchaser), typeof(UnityAdsHelper) },
				Sizes = new Dictionary<string, int>
				{
					{ "CtrSuffleBox.itemBox", 7 }, { "PanelSearchVictory.rewardNormalObject", 3 }, { "PanelSearchVictory.rewardGiftObject", 3 },
					{ "PanelSearchVictory.spriteGifts", 6 }, { "PanelSearchFail.spriteGifts", 6 }, { "PanelFindPlayer.spriteChains", 4 },
				},
				Prefabs = new Dictionary<string, Type>(),
				With = new Dictionary<string, Type[]>
				{
					{ "CtrSearchResult.objVictory", new[] { typeof(PanelSearchVictory) } },
					{ "CtrSearchResult.objFail", new[] { typeof(PanelSearchFail) } },
					{ "CtrSearchResult.objFindPlayer", new[] { typeof(PanelFindPlayer) } },
					{ "PanelSearchVictory.objRewardInfoEnd", new[] { typeof(ObjRewardInfoEnd) } },
					{ "ItemBox.boxAnim", new[] { typeof(Button) } },
					{ "PanelSearchVictory.textGiftItemName", localized },
					{ "PanelSearchFail.textGiftItemName", localized },
				},
				Active = new HashSet<string> { "PanelSearchVictory.ctrSuffleBox", "CtrSuffleBox.itemBox" },
				Empty = new HashSet<string>(),
				Setup = f =>
				{
					// Every camera found, not just the first, gets the MainCamera tag, which is
					// the tag Unity's Camera.main looks up.
					foreach (Camera camera in UnityEngine.Object.FindObjectsOfType<Camera>()) camera.gameObject.tag = "MainCamera";
					// The rescue panel is set to the found-a-survivor case.
					f.Get<PanelFindPlayer>().bFindPlayer = true;
				},
			};
		}
	}
}
