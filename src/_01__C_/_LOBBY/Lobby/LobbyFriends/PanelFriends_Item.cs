/*
 * One row of the friends list: it shows a friend's name and profile picture and lets the player
 * send that friend a gift. Whether a row can still gift comes from MgrData's list of gifted friend
 * ids, limited to five. ClickReward runs the lobby's connectivity check with this object.
 * CheckWifi_Success records the gift, sends the items and, on the fifth gift, asks PanelFriends to
 * refresh every row.
 */
using Facebook.Unity;
using UnityEngine;
using UnityEngine.UI;

public class PanelFriends_Item : MonoBehaviour
{
    public PanelFriends panelFriends;

    public Image imgIcon;
    public Text textName;

    public GameObject objBtnReward;
    public GameObject objBtnReward_Disable;

    bool bCompleteReward;

    FriendData data;

    public void SetData(FriendData _data)
    {
        data = _data;

        textName.text = data.fb_name;

        // Asynchronous Graph API request for a 100×100 picture. The callback cuts a 100×100 sprite
        // from the returned texture and can arrive after SetData has returned.
        FB.API(data.fb_id + "/picture?width=100&height=100", HttpMethod.GET, (IGraphResult result) =>
        {
            imgIcon.sprite = Sprite.Create(result.Texture, new Rect(0, 0, 100, 100), new Vector2(0.5f, 0.5f));
        });

        // A row counts as done when five gifts have been sent in total or when this friend's id is
        // already listed; RefleshData repeats the same rule.
        if (Singleton<MgrData>.Instance.listFriendId_SendGift.Count >= 5)
        {
            bCompleteReward = true;
        }
        else if (Singleton<MgrData>.Instance.listFriendId_SendGift.Contains(data.fb_id))
        {
            bCompleteReward = true;
        }
        else
        {
            bCompleteReward = false;
        }
        objBtnReward.SetActive(!bCompleteReward);
        objBtnReward_Disable.SetActive(bCompleteReward);
    }

    public void RefleshData()
    {
        if (Singleton<MgrData>.Instance.listFriendId_SendGift.Count >= 5)
        {
            bCompleteReward = true;
        }
        else if (Singleton<MgrData>.Instance.listFriendId_SendGift.Contains(data.fb_id))
        {
            bCompleteReward = true;
        }
        else
        {
            bCompleteReward = false;
        }
        objBtnReward.SetActive(!bCompleteReward);
        objBtnReward_Disable.SetActive(bCompleteReward);
    }

    public void ClickReward()
    {
        if (Singleton<MgrData>.Instance.listFriendId_SendGift.Count >= 5)
            return;

        LobbyController.instance.CheckWifi(gameObject);
    }

    public void CheckWifi_Success()
    {
        bCompleteReward = true;
        objBtnReward.SetActive(!bCompleteReward);
        objBtnReward_Disable.SetActive(bCompleteReward);

        // Adding the id here makes this row, and any row built later for this friend, report the
        // gift as sent.
        Singleton<MgrData>.Instance.listFriendId_SendGift.Add(data.fb_id);
        Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("Friend_10"));

        Singleton<MgrNetwork>.Instance.SendGiftItem("S_BULLET", 10, 10, "친구 선물 보상");
        Singleton<MgrNetwork>.Instance.SendGiftItem_Friend(data.uuid, "S_BULLET", 10, 10, "친구 선물 보상");

        // For example, with four ids already listed, this add makes five, so every row refreshes
        // and switches to its disabled button.
        if (Singleton<MgrData>.Instance.listFriendId_SendGift.Count >= 5)
        {
            panelFriends.RefleshFriendData();
        }
    }
    public void CheckWifi_Fail()
    {

    }
}
