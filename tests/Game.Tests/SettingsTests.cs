using Host;
using I2.Loc;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class SettingsTests
	{
		// A new game: the title, the first gun, then the lobby.
		static Player NewGame()
		{
			Player player = Play.Fresh();
			player.Run("click CtrStartScene.ClickStart");
			player.Run("click FirstGunControl.SelectGun 0");
			player.Run("click FirstGunControl.ClickPlayerOK");
			Assert.Equal("Lobby Main", Play.Scene);
			return player;
		}

		[Fact]
		public void SettingsMuteAndLanguageReloadsLobby()
		{
			var player = NewGame();
			AudioSource bgm = Singleton<SoundManager>.Instance.GetComponents<AudioSource>()[0];
			player.Run("click HiddenMenu.ClickSetting");
			Assert.True(bgm.isPlaying);
			player.Run("click PanelSetting.ClickBGM");
			Assert.True(Singleton<World>.Instance.isBGMmute);
			Assert.False(bgm.isPlaying);
			player.Run("click PanelSetting.ClickBGM");
			Assert.False(Singleton<World>.Instance.isBGMmute);
			Assert.True(bgm.isPlaying);
			player.Run("click PanelSetting.ClickSound");
			Assert.True(Singleton<World>.Instance.isSOUNDmute);
			Assert.Equal(0f, AudioListener.volume);

			LobbyController before = LobbyController.instance;
			player.Run("click PanelSetting.ClickLanguage");
			player.Run("click PanelSettingLanguage.ClcikLanguage 1");
			player.Run("click PanelSettingLanguage.ClickClose");
			Assert.Equal("English", LocalizationManager.CurrentLanguage);
			Assert.Equal("Lobby Main", Play.Scene);
			Assert.NotSame(before, Play.Find<LobbyController>());
		}
	
		[Fact]
		public void SnsLikeGivesItsRewardOnce()
		{
			var player = NewGame();
			player.Run("click HiddenMenu.ClickSetting");
			player.Run("click PanelSetting.ClickFacebookLike");
			player.Run("click PanelSetting.ClickFacebookLike");
			Assert.Equal(1, Singleton<MgrData>.Instance.stateFacebookLike);
			Assert.Single(Singleton<MgrNetwork>.Instance.listGiftItem);
			Assert.True(Play.Find<PanelSetting>().objFacebookLike_Done.activeSelf);
		}

		[Fact]
		public void NewsWithoutServerNewsShowsEmpty()
		{
			var player = NewGame();
			player.Run("click HiddenMenu.ClickNews");
			PopupNews news = Play.Find<PopupNews>();
			Assert.NotNull(news);
			Assert.All(news.objBanners, b => Assert.False(b.activeSelf));
			Assert.All(news.textTitles, t => Assert.False(t.gameObject.activeSelf));
			player.Run("click PopupNews.ClickClose");
			Assert.Null(Play.Find<PopupNews>());
			player.Run("click HiddenMenu.ClickSetting");
			Assert.NotNull(Play.Find<PanelSetting>());
		}

		[Fact]
		public void TutorialStartsOnNewGameAndHandClickMovesOn()
		{
			var player = NewGame();
			Lobby_ResourceDataLink link = Lobby_ResourceDataLink.Instance;
			Assert.Equal(1, Singleton<MgrTutorial>.Instance.indexTutorial);
			Assert.Equal(TutotialHand.TutotialHand_Type.Action_GoToMap, link.tutotialHand.type);
			Assert.Equal(link.posHand_Step02.transform.position, link.tutotialHand.transform.position);
			player.Run("click TutotialHand.ClickHand");
			Assert.Equal(2, Singleton<MgrTutorial>.Instance.indexTutorial);
			Assert.True(LobbyController.instance.maps.activeSelf);
		}

		[Fact]
		public void FinishedTutorialIsSavedAsDone()
		{
			var player = NewGame();
			// The last step, the survivor upgrade steps (index 28) done before it.
			Singleton<MgrTutorial>.Instance.stateUpgrade = 1;
			Singleton<MgrTutorial>.Instance.Step_36();
			Lobby_ResourceDataLink.Instance.Action_Step36();
			player.Wait(1f);
			player.Run("click TutotialHand.ClickHand");
			Assert.Equal(36, Singleton<MgrTutorial>.Instance.indexTutorial);
			player.Run("quit");
			Play.Restart().Run("click CtrStartScene.ClickStart");
			Assert.Equal("Lobby Main", Play.Scene);
			Assert.Equal(36, Singleton<MgrTutorial>.Instance.indexTutorial);
			Assert.True(Singleton<MgrTutorial>.Instance.bEnableButton_Dispatch);
			Assert.False(Lobby_ResourceDataLink.Instance.tutotialHand.gameObject.activeSelf);
		}
	}
}
