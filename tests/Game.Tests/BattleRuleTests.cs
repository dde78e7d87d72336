/*
 * Checks search-mode battle rules through the game's own objects: shot damage to body and head,
 * how enemies approach, penetration, magazine and reload, the bomb and the knife. Each test starts
 * from BattleTests.ToBattle with gun 0. Some tests then add a copy of the first survivor with a
 * changed penetration rate or item slot and reload the search scene with it. Enemies are placed by
 * moving their transforms beside the survivor. Time passes only through player.Wait, so health and
 * state are read after a short wait that lets a shot land.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class BattleRuleTests
	{
		// The survivor of the gun select (gun 0: a pistol) sent to the search of map 101.
		static Host.Player ToBattle() { return BattleTests.ToBattle(0); }

		// The battle again with the chosen survivor.
		static void Rebattle(Host.Player player, int index)
		{
			// The survivor is chosen before the scene loads, so the rebuilt battle uses it.
			Singleton<World>.Instance.SetPlayerInfo(index);
			Singleton<World>.Instance.LoadScene("Play Search");
			player.Wait(1f);
		}

		// The first survivor again through World.AddPlayer (the save loader's call), with the given penetration rate and item slot, and no spread.
		static int AddSurvivor(int penetrationRate, int itemSlot = -1)
		{
			World w = Singleton<World>.Instance;
			PlayerInfo p = w.listPlayer[0];
			// Every stat is copied from the first survivor except the penetration rate, the item
			// slot and the two zeros (the spread). The new survivor is appended to the list.
			w.AddPlayer(p.playerID, p.playerTier, p.playerGrade, p.playerLevel, p.playerWeaponLevel, p.wasteFood, p.wasteWater, p.weaponDamage, p.headshotDamage,
				p.attackRange, p.attackDelay, p.reload, p.moveSpeed, 0f, 0f, penetrationRate, p.magazine, p.burstNum, itemSlot);
			return w.listPlayer.Count - 1;
		}

		// The given number of live enemies of the wave, once they have come.
		static CtrEnermy[] Enemies(Host.Player player, int count)
		{
			// Waits in 0.2 s steps, at most 100 steps (20 s), until enough enemies are alive. If
			// they never come, fewer than count are returned, and callers that index the second
			// one would then fail.
			for (int i = 0; i < 100 && MgrEnermy.Instance.listEnermy.Count(e => !e.bDie) < count; i++) player.Wait(0.2f);
			return MgrEnermy.Instance.listEnermy.Where(e => !e.bDie).Take(count).ToArray();
		}

		// A place x, y from where the survivor stands.
		static Vector3 BesideSurvivor(float x, float y) { return CtrPlayer.Instance.transform.position + new Vector3(x, y, 0f); }

		[Fact]
		public void AShotDealsTheWeaponsDamageToTheBodyAndTheHeadshotRateMoreToTheHead()
		{
			var player = ToBattle();
			CtrPlayerAttack attack = Play.Find<CtrPlayerAttack>();
			CtrEnermy enemy = Enemies(player, 1)[0];
			enemy.transform.position = BesideSurvivor(2f, 0f);
			float before = enemy.health;
			attack.Fire();
			player.Wait(0.2f);
			// The third argument compares to 3 decimal places.
			Assert.Equal(before - attack.fDamage, enemy.health, 3);
			player.Wait(1f);
			// Lowering the enemy by half a unit brings its head zone, half a unit above its feet,
			// onto the survivor's line.
			enemy.transform.position = BesideSurvivor(2f, -0.5f);
			before = enemy.health;
			attack.Fire();
			player.Wait(0.2f);
			Assert.Equal(before - attack.fDamage * CtrPlayer.Instance.data.addDmg_headshot, enemy.health, 3);
		}

		// The enemies come along the survivor's line of fire: shot at as it comes, the first one is hit before it is within 3 units.
		[Fact]
		public void TheEnemiesComeAlongTheSurvivorsLineOfFire()
		{
			var player = ToBattle();
			CtrPlayerAttack attack = Play.Find<CtrPlayerAttack>();
			CtrEnermy enemy = Enemies(player, 1)[0];
			float before = enemy.health;
			// The loop ends once the enemy loses health. Each step first asserts it is still more
			// than 3 units away on x, so an enemy that gets closer unhurt fails the test.
			while (enemy.health == before)
			{
				float side = enemy.transform.position.x - CtrPlayer.Instance.transform.position.x;
				Assert.True(Mathf.Abs(side) > 3f);
				CtrPlayer.Instance.bRight = side > 0f;
				attack.Fire();
				player.Wait(0.2f);
			}
		}

		[Fact]
		public void AShotGoesOnToTheEnemyBehindOnlyAsThePenetrationRateAllows()
		{
			var player = ToBattle();
			// A rate of 1000 is expected to carry the shot through, and 0 to stop it at the first
			// enemy.
			int through = AddSurvivor(1000), stopped = AddSurvivor(0);
			foreach (int index in new[] { through, stopped })
			{
				Rebattle(player, index);
				CtrEnermy[] two = Enemies(player, 2);
				two[0].transform.position = BesideSurvivor(2f, 0f);
				// The enemies stand 2 and 3.5 units ahead on the same line; only the 1000-rate
				// survivor should hurt the second.
				two[1].transform.position = BesideSurvivor(3.5f, 0f);
				float[] before = two.Select(e => e.health).ToArray();
				Play.Find<CtrPlayerAttack>().Fire();
				player.Wait(0.2f);
				Assert.True(two[0].health < before[0]);
				Assert.Equal(index == through, two[1].health < before[1]);
			}
		}

		[Fact]
		public void TheMagazineEmptiesAndRefillsAfterTheReloadTimeWithNoShotMeanwhile()
		{
			var player = ToBattle();
			CtrPlayerAttack attack = Play.Find<CtrPlayerAttack>();
			PlayerData data = CtrPlayer.Instance.data;
			TMPro.TextMeshProUGUI text = Play.Find<ViewPlayer>().textMagazine;
			int full = data.originCountMagazine;
			// Each shot waits the attack delay plus 0.05 s so none is refused. With full = 12,
			// eleven shots leave "1/12".
			for (int i = 0; i < full - 1; i++)
			{
				attack.Fire();
				player.Wait(data.originAttackDelay + 0.05f);
			}
			Assert.Equal("1/" + full, text.text);
			attack.Fire();
			player.Wait(0.2f);
			// The last round empties the magazine and starts the reload.
			Assert.True(CtrPlayer.Instance.bReload);
			// A shot during the reload must not fire, so the count stays at 0.
			attack.Fire();
			// Together with the 0.2 s above, this stops 0.1 s before the reload ends; the next 0.2
			// s goes 0.1 s past it.
			player.Wait(data.originReloadTime - 0.3f);
			Assert.Equal("0/" + full, text.text);
			player.Wait(0.2f);
			Assert.Equal(full + "/" + full, text.text);
			Assert.False(CtrPlayer.Instance.bReload);

			attack.Fire();
			player.Wait(data.originAttackDelay + 0.05f);
			// A manual reload with one round spent. The shot during it is refused, so the count
			// stays full - 1 until the reload time passes.
			attack.ReloadMagazine();
			Assert.True(CtrPlayer.Instance.bReload);
			attack.Fire();
			player.Wait(data.originReloadTime - 0.1f);
			Assert.Equal(full - 1 + "/" + full, text.text);
			player.Wait(0.2f);
			Assert.Equal(full + "/" + full, text.text);
		}

		[Fact]
		public void ABombUsesOneOfTheBombsAndDamagesTheEnemiesWhereItBursts()
		{
			var player = ToBattle();
			World world = Singleton<World>.Instance;
			// One bomb and item slot 1 give a survivor whose battle shows the bomb button.
			world.countBomb = 1;
			Rebattle(player, AddSurvivor(world.listPlayer[0].penetrationRate, 1));
			GameObject bombButton = Play.Find<CtrGame>().objNormalUI[2];
			Assert.True(bombButton.activeSelf);
			CtrEnermy[] two = Enemies(player, 2);
			// The far enemy, 5 units ahead and 0.65 below, dies, while the near one at 2 units
			// keeps its health. So the damage falls where the bomb bursts, not along its path.
			two[0].transform.position = BesideSurvivor(5f, -0.65f);
			two[1].transform.position = BesideSurvivor(2f, 0f);
			float before = two[1].health;
			Play.Find<CtrPlayerAttack>().ClickBomb();
			player.Wait(0.7f);
			Assert.True(two[0].bDie);
			Assert.Equal(before, two[1].health);
			Assert.Equal(0, world.countBomb);
			Assert.False(bombButton.activeSelf);
			// With no bombs left, a second click must make no BombObject.
			Play.Find<CtrPlayerAttack>().ClickBomb();
			Assert.Null(Play.Find<BombObject>());
		}

		[Fact]
		public void TheKnifeKillsTheEnemiesThatReachTheSurvivorForItsUsesThenTheyHurt()
		{
			var player = ToBattle();
			// Item slot 2 gives the knife.
			Rebattle(player, AddSurvivor(Singleton<World>.Instance.listPlayer[0].penetrationRate, 2));
			CtrPlayer survivor = CtrPlayer.Instance;
			Assert.True(survivor.bBattleItem_Knife);
			// Those that reach it strike from where they stop, as far as their attack's range.
			for (int i = 0; i < 300 && !survivor.bDie; i++) player.Wait(0.2f);
			Assert.True(survivor.bDie);
			Assert.False(survivor.bBattleItem_Knife);
			// The knife kills 2 + levelKnife enemies before it is spent; with levelKnife 1 that is
			// 3 kills.
			Assert.Equal(2 + Singleton<World>.Instance.levelKnife, MgrEnermy.Instance.countEnermyKill);
		}
	}
}
