/*
 * Friends panel: chooses between a login page, an empty notice and the list of friend rows, and
 * shows the friend mission rewards. SetData resets the rows and reward items, then either shows
 * the login page or requests friends from the social singleton. GetFriendsList builds one row per
 * entry in MgrData.listFriends and then runs CheckFriendMission. Each row keeps a back-reference
 * to this panel so it can trigger RefleshFriendData. ClosePanel saves friend data before closing.
 */
using DG.Tweening;
using I2.Loc;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Facebook.Unity;

public class PanelFriends : MonoBehaviour
{
    public GameObject objLoginPage;
    public GameObject objNoneList;
    public GameObject objFriendList;

    public Transform friendContents;
    public GameObject objPrefabFriend;

    public PanelFriends_SpecialRewardItem specialReward;
    public PanelFriends_RewardItem[] rewardItems;

    public List<PanelFriends_Item> items = new List<PanelFriends_Item>();

    bool bRequestFriendList;

    public void SetData()
    {
        Debug.Log("PanelFriends SetData");

        // The list is cleared and the children destroyed first so a rebuild never keeps stale
        // rows; Destroy only takes effect at the end of the frame.
        items.Clear();
        foreach (Transform child in friendContents)
        {
            Destroy(child.gameObject);
        }

        for (int i = 0; i < rewardItems.Length; i++)
        {
            rewardItems[i].InitData(i);
        }
        specialReward.InitData();

        // Without an initialized, logged-in SDK only the login page is shown, and the loading
        // indicator is ended here because no friend request follows.
        if (FB.IsInitialized == false || FB.IsLoggedIn == false)
        {
            Debug.Log("objLoginPage");
            LobbyController.instance.loadingProcess.EndLoadingProgress();
            objNoneList.SetActive(false);
            objFriendList.SetActive(false);

            objLoginPage.SetActive(true);
        }
        else
        {
            objNoneList.SetActive(false);
            objFriendList.SetActive(false);

            objLoginPage.SetActive(false);
            // Rows are not built here; GetFriendsList builds them from MgrData.listFriends.
            Singleton<NANOOFacebook>.Instance.Friends();
        }
    }

    public void SetModeLogin()
    {
        items.Clear();
        foreach (Transform child in friendContents)
        {
            Destroy(child.gameObject);
        }

        objNoneList.SetActive(false);
        objFriendList.SetActive(false);

        objLoginPage.SetActive(true);
    }

    public void CheckFriendMission()
    {
        for (int i = 0; i < rewardItems.Length; i++)
        {
            // listMissionInfo_Friend is read by reward index, so it must hold at least
            // rewardItems.Length entries; a state of 1 is passed to the row as true.
            if (Singleton<MgrData>.Instance.listMissionInfo_Friend[i].stateMission == 1)
            {
                rewardItems[i].SetData(i, true);
            }
            else
            {
                rewardItems[i].SetData(i);
            }
        }

        //특별보상 
        if (Singleton<MgrData>.Instance.stateSpecialReward == 1)
        {
            specialReward.gameObject.SetActive(false);
        }
        else
        {
            specialReward.SetData();
        }
    }

    public void GetFriendsList()
    {
        // Ends the loading indicator before either outcome is shown.
        LobbyController.instance.loadingProcess.EndLoadingProgress();

        int count = Singleton<MgrData>.Instance.listFriends.Count;

        if (count == 0)
        {
            objNoneList.SetActive(true);
            objLoginPage.SetActive(false);
            objFriendList.SetActive(false);
        }
        else
        {
            objNoneList.SetActive(false);
            objLoginPage.SetActive(false);
            objFriendList.SetActive(true);

            items.Clear();
            foreach (Transform child in friendContents)
            {
                Destroy(child.gameObject);
            }

            for (int i = 0; i < count; i++)
            {
                // Each row is parented and then reset in position, scale and rotation, because
                // SetParent keeps the prefab's world transform.
                GameObject obj = Instantiate(objPrefabFriend) as GameObject;
                obj.transform.SetParent(friendContents);
                obj.transform.localPosition = Vector3.zero;
                obj.transform.localScale = Vector3.one;
                obj.transform.eulerAngles = Vector3.zero;

                PanelFriends_Item item = obj.GetComponent<PanelFriends_Item>();
                // The back-reference lets a row call RefleshFriendData when the gift limit is
                // reached.
                item.panelFriends = this;
                item.SetData(Singleton<MgrData>.Instance.listFriends[i]);

                items.Add(item);
            }
        }

        // Runs on both branches, so the mission rewards are refreshed whether or not any friends
        // came back.
        CheckFriendMission();
    }

    public void RefleshFriendData()
    {
        for (int i = 0; i < items.Count; i++)
        {
            items[i].RefleshData();
        }
    }

    public void ClickFBLogin()
    {
        // The loading indicator is only started when a LobbyController exists; the login request
        // is made either way.
        if(LobbyController.instance != null)
            LobbyController.instance.loadingProcess.StartLoadingProgress(10f);

        Singleton<NANOOFacebook>.Instance.Login();
    }

    // 초대메세지
    public void ClickInviteMsg()
    {
        // The daily invite flag blocks a second share: a toast is shown instead of running the
        // connectivity check.
        if (PlayerPrefs2.GetBool("bInviteMsg_Daily") == true)
        {
            Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("Friend_03"));
        }
        else
        {
            LobbyController.instance.CheckWifi(gameObject);
        }
    }

    public void CheckWifi_Success()
    {
        // Shares only when logged in; otherwise a successful check does nothing.
        if (FB.IsLoggedIn == true)
        {
            Singleton<NANOOFacebook>.Instance.Share();
        }
    }
    public void CheckWifi_Fail()
    {

    }

    // 초대하기
    public void ClickInvite()
    {
        if (FB.IsLoggedIn == true)
        {
            Singleton<NANOOFacebook>.Instance.Invite();
        }
    }

    public void ClosePanel()
    {
        // Friend data is saved before the panel is handed to the lobby to close.
        Singleton<MgrData>.Instance.SaveData_Friend();
        LobbyController.instance.ClosePanel(gameObject);
    }
}
