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
	}
}
