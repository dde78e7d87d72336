using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class StartTests
	{
		[Fact]
		public void FirstStartGoesToGunSelect()
		{
			var player = Play.Fresh();
			Assert.Equal("StartScene", Play.Scene);
			player.Run("click CtrStartScene.ClickStart");
			Assert.Equal("GunSelect", Play.Scene);
		}

		// From the title's own buttons: the synopsis' pages end by their clips' events, each SkipAnim hurries its page, then GunSelect.
		[Fact]
		public void FirstRunFromTheTitlePlaysTheSynopsisThenGunSelect()
		{
			var player = Play.Fresh();
			player.Run("click CtrTitle.ClickGuestLogin");
			Play.Find<CtrTitle>().ClickStart();
			player.Wait(4f);
			Assert.Equal("Synopsis", Play.Scene);
			for (int page = 0; page < 3; page++)
			{
				Play.Find<SynopsisController>().SkipAnim();
				player.Wait(1f);
			}
			Assert.Equal("GunSelect", Play.Scene);
		}

		[Fact]
		public void FirstSurvivorEntersTheLobbyAndLaterStartsGoThere()
		{
			var player = Play.Fresh();
			player.Run("click CtrStartScene.ClickStart");
			player.Run("click FirstGunControl.SelectGun 1");
			player.Run("click FirstGunControl.ClickPlayerOK");
			Assert.Equal("Lobby Main", Play.Scene);
			Assert.Equal(2, Assert.Single(Singleton<World>.Instance.listPlayer).playerID);
			player.Run("quit");
			// A start quit at once has loaded the save before it saves.
			Play.Restart().Run("quit");

			player = Play.Restart();
			player.Run("click CtrTitle.ClickStart");
			Assert.Equal("Lobby Main", Play.Scene);
			Assert.Equal(2, Assert.Single(Singleton<World>.Instance.listPlayer).playerID);
		}

		// A device whose language writes a decimal comma: the survivor's stats are saved so that the next start reads them.
		[Fact]
		public void ASaveMadeUnderADecimalCommaStartsAgain()
		{
			var culture = System.Globalization.CultureInfo.CurrentCulture;
			System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			try
			{
				Play.NewGame(1).Run("quit");
				Play.Restart().Run("click CtrTitle.ClickStart");
				Assert.Equal("Lobby Main", Play.Scene);
				Assert.Equal(2, Assert.Single(Singleton<World>.Instance.listPlayer).playerID);
			}
			finally { System.Globalization.CultureInfo.CurrentCulture = culture; }
		}

		// A mistyped command gets an error line, and the game goes on.
		[Fact]
		public void AMistypedCommandGetsAnErrorLine()
		{
			var player = Play.Fresh();
			player.Run("click CtrStartScene.ClickStart");
			foreach (string line in new[] { "key Escap", "wait soon", "click FirstGunControl.SelectGun one" }) Assert.StartsWith("error: ", player.Run(line));
			player.Run("click FirstGunControl.SelectGun 1");
			player.Run("click FirstGunControl.ClickPlayerOK");
			Assert.Equal("Lobby Main", Play.Scene);
		}

		[Fact]
		public void DeleteAllQuitsAndTheNextStartIsNew()
		{
			Play.Fresh();
			Singleton<World>.Instance.AddNewPlayer(2, 1);
			Singleton<World>.Instance.SaveData();
			// The first command of a new start: nothing of the save is left.
			var player = Play.Restart();
			player.Run("click CtrStartScene.ClickDeleteAll");
			Assert.True(player.Quitted);
			Assert.Equal("", PlayerPrefs.GetString("jsonString_Mission"));
			Assert.Equal(0, PlayerPrefs.GetInt("InitLoad"));

			player = Play.Restart();
			player.Run("click CtrStartScene.ClickStart");
			Assert.Equal("GunSelect", Play.Scene);
			Assert.Empty(Singleton<World>.Instance.listPlayer);
		}

		[Fact]
		public void BackKeyAsksAndQuitEndsTheGame()
		{
			var player = Play.Fresh();
			player.Run("key Escape");
			player.Run("click PanelQuit.ClickCancel");
			Assert.Null(Play.Find<PanelQuit>());
			Assert.False(player.Quitted);

			player.Run("key Escape");
			player.Run("click PanelQuit.ClickQuit");
			Assert.True(player.Quitted);
		}

		// The game server's service settings: a version newer than the game's opens the update check on the title, and "no" closes it.
		[Fact]
		public void ServerAskingForAnUpdateOpensTheUpdateCheck()
		{
			string settings = System.IO.Path.GetTempFileName();
			System.IO.File.WriteAllText(settings, "{ \"version\": 2 }");
			var player = Play.Fresh(settings);
			player.Wait(1);
			System.IO.File.Delete(settings);
			Assert.True(CtrTitle.instance.objUpdateCheck.activeSelf);
			player.Run("click CtrUpdateCheck.ClickNo");
			Assert.False(CtrTitle.instance.objUpdateCheck.activeSelf);
		}
	}
}
