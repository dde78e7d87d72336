/*
 * Drives the lobby's settings panel, news popup, cross promotion and tutorial hand through the
 * player's scripted commands, then checks what each tap leaves in the World, MgrData, MgrNetwork
 * and MgrTutorial singletons and in the current scene. Each test begins from Play.NewGame or
 * Play.Fresh. Tests that need a saved game write it with SaveData and then call Play.Restart, so
 * the next start reads that save back. Commands run strictly in order, and each assertion reads
 * the state left by the commands before it.
 */
using Host;
using I2.Loc;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class SettingsTests
	{
		/// <summary>
		/// Clicking BGM twice must bring back both the isBGMmute flag and playback. Sound mute is
		/// checked through AudioListener.volume dropping to 0, not through any one source.
		/// </summary>
		[Fact]
		public void SettingsMuteAndLanguageReloadsLobby()
		{
			var player = Play.NewGame();
			// The first AudioSource on the SoundManager is taken as the music source, so this
			// check depends on that component order.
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
			player.Run("click PanelSetting.ClickPush");
			player.Run("click PanelSetting.ClickClose");
			// isPush is read after ClickClose, so the push choice must outlast the panel, which is
			// gone by then.
			Assert.True(Singleton<World>.Instance.isPush);
			Assert.Null(Play.Find<PanelSetting>());

			player.Run("click HiddenMenu.ClickSetting");
			// The controller is kept before the language change so that NotSame below shows the
			// lobby was loaded again, not just relabelled.
			LobbyController before = LobbyController.instance;
			player.Run("click PanelSetting.ClickLanguage");
			player.Run("click PanelSettingLanguage.ClcikLanguage 1");
			player.Run("click PanelSettingLanguage.ClickClose");
			Assert.Equal("English", LocalizationManager.CurrentLanguage);
			Assert.Equal("Lobby Main", Play.Scene);
			Assert.NotSame(before, Play.Find<LobbyController>());
		}

		/// <summary>
		/// Credit hides the lobby canvas while it is open and shows it again on close. Notice opens
		/// PopupNews. The synopsis runs in lobby mode with the camera off; 20 s later it is gone,
		/// the camera is on again and the scene is still Lobby Main.
		/// </summary>
		[Fact]
		public void SettingsOpenCreditNewsAndSynopsis()
		{
			var player = Play.NewGame();
			player.Run("click HiddenMenu.ClickSetting");
			player.Run("click PanelSetting.ClickCredit");
			Assert.NotNull(Play.Find<PanelSettingCredit>());
			Assert.False(LobbyController.instance.canvasLobby.activeSelf);
			player.Run("click PanelSettingCredit.ClickClose");
			Assert.Null(Play.Find<PanelSettingCredit>());
			Assert.True(LobbyController.instance.canvasLobby.activeSelf);
			player.Run("click PanelSetting.ClickNotice");
			Assert.NotNull(Play.Find<PopupNews>());
			// ClickSynopsis is called directly, and the one-second wait lets the synopsis load
			// before it is checked.
			Play.Find<PanelSetting>().ClickSynopsis();
			player.Wait(1f);
			Assert.True(Play.Find<SynopsisController>().isLobby);
			Assert.False(Play.Find<Camera>().enabled);
			player.Wait(20f);
			Assert.Null(Play.Find<SynopsisController>());
			Assert.True(Play.Find<Camera>().enabled);
			Assert.Equal("Lobby Main", Play.Scene);
		}

		/// <summary>
		/// Two taps leave stateFacebookLike at 1 and exactly one gift, so the second tap pays
		/// nothing; the done mark shows the like as taken.
		/// </summary>
		[Fact]
		public void SnsLikeGivesItsRewardOnce()
		{
			var player = Play.NewGame();
			player.Run("click HiddenMenu.ClickSetting");
			player.Run("click PanelSetting.ClickFacebookLike");
			player.Run("click PanelSetting.ClickFacebookLike");
			Assert.Equal(1, Singleton<MgrData>.Instance.stateFacebookLike);
			Assert.Single(Singleton<MgrNetwork>.Instance.listGiftItem);
			Assert.True(Play.Find<PanelSetting>().objFacebookLike_Done.activeSelf);
		}

		/// <summary>
		/// With no news from the server, every banner and title stays hidden. ClickNanoo adds
		/// exactly one gift and hides the third reward box, and after the popup closes the hidden
		/// menu still opens settings.
		/// </summary>
		[Fact]
		public void NewsWithoutServerNewsShowsEmptyAndItsLikeRewards()
		{
			var player = Play.NewGame();
			player.Run("click HiddenMenu.ClickNews");
			PopupNews news = Play.Find<PopupNews>();
			Assert.NotNull(news);
			Assert.All(news.objBanners, b => Assert.False(b.activeSelf));
			Assert.All(news.textTitles, t => Assert.False(t.gameObject.activeSelf));
			player.Run("click PopupNews.ClickNanoo");
			Assert.False(news.objRewardBox[2].activeSelf);
			Assert.Single(Singleton<MgrNetwork>.Instance.listGiftItem);
			player.Run("click PopupNews.ClickClose");
			Assert.Null(Play.Find<PopupNews>());
			player.Run("click HiddenMenu.ClickSetting");
			Assert.NotNull(Play.Find<PanelSetting>());
		}

		// With the cross promotion on at the server, a later day's first lobby opens it once the free and the special spins are closed; its banner waits for its image.
		[Fact]
		public void CrossPromotionOpensAfterTheSpinWithItsBannerHidden()
		{
			// The temporary file holds the server settings this start reads. It is deleted only
			// after the restarted game has started, once the settings have been taken in.
			string settings = System.IO.Path.GetTempFileName();
			System.IO.File.WriteAllText(settings, "{ \"bCrossProm\": true, \"url\": \"https://example.com/banner.png\" }");
			Play.Fresh(settings);
			Singleton<World>.Instance.AddNewPlayer(2, 1);
			// totalCount_Day is set before SaveData, so the restarted game loads a later day
			// rather than a first one.
			Singleton<World>.Instance.groupInfo.totalCount_Day = 6;
			Singleton<World>.Instance.SaveData();
			var player = Play.Restart(settings);
			player.Run("click CtrStartScene.ClickStart");
			player.Wait(1);
			System.IO.File.Delete(settings);
			// Two closes, one for the free spin and one for the special spin shown after it, come
			// before PopupCross is looked for.
			player.Run("click PanelSpin.ClickClose");
			player.Run("click PanelSpin.ClickClose");
			PopupCross cross = Play.Find<PopupCross>();
			Assert.NotNull(cross);
			// The banner is checked right after the popup opens, so its RawImage object must still
			// be inactive.
			Assert.False(cross.rawImagebanner.gameObject.activeSelf);
		}

		/// <summary>
		/// A new game starts at tutorial index 1 with the hand on Action_GoToMap at the step-two
		/// marker. One hand click moves to index 2, opens the maps and puts the hand on
		/// Action_Map_Stream at the step-three marker; three more clicks reach index 5 in Play
		/// Search.
		/// </summary>
		[Fact]
		public void TutorialStartsOnNewGameAndHandClickMovesOn()
		{
			var player = Play.NewGame();
			Lobby_ResourceDataLink link = Lobby_ResourceDataLink.Instance;
			Assert.Equal(1, Singleton<MgrTutorial>.Instance.indexTutorial);
			Assert.Equal(TutotialHand.TutotialHand_Type.Action_GoToMap, link.tutotialHand.type);
			Assert.Equal(link.posHand_Step02.transform.position, link.tutotialHand.transform.position);
			player.Run("click TutotialHand.ClickHand");
			Assert.Equal(2, Singleton<MgrTutorial>.Instance.indexTutorial);
			Assert.True(LobbyController.instance.maps.activeSelf);
			Assert.Equal(TutotialHand.TutotialHand_Type.Action_Map_Stream, link.tutotialHand.type);
			Assert.Equal(link.posHand_Step03.transform.position, link.tutotialHand.transform.position);
			// The stage, ready, search: the hand leads into the first battle.
			for (int i = 0; i < 3; i++) player.Run("click TutotialHand.ClickHand");
			Assert.Equal("Play Search", Play.Scene);
			Assert.Equal(5, Singleton<MgrTutorial>.Instance.indexTutorial);
		}

		// The hand leads into the first battle; fire tapped a moment apart (the third gun's survivor) kills the ten it asks for within its 99.9 s, and the search is won.
		[Fact]
		public void TheFirstBattleIsWonByTappingFire()
		{
			var player = Play.NewGame(2);
			// The same four hand clicks as the tutorial test, one to the map and three more, bring
			// the game into Play Search.
			for (int i = 0; i < 4; i++) player.Run("click TutotialHand.ClickHand");
			// The loop stops as soon as the scene changes. At most 200 shots 0.3 s apart make 60 s
			// in all, well inside the battle's time.
			for (int i = 0; i < 200 && Play.Scene == "Play Search"; i++)
			{
				player.Run("click CtrPlayerAttack.Fire");
				player.Run("wait 0.3");
			}
			Assert.Equal("Result Search", Play.Scene);
			Assert.True(Singleton<World>.Instance.bSearchVictory);
			// The kill total must be exactly the ten the battle asks for.
			Assert.Equal(10, Singleton<World>.Instance.groupInfo.totalCount_Kill);
		}

		[Fact]
		public void FinishedTutorialIsSavedAsDoneAndFreesTheBackKey()
		{
			var player = Play.NewGame();
			// The last step, the survivor upgrade steps (index 28) done before it.
			Singleton<MgrTutorial>.Instance.stateUpgrade = 1;
			// Step_36 and Action_Step36 are called directly to jump to the last step without
			// playing the ones before it.
			Singleton<MgrTutorial>.Instance.Step_36();
			Lobby_ResourceDataLink.Instance.Action_Step36();
			player.Wait(1f);
			player.Run("click TutotialHand.ClickHand");
			Assert.Equal(36, Singleton<MgrTutorial>.Instance.indexTutorial);
			// Quitting and restarting show that index 36 and the enabled dispatch button come back
			// from the save.
			player.Run("quit");
			player = Play.Restart();
			player.Run("click CtrStartScene.ClickStart");
			Assert.Equal("Lobby Main", Play.Scene);
			Assert.Equal(36, Singleton<MgrTutorial>.Instance.indexTutorial);
			Assert.True(Singleton<MgrTutorial>.Instance.bEnableButton_Dispatch);
			Assert.False(Lobby_ResourceDataLink.Instance.tutotialHand.gameObject.activeSelf);
			// With no hand shown, the back key asks to quit from the lobby.
			player.Run("key Escape");
			player.Run("click PanelQuit.ClickQuit");
			Assert.True(player.Quitted);
		}

		[Fact]
		public void HelpPopupOpensAsTheBackKeysPopupAndCloses()
		{
			var player = Play.NewGame();
			player.Run("click LobbyController.OpenAgit");
			player.Run("click PanelBaseCamp_WaterInven.ClickInfo");
			PanelHelp help = Play.Find<PanelHelp>();
			// objPopupClone holding the help panel's object marks the panel as the popup the back
			// key acts on.
			Assert.Same(help.gameObject, MgrPopupObject.Instance.objPopupClone);
			player.Run("click PanelHelp.ClickClose");
			Assert.Null(Play.Find<PanelHelp>());
		}

		[Fact]
		public void LostFirstWeekBattleOffersReplayByTheHand()
		{
			var player = Play.NewGame();
			// The hand leads into the first battle; the survivor, never firing, loses it.
			for (int i = 0; i < 4; i++) player.Run("click TutotialHand.ClickHand");
			TutotialHand hand = Play_ResourceDataLink.Instance.tutotialHand;
			// Waits in 5 s steps, 600 s at most, until the hand appears again after the loss.
			for (int k = 0; k < 120 && !hand.gameObject.activeSelf; k++) player.Wait(5f);
			Assert.Equal(TutotialHand.TutotialHand_Type.Action_Replay_Search, hand.type);
			CtrGame before = CtrGame.Instance;
			player.Run("click TutotialHand.ClickHand");
			Assert.Equal("Play Search", Play.Scene);
			// A new CtrGame shows the battle was loaded again, and countDay still at 1 shows the
			// replay does not pass a day.
			Assert.NotSame(before, CtrGame.Instance);
			Assert.Equal(1, Singleton<World>.Instance.countDay);
		}
	}
}
