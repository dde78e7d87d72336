// Starts the game as the host does, on an empty save kept in memory, and reads what the scene holds.
using Host;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	public static class Play
	{
		// serviceFile: the game server's service settings, if any.
		public static Player Fresh(string serviceFile = null)
		{
			Random.InitState(1);
			PlayerPrefs.DeleteAll();
			Servers.Clear();
			ArcadeServer.Server.Clock = () => System.DateTime.UtcNow;
			return Restart(serviceFile);
		}

		// A new start on the save as it stands.
		public static Player Restart(string serviceFile = null)
		{
			Player player = new Player(null, null, serviceFile);
			player.Start();
			return player;
		}

		// A new game as a new player starts it: the chosen gun's survivor, then the lobby, settled (it fills its panels half a second after it starts).
		public static Player NewGame(int gun = 0)
		{
			Player player = Fresh();
			player.Run("click CtrStartScene.ClickStart");
			player.Run("click FirstGunControl.SelectGun " + gun);
			player.Run("click FirstGunControl.ClickPlayerOK");
			Assert.Equal("Lobby Main", Scene);
			player.Wait(1f);
			return player;
		}

		public static string Scene { get { return SceneManager.GetActiveScene().name; } }

		public static T Find<T>() where T : Object { return Object.FindObjectOfType<T>(); }
	}
}
