// Scene "Lobby Arcade": the arcade's lobby; the season's rank, the daily and season rewards, the weapon of the day, the survivor and the tickets to play.
using System;
using System.Collections.Generic;
using I2.Loc;
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		static SceneSpec LobbyArcade()
		{
			return new SceneSpec
			{
				Roots = new[]
				{
					typeof(CtrArcadeLobby), typeof(CtrArcadeLobbyUI), typeof(MgrPopupObject), typeof(PanelArcadeLobby), typeof(PanelArcadeLobby_Left_Rank),
					typeof(PanelArcadeLobby_RewardInfo_Day), typeof(PanelArcadeLobby_RewardInfo_Season), typeof(PanelArcadeLobby_WeaponInfo), typeof(PanelArcadeLobby_PlayInfo), typeof(PanelArcadeLobby_PlayerInfo),
				},
				Sizes = new Dictionary<string, int>
				{
					{ "PanelArcadeLobby_WeaponInfo.spriteWeapons", 4 }, { "PanelArcadeLobby_Rank_ListItem.objRanks", 3 }, { "PanelArcadeLobby_Left_Rank.listRankItem", 3 },
					{ "ArcadeWorldScoreRankingList.gunActive", 4 },
					{ "CtrPlayerCard.spriteBGs", 5 }, { "CtrPlayerCard.imgStars", 5 }, { "CtrPlayerCard.spriteRanks", 5 }, { "CtrPlayerCard.spriteWeapons", 4 },
				},
				Prefabs = new Dictionary<string, Type>
				{
					{ "ArcadeScroeRankingList.prefabItem", typeof(PanelArcadeLobby_Rank_ListItem) }, { "ArcadeWorldScoreRankingList.prefabBestRanker", typeof(PanelArcadeLobby_Rank_ListItem) },
					{ "PanelPlayerChange_Arcade.objPrefabItem", typeof(Arcade_PlayerChangeItem) }, { "Panels/Panel_arcade_best", typeof(PanelArcadeLobby_Best) },
				},
				With = new Dictionary<string, Type[]>
				{
					{ "CtrArcadeLobbyUI.rankingList", new[] { typeof(ArcadeScroeRankingList) } },
					{ "CtrArcadeLobbyUI.worldrankingList", new[] { typeof(ArcadeWorldScoreRankingList) } },
					{ "PanelArcadeLobby_PlayerInfo.objChangePlayer", new[] { typeof(PanelPlayerChange_Arcade) } },
					{ "PanelArcadeLobby_RewardInfo_Day.objEnableButton_DailyReward", new[] { typeof(UnityEngine.UI.Button) } },
					{ "PanelArcadeLobby_RewardInfo_Season.objEnableButton_SeasonReward", new[] { typeof(UnityEngine.UI.Button) } },
					{ "PanelArcadeLobby_Left_Rank.textSeasonRank", new[] { typeof(Localize), typeof(LocalizationParamsManager) } },
					{ "PanelArcadeLobby_Left_Rank.textLeftTime", new[] { typeof(Localize), typeof(LocalizationParamsManager) } },
				},
				Active = new HashSet<string>
				{
					"PanelArcadeLobby_Left_Rank.loading", "ArcadeScroeRankingList._LoadingProgress", "ArcadeWorldScoreRankingList._LoadingProgress",
					"PanelArcadeLobby_Left_Rank.myRankItem", "PanelArcadeLobby_PlayerInfo.playerCard", "Arcade_PlayerChangeItem.playerCard", "CtrPlayerCard.ctrPlayerUI", "PanelArcadeLobby_Rank_ListItem.ctrPlayerUI",
				},
				Empty = new HashSet<string> { "PanelArcadeLobby_Best.objPrevPanel" },
				Setup = f =>
				{
					f.Get<MgrPopupObject>().bArcadeLobby = true;
					// The best-score panel opens on the lobby's canvas, beside the panel it hides.
					f.Get<PanelArcadeLobby>().panels = f.Get<CtrArcadeLobby>().tfCanvas;
					// Each ranking list shows the player's own line on its own item.
					f.Get<ArcadeScroeRankingList>().myRankItem = ArcadeOwnRankItem(f, f.Get<ArcadeScroeRankingList>());
					f.Get<ArcadeWorldScoreRankingList>().myRankItem = ArcadeOwnRankItem(f, f.Get<ArcadeWorldScoreRankingList>());
					// Each survivor of the change list shows on its own card and figure, not the lobby's.
					CampOwn(f, new Component[] { f.Get<PanelPlayerChange_Arcade>() }, typeof(CtrPlayerCard), typeof(CtrPlayerUI));
					// The season's texts the code fills through parameters: its count, the days and hours left.
					f.Get<PanelArcadeLobby_Left_Rank>().textSeasonRank.GetComponent<Localize>().SetTerm("{[count]}");
					f.Get<PanelArcadeLobby_Left_Rank>().textLeftTime.GetComponent<Localize>().SetTerm("{[day]} {[hour]}");
					// The ticket offer and the season reward's list open on a tap; the day reward's info and button sit in its part that is hidden once the reward is taken.
					f.Get<PanelArcadeLobby_PlayInfo>().objPopupMoreCoin.SetActive(false);
					f.Get<PanelArcadeLobby_RewardInfo_Season>().panelReward.SetActive(false);
					PanelArcadeLobby_RewardInfo_Day day = f.Get<PanelArcadeLobby_RewardInfo_Day>();
					day.objDailyRewardInfo.transform.SetParent(day.objProcessDailyReward.transform, false);
					day.objEnableButton_DailyReward.transform.SetParent(day.objProcessDailyReward.transform, false);
					// The reward buttons call their handlers, as the scene wires them.
					day.objEnableButton_DailyReward.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(day.ClickReward_Daily);
					PanelArcadeLobby_RewardInfo_Season season = f.Get<PanelArcadeLobby_RewardInfo_Season>();
					season.objEnableButton_SeasonReward.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(season.ClickReward_Season);
				},
			};
		}

		static PanelArcadeLobby_Rank_ListItem ArcadeOwnRankItem(Filler f, Component owner)
		{
			GameObject go = new GameObject("myRankItem");
			go.transform.SetParent(owner.transform, false);
			PanelArcadeLobby_Rank_ListItem item = (PanelArcadeLobby_Rank_ListItem)f.AddWith(go, typeof(PanelArcadeLobby_Rank_ListItem), null);
			f.Add(item);
			f.FillAll();
			return item;
		}
	}
}
