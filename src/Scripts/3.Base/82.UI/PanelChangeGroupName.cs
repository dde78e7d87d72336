/*
 * Lets the player rename their group, free the first time and for 30 caps (World.countCap) after
 * that. OnEnable shows objFree while the PlayerPrefs2 flag "ChangeGroupName" is unset and
 * objBullet once it is set. ClickFree sets that flag after a rename. Both click paths store the
 * name in World.groupInfo, copy it to MgrNetwork.strNickname and push it with SetInfo, refresh the
 * lobby and panel displays, save, and return through PanelPlayerGroup.ClosePanel.
 */
using UnityEngine;

using TMPro;
using DG.Tweening;
using GameDataEditor;

public class PanelChangeGroupName : MonoBehaviour
{
    public PanelPlayerGroup panelPlayerGroup;
    public TMP_InputField inputField;
    public GameObject objFree, objBullet;

    private void OnEnable()
    {
        inputField.onEndEdit.AddListener(AddToChatOutput);

        if(!PlayerPrefs2.GetBool("ChangeGroupName"))
        {
            objFree.SetActive(true);
            objBullet.SetActive(false);
        }
        else
        {
            objFree.SetActive(false);
            objBullet.SetActive(true);
        }
    }

    void AddToChatOutput(string newText)
    {
    }

    public void ClickChange()
    {
        // Empty input returns before any charge or change.
        if(inputField.text.Length == 0)
        {
            return;
        }

        // With 29 caps the rename is refused with a warning; with exactly 30 it goes through and
        // leaves 0.
        if(Singleton<World>.Instance.countCap < 30)
        {
            Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
            Singleton<GameManager>.Instance.BottomWarringToast(I2.Loc.ScriptLocalization.Get("병뚜껑이 부족합니다."));
            return;
        }

        // The caps are taken before SaveData, so the spend is saved together with the new name.
        Singleton<World>.Instance.countCap -= 30;

        Singleton<World>.Instance.groupInfo.groupName = inputField.text;
        Singleton<MgrNetwork>.Instance.strNickname = Singleton<World>.Instance.groupInfo.groupName;
        Singleton<MgrNetwork>.Instance.SetInfo();
        LobbyController.instance.lobbyGroupInfo.SetData();
        
        Singleton<World>.Instance.SaveData();

        Singleton<GameManager>.Instance.MiddleToastWithVaule("집단명변경알림", Singleton<World>.Instance.groupInfo.groupName);
        panelPlayerGroup.groupInfo.SetData();
        panelPlayerGroup.ClosePanel();
        inputField.text = string.Empty;
    }

    public void ClickFree()
    {
        if (inputField.text.Length == 0)
        {
            return;
        }

        Singleton<World>.Instance.groupInfo.groupName = inputField.text;
        Singleton<MgrNetwork>.Instance.strNickname = Singleton<World>.Instance.groupInfo.groupName;
        Singleton<MgrNetwork>.Instance.SetInfo();
        LobbyController.instance.lobbyGroupInfo.SetData();

        Singleton<World>.Instance.SaveData();

        Singleton<GameManager>.Instance.MiddleToastWithVaule("집단명변경알림", Singleton<World>.Instance.groupInfo.groupName);
        panelPlayerGroup.groupInfo.SetData();
        panelPlayerGroup.ClosePanel();
        inputField.text = string.Empty;

        // The flag is set only after a non-empty rename, so an empty submit keeps the free option.
        PlayerPrefs2.SetBool("ChangeGroupName", true);
    }
}
