// Part of "Lobby Main": the friends panel (Facebook login page, friend list, the six friend mission rewards and the special reward).
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		static void LobbyMain_Friends(SceneSpec s)
		{
			// One reward item per friend mission of MgrData (six), and the special reward beside them, shown when the panel opens.
			s.Sizes["PanelFriends.rewardItems"] = 6;
			s.Active.Add("PanelFriends.rewardItems");
			s.Active.Add("PanelFriends.specialReward");
			s.Setup += f =>
			{
				// The login page, the empty-list notice and the list are closed until the panel's data says which shows.
				PanelFriends friends = f.Get<PanelFriends>();
				friends.objLoginPage.SetActive(false);
				friends.objNoneList.SetActive(false);
				friends.objFriendList.SetActive(false);
			};
		}
	}
}
