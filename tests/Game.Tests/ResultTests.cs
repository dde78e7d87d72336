using System.Linq;
using Host;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class ResultTests
	{
		// A won search as CtrGame leaves it: the shuffled boxes hold the map's rewards, opening three gives them into World, home keeps them.
		[Fact]
		public void VictoryBoxesGiveMapRewardsAndHomeKeepsThem()
		{
			var player = StoreTests.ToLobby();
			World world = Singleton<World>.Instance;
			world.battleType = BattleMode_Type.SearchMode;
			world.mapID = Google2u.map01_reward.Instance.Rows[0]._map_id;
			world.bSearchVictory = true;
			world.LoadScene("Result Search", false);
			player.RunUntilIdle(30);
			Assert.Equal("Result Search", Play.Scene);
			player.Wait(6);
			ItemBox[] boxes = Object.FindObjectsOfType<ItemBox>().Take(3).ToArray();
			Assert.All(boxes, b => Assert.NotEqual(0, b.itemID));
			int before = world.countFood + world.countWater + world.countWood + world.countParts + world.countCap;
			foreach (ItemBox box in boxes) box.OpenBox();
			player.RunUntilIdle(5);
			Assert.True(Play.Find<ObjRewardInfoEnd>().gameObject.activeInHierarchy);
			int gained = boxes.Where(b => new[] { 101, 102, 103, 104, 106 }.Contains(b.itemID)).Sum(b => b.itemCount);
			Assert.Equal(before + gained, world.countFood + world.countWater + world.countWood + world.countParts + world.countCap);
			// Home passes the day: the camp eats and drinks, stores fill to their size, the rest is kept.
			int food = Mathf.Min(world.countFood - world.GetWasteFood() + world.GetAddFood(), world.totalCountFood);
			int water = Mathf.Min(world.countWater - world.GetWasteWater() + world.GetAddWater(), world.totalCountWater), wood = world.countWood;
			player.Run("click PanelSearchVictory.ClickHome");
			Assert.Equal("Lobby Main", Play.Scene);
			Assert.Equal(food, world.countFood);
			Assert.Equal(water, world.countWater);
			Assert.Equal(wood, world.countWood);
		}
	}
}
