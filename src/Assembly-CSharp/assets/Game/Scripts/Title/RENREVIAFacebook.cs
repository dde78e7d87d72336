// The game's Facebook login on the title screen, over the Facebook SDK: when the login ends, the title goes on.
using Facebook.Unity;

public class RENREVIAFacebook : Singleton<RENREVIAFacebook>
{
	public void Login()
	{
		FB.LogInWithReadPermissions(new string[] { "public_profile" }, (ILoginResult result) =>
		{
			if (CtrTitle.instance != null)
			{
				CtrTitle.instance.ResetFBPage();
			}
		});
	}
}
