using Host;
using Xunit;

namespace Game.Tests
{
	public class FriendTests
	{
		// Not logged in to Facebook: the friends panel shows the login page and the friend mission rewards, unreached; a login answers cancelled and changes nothing.
		[Fact]
		public void FriendsShowLoginAndRewardsAndLoginCancels()
		{
			Player player = Play.NewGame();
			MgrData data = Singleton<MgrData>.Instance;
			Assert.Equal(6, data.listMissionInfo_Friend.Count);
			Assert.All(data.listMissionInfo_Friend, m => Assert.Equal(0, m.stateMission));

			// Half an hour of the three days already gone: the hours shown are 71 with minutes to spare either way, however fast the machine.
			Singleton<MgrTime>.Instance.startDate_friend_reward = Singleton<MgrTime>.Instance.startDate_friend_reward.AddMinutes(-30);
			player.Run("click LobbyController.OpenFriends");
			PanelFriends friends = Play.Find<PanelFriends>();
			ShowsLoginAndRewards(friends);
			// The special reward counts down the three days MgrTime gave it.
			Assert.StartsWith("71:", Player.TextOf(friends.specialReward.textProcessInfo));

			// The login is answered at once, before any frame (not by the loading's 10 s timeout), and the panel sets itself up again, still logged out.
			friends.ClickFBLogin();
			ShowsLoginAndRewards(friends);
			Assert.Empty(friends.items);
			Assert.Empty(data.listFriends);
			Assert.All(data.listMissionInfo_Friend, m => Assert.Equal(0, m.stateMission));
			Assert.Equal(0, data.stateSpecialReward);

			player.Run("click PanelFriends.ClosePanel");
			Assert.Null(Play.Find<PanelFriends>());
			Assert.True(LobbyController.instance.canvasLobby.activeSelf);
		}

		static void ShowsLoginAndRewards(PanelFriends friends)
		{
			Assert.True(friends.objLoginPage.activeSelf);
			Assert.False(friends.objFriendList.activeSelf);
			Assert.False(friends.objNoneList.activeSelf);
			Assert.False(LobbyController.instance.loadingProcess.gameObject.activeSelf);
			int[] totals = { 1, 3, 5, 10, 20, 30 };
			for (int i = 0; i < totals.Length; i++)
			{
				PanelFriends_RewardItem reward = friends.rewardItems[i];
				Assert.Equal("0/" + totals[i], Player.TextOf(reward.textProcessInfo));
				Assert.True(reward.objButton_Disable.activeSelf);
				Assert.False(reward.objButton_Enable.activeSelf || reward.objButton_Finish.activeSelf);
			}
			Assert.True(friends.specialReward.objButton_Disable.activeSelf);
		}
	}
}
