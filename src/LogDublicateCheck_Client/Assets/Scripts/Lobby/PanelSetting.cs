using System;

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using TMPro;
using I2.Loc;
using System.Collections.Generic;
using System.Collections;

public class PanelSetting : MonoBehaviour
{
    bool bBGM = true, bSound = true, bPush = true;
    public PanelSettingSwitch buttonStwitchBgm, buttonStwitchSound, buttonStwitchPush;

    public Sprite[] spriteFlags;
    public Image imgFlag;

    public Sprite[] spriteLangs;
    public Image imgLang;

    [NonSerialized]
    public int indexLanguage = 0;

    public Image backDim;
    public RectTransform panelRight, panelLeft;

    public GameObject
        objFacebookLike_Before,
        objFacebookLike_Done,
        objTwitter_Before,
        objTwitter_Done,
        objCoupon;

    public GameObject obj_iOS, obj_AOS;

    public TextMeshProUGUI textId;

    public NANOOStorageBox _storageBox;

    public GameObject panelSettingLanguage, panelSettingCredit;

    public GameObject objSetting;
    public GameObject panelCoupon;
    public GameObject objSynopsis;

    #region UNITY_CALLBACKS

    void Awake()
    {
        backDim.DOFade(0f, 0f);
        panelLeft.DOAnchorPosX(-192f, 0f);
        panelRight.DOAnchorPosX(521f, 0f);

#if UNITY_IOS
        obj_iOS.SetActive(true);
        obj_AOS.SetActive(false);
#else
        obj_iOS.SetActive(false);
        obj_AOS.SetActive(true);
#endif
    }

    void Start()
    {
        textId.text = "<color=#97a8b4>ID</color>  " + MgrNetwork.Instance.UUID;

        PopupPanelIn();
    }

    void OnEnable()
    {
        PopupPanelIn();

        SetData();
    }

    void OnDisable()
    {
        PopupPanelOut();
    }
    #endregion

    int indexSns = 0;     //sns에 따른 구분    

    public void PopupPanelOut()
    {
        backDim.DOKill();
        backDim.DOFade(0f, 0f);

        panelLeft.DOKill();
        panelLeft.DOAnchorPosX(-192f, 0f);

        panelRight.DOKill();
        panelRight.DOAnchorPosX(521f, 0f);
    }

    public void PopupPanelIn()
    {
        backDim.DOFade(1f, 0.25f).SetEase(Ease.OutCubic);
        panelLeft.DOAnchorPosX(192f, 0.2f).SetEase(Ease.OutCubic).SetDelay(0.05f);
        panelRight.DOAnchorPosX(-521f, 0.2f).SetEase(Ease.OutCubic);
    }

    #region CLICK_EVENT

    public void ClickClose()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");

        LobbyController.instance.MenuIn(0.2f);
        SaveSetting();

        MgrNewItems.Instance.Check_HiddenMenu();

        this.gameObject.SetActive(false);
    }

    private void SetData()
    {
        bBGM = PlayerPrefs2.GetBool("SettingBGM");
        bSound = PlayerPrefs2.GetBool("SettingSound");
        bPush = PlayerPrefs2.GetBool("SettingPush");

        //setting 옵션 데이터 로드
        if (!bBGM)
        {
            buttonStwitchBgm.StwitchOn(0);
        }
        else
        {
            buttonStwitchBgm.StwitchOff(0);
        }

        if (!bSound)
        {
            buttonStwitchSound.StwitchOn(0);
        }
        else
        {
            buttonStwitchSound.StwitchOff(0);
        }

        if (!bPush)
        {
            buttonStwitchPush.StwitchOn(0);
        }
        else
        {
            buttonStwitchPush.StwitchOff(0);
        }

        SetLanguageData();

        // SNS 좋아요 체크        
        if (MgrData.Instance.stateFacebookLike == 0)
        {
            this.objFacebookLike_Before.SetActive(true);
            this.objFacebookLike_Done.SetActive(false);
        }
        else
        {
            this.objFacebookLike_Before.SetActive(false);
            this.objFacebookLike_Done.SetActive(true);
        }

        if (MgrData.Instance.stateTwitterLike == 0)
        {
            objTwitter_Before.SetActive(true);
            objTwitter_Done.SetActive(false);
        }
        else
        {
            objTwitter_Before.SetActive(false);
            objTwitter_Done.SetActive(true);
        }

        // 쿠폰 버튼
        this.objCoupon.SetActive(false);

        indexSns = 0;
        LobbyController.instance.CheckWifi(this.gameObject);
    }

    private void SaveSetting()
    {
        World.Instance.isPush = bPush;
        PlayerPrefs2.SetBool("SettingPush", bPush);
    }

    public void SetLanguageData()
    {
        string languageString = LocalizationManager.CurrentLanguage;

        Debug.Log("SetLanguageData " + languageString);

        if (languageString == "Korean")
        {
            indexLanguage = 0;
        }
        else if (languageString == "English")
        {
            indexLanguage = 1;
        }
        else if (languageString == "Chinese")
        {
            indexLanguage = 2;
        }
        else if (languageString == "Taiwan")
        {
            indexLanguage = 3;
        }
        else if (languageString == "Japanese")
        {
            indexLanguage = 4;
        }
        else if (languageString == "Spanish")
        {
            indexLanguage = 5;
        }
        else if (languageString == "Portuguese")
        {
            indexLanguage = 6;
        }
        else if (languageString == "German")
        {
            indexLanguage = 7;
        }
        else if (languageString == "French")
        {
            indexLanguage = 8;
        }
        else if (languageString == "Russian")
        {
            indexLanguage = 9;
        }

        imgFlag.sprite = spriteFlags[indexLanguage];

        imgLang.sprite = spriteLangs[indexLanguage];
        imgLang.SetNativeSize();
    }

    public void ClickBGM()
    {
        SoundManager.Instance.PlayEffect("common_btn_option");

        if (!bBGM)
        {
            bBGM = true;

            World.Instance.isBGMmute = bBGM;
            PlayerPrefs2.SetBool("SettingBGM", bBGM);

            buttonStwitchBgm.StwitchOff();

            SoundManager.Instance.StopBGM();
            SoundManager.Instance.StopSubBGM();
        }
        else
        {
            bBGM = false;

            World.Instance.isBGMmute = bBGM;
            PlayerPrefs2.SetBool("SettingBGM", bBGM);

            buttonStwitchBgm.StwitchOn();

            SoundManager.Instance.PlayBGM("bgm_lobby_default");
            SoundManager.Instance.PlaySubBGM("lobby_amb_default");
        }
    }

    public void ClickSound()
    {
        SoundManager.Instance.PlayEffect("common_btn_option");

        if (!bSound)
        {
            bSound = true;

            buttonStwitchSound.StwitchOff();
        }
        else
        {
            bSound = false;

            buttonStwitchSound.StwitchOn();
        }

        World.Instance.isSOUNDmute = bSound;
        PlayerPrefs2.SetBool("SettingSound", bSound);

        // 사운드 음소거 처리
        if (World.Instance.isSOUNDmute)
        {
            AudioListener.volume = 0f;
        }
        else
        {
            AudioListener.volume = 1f;
        }
    }

    public void ClickPush()
    {
        SoundManager.Instance.PlayEffect("common_btn_option");

        if (!bPush)
        {
            bPush = true;

            buttonStwitchPush.StwitchOff();
        }
        else
        {
            bPush = false;

            buttonStwitchPush.StwitchOn();
        }
    }

    public void ClickLanguage()
    {
        SoundManager.Instance.PlayEffect("common_btn_in");

        this.panelSettingLanguage.SetActive(true);
    }

    public void ClickCredit()
    {
        SoundManager.Instance.PlayEffect("common_btn_in");

        this.panelSettingCredit.SetActive(true);
    }

    public void ClickMission()
    {
        SoundManager.Instance.PlayEffect("common_btn_in");

        Social.ShowAchievementsUI();
    }

    public void ClickRanking()
    {
        SoundManager.Instance.PlayEffect("common_btn_in");

        Social.ShowLeaderboardUI();
    }

    public void ClickNotice()
    {
        SoundManager.Instance.PlayEffect("common_btn_in");

        MgrNetwork.Instance.OpenPanelNews();
    }

    public void ClickCallCenter()
    {
        SoundManager.Instance.PlayEffect("common_btn_in");

        MgrNetwork.Instance.playNanoo.OpenHelp();
    }

    public void ClickCoupon()
    {
        this.panelCoupon.SetActive(true);

        SoundManager.Instance.PlayEffect("common_btn_in");
    }

    public void ClickMoreGame()
    {
        SoundManager.Instance.PlayEffect("common_btn_in");

        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
    }

    public void ClickSynopsis()
    {
        Camera.main.enabled = false;
        SoundManager.Instance.StopBGM();

        GameObject objPop = (GameObject)Instantiate(objSynopsis, Vector3.zero, Quaternion.identity);

        SoundManager.Instance.PlayEffect("common_btn_in");
    }

    public void ClickFacebookLike()
    {
        this.indexSns = 1;

        LobbyController.instance.CheckWifi(this.gameObject);
    }

    public void ClickTwitterLike()
    {
        this.indexSns = 2;

        LobbyController.instance.CheckWifi(this.gameObject);
    }

    public void CheckWifi_Success()
    {
        if (this.indexSns == 0)
        {
            if (MgrNetwork.Instance.serviceInfo.bBlockService)
            {
                this.objCoupon.SetActive(false);
            }
            else
            {
                this.objCoupon.SetActive(true);
            }
        }
        else
        if (this.indexSns == 1)
        {
            StartCoroutine(DelayFacebookLikeCo());

            Application.OpenURL("https://www.facebook.com/ExampleStudio/");
        }
        else
        if (this.indexSns == 2)
        {
            StartCoroutine(DelayTwitterLikeCo());

            Application.OpenURL("https://twitter.com/examplestudio");
        }
        else
        if (this.indexSns == 3)
        {
            MgrNetwork.Instance.Nanoo_SaveData();
        }
        else
        if (this.indexSns == 4)
        {
            MgrNetwork.Instance.Nanoo_LoadData();
        }
    }

    public void CheckWifi_Fail()
    {
        this.objCoupon.SetActive(false);
    }

    IEnumerator DelayFacebookLikeCo()
    {
        yield return new WaitForSeconds(1f);

        if (MgrData.Instance.stateFacebookLike == 0)
        {
            MgrData.Instance.stateFacebookLike = 1;

            MgrData.Instance.SaveData_InAppPurchase();

            // 강화 총알 우편함 발송
            GameManager.Instance.MiddleToastWithVaule("강화 총알 {[value01]}개를 선물함으로 보냈습니다.", "30");
            MgrNetwork.Instance.SendGiftItem("S_BULLET", 30, 10, "SNS 활동 보상");
        }

        if (MgrData.Instance.stateFacebookLike == 0)
        {
            this.objFacebookLike_Before.SetActive(true);
            this.objFacebookLike_Done.SetActive(false);
        }
        else
        {
            this.objFacebookLike_Before.SetActive(false);
            this.objFacebookLike_Done.SetActive(true);
        }
    }

    IEnumerator DelayTwitterLikeCo()
    {
        yield return new WaitForSeconds(1f);

        if (MgrData.Instance.stateTwitterLike == 0)
        {
            MgrData.Instance.stateTwitterLike = 1;

            MgrData.Instance.SaveData_InAppPurchase();

            // 강화 총알 우편함 발송
            GameManager.Instance.MiddleToastWithVaule("강화 총알 {[value01]}개를 선물함으로 보냈습니다.", "30");
            MgrNetwork.Instance.SendGiftItem("S_BULLET", 30, 10, "SNS 활동 보상");
        }

        if (MgrData.Instance.stateTwitterLike == 0)
        {
            this.objTwitter_Before.SetActive(true);
            this.objTwitter_Done.SetActive(false);
        }
        else
        {
            this.objTwitter_Before.SetActive(false);
            this.objTwitter_Done.SetActive(true);
        }
    }

    public void ClickSave()
    {
        SoundManager.Instance.PlayEffect("common_btn_in");

        this.indexSns = 3;

        LobbyController.instance.CheckWifi(this.gameObject);
    }

    public GameObject objPopupLoadData;

    public void ClickLoad()
    {
        SoundManager.Instance.PlayEffect("common_btn_in");

        this.objPopupLoadData.SetActive(true);

        MgrPopupObject.Instance.objPopups.Add(this.objPopupLoadData);
    }

    public void ClickOK_PopupLoadData()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");

        this.objPopupLoadData.SetActive(false);

        this.indexSns = 4;

        LobbyController.instance.CheckWifi(this.gameObject);
    }

    public void ClickClosePopupLoadData()
    {
        SoundManager.Instance.PlayEffect("common_btn_close");

        this.objPopupLoadData.SetActive(false);
    }

    public void ClickCopyID()
    {
        SoundManager.Instance.PlayEffect("common_btn_action");

        UniClipboard.SetText(MgrNetwork.Instance.UUID);

        GameManager.Instance.MiddleToast(ScriptLocalization.Get("아이디를 복사하였습니다."));
    }
    #endregion
}
