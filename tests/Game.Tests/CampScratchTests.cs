using Xunit;
using Xunit.Abstractions;
namespace Game.Tests
{
	public class CampScratchTests
	{
		readonly ITestOutputHelper output;
		public CampScratchTests(ITestOutputHelper output) { this.output = output; }
		[Fact]
		public void Scratch()
		{
			var err = new System.IO.StringWriter(); System.Console.SetError(err);
			foreach (var t in new System.Action[] { () => new CampTests().FarmUpgradeFromTheCamp(), () => new CampTests().PricesAndCapacitiesFollowTheLevel(), () => new CampTests().TimedBuildingEndsForBullets(), () => new CampTests().TooLittleChangesNothing(),
				() => new SurvivorTests().HealLeadAndExile(), () => new SurvivorTests().AddSlotForCaps(), () => new SurvivorTests().PromoteWithTheRecipeItems(), () => new SurvivorTests().TheTwentyFifthLevelGoesThroughTheBonus(), () => new SurvivorTests().SkillsUnlockWithTheLevel() })
			{
				t();
				foreach (string line in err.ToString().Split('\n')) if (line.Contains("xception") || line.Contains("rror") || line.Contains("   at ")) output.WriteLine(line);
				err.GetStringBuilder().Clear();
				output.WriteLine("----");
			}
		}
	}
}
