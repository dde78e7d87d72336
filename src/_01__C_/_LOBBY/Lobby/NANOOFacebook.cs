// The game's Facebook wrapper for the lobby's friends panel: login, friend list, invite and share, over the Facebook SDK.
using System;
using Facebook.Unity;

/// <summary>
/// Through the Singleton base, one instance is found or made on first use of Instance and kept
/// across scenes.
/// </summary>
public class NANOOFacebook : Singleton<NANOOFacebook>
{
    public bool bStart;

    public void Login()
    {
        // The friend data is refreshed whether the login succeeded, failed or was cancelled, but
        // only when a LobbyController instance exists at callback time.
        FB.LogInWithReadPermissions(new string[] { "public_profile", "user_friends" }, (ILoginResult result) =>
        {
            if (LobbyController.instance != null)
                LobbyController.instance.ctrFriends.SetData();
        });
    }

    public void Friends()
    {
        // The Graph response is not passed on, and GetFriendsList runs on any result.
        FB.API("/me/friends", HttpMethod.GET, (IGraphResult result) =>
        {
            if (LobbyController.instance != null)
                LobbyController.instance.ctrFriends.GetFriendsList();
        });
    }

    public void Invite()
    {
        FB.AppRequest("Headshot");
    }

    public void Share()
    {
        FB.ShareLink(new Uri("https://play.google.com/store/apps/details?id=com.renrevia.headshot"), (IShareResult result) =>
        {
            // Sets the daily flag only when the share was not cancelled and returned no error.
            if (!result.Cancelled && string.IsNullOrEmpty(result.Error))
                PlayerPrefs2.SetBool("bInviteMsg_Daily", true);
        });
    }
}
