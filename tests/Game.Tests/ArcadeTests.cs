using System.Linq;
using Host;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

namespace Game.Tests
{
	public class ArcadeTests
	{
		readonly ITestOutputHelper output;
		public ArcadeTests(ITestOutputHelper output) { this.output = output; }

		static Player ToArcadeLobby()
		{
			var player = Play.Fresh();
			player.Run("click CtrStartScene.ClickStart");
			player.Run("click FirstGunControl.SelectGun 0");
			player.Run("click FirstGunControl.ClickPlayerOK");
			player.Run("click LobbyController.ClickArcadeMode");
			Assert.Equal("Lobby Arcade", Play.Scene);
			return player;
		}

		[Fact]
		public void Scratch()
		{
			var err = new System.IO.StreamWriter("/tmp/arcade-test-err.txt"); err.AutoFlush = true; System.Console.SetError(err);
			var player = ToArcadeLobby();
			Play.Find<PanelArcadeLobby_PlayInfo>().ClickPlayArcade();
			player.Wait(1f);
			Assert.Equal("Play Arcade", Play.Scene);
			CtrPlayerAttack attack = Play.Find<CtrPlayerAttack>();
			for (float t = 0; t < 120 && Play.Scene == "Play Arcade"; t += 0.2f)
			{
				Vector3 me = CtrPlayer.Instance.transform.position;
				CtrEnermy enemy = MgrEnermy.Instance.listEnermy.Where(e => !e.bDie).OrderBy(e => Mathf.Abs(e.transform.position.x - me.x)).FirstOrDefault();
				if (enemy != null)
				{
					CtrPlayer.Instance.bRight = enemy.transform.position.x > me.x;
					float dy = enemy.transform.position.y + 0.5f - me.y;
					if (Mathf.Abs(dy) > 0.1f) CtrPlayer.Instance.PlayerMove(0f, Mathf.Sign(dy));
					else if (Mathf.Abs(enemy.transform.position.x - me.x) < 6f) { attack.Fire(); var hits = Physics2D.RaycastAll(new Vector2(me.x, me.y), CtrPlayer.Instance.bRight ? Vector2.right : Vector2.left, 6f, attack.layerMask.value); output.WriteLine("hits " + string.Join(",", hits.Select(h => h.collider.gameObject.name + h.collider.gameObject.layer)) + " zones " + string.Join(",", enemy.GetComponentsInChildren<BoxCollider2D>(true).Select(b => b.gameObject.name + b.enabled + b.gameObject.activeInHierarchy + b.transform.position))); }
				}
				player.Wait(0.2f);
				if (Play.Scene == "Play Arcade") CtrPlayer.Instance.PlayerMoveEnd();
				if (Play.Scene == "Play Arcade") output.WriteLine(string.Join(";", MgrEnermy.Instance.listEnermy.Select(e => e.transform.position.ToString() + e.bDie)) + " me " + CtrPlayer.Instance.transform.position + " bullets " + attack.GetType().GetField("countMagazine", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)?.GetValue(attack) + " fire " + attack.GetType().GetField("bFire", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance).GetValue(attack) + " "+ t + " score " + attack.scoreArcade + " kills " + MgrEnermy.Instance.countEnermyKill + " enemies " + MgrEnermy.Instance.listEnermy.Count);
			}
			output.WriteLine(Play.Scene + " best " + Singleton<World>.Instance.groupInfo.arcadeBestScore);
		}
	}
}
