/*
 * One stage button in the stage list: SetStageNumber, SetMode and SetStar set its label, look and
 * stars, and ClickStage switches to stage mode, opens the detail panel for mapID and closes the
 * stage panel.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using TMPro;

public enum StageItem_Mode { Disable, Ready, Door }
public class ListItem_Stage : MonoBehaviour
{
    public StageItem_Mode mode = StageItem_Mode.Disable;
    public int stageNumber = 1;
    public TextMeshProUGUI textStageNum;
    public int mapID = 0;

    public GameObject[] objStars;
    public int starCount;

    public Sprite[] spriteBG;
    public Sprite[] spriteWeapon;
    public Image imgWeapon;

    public GameObject[] objModes;
    public Color[] colorTexts;

    private int bestWeaponType = 0;

    private Image imgBG;

    public CtrStagePanel _PanelStage;
    public PanelMapDetail _PanelMapDetail;

    private void Awake()
    {
        imgBG = GetComponent<Image>();
    }

    public void SetStageNumber(int _num)
    {
        stageNumber = _num;
        // stageNumber is zero-based; 0 is shown as "1".
        textStageNum.text = (stageNumber + 1).ToString();
    }

    public void SetMode(int _mode)
    {
        // The same int picks the enum value (0 Disable, 1 Ready, 2 Door) and indexes spriteBG,
        // colorTexts and objModes, so each array needs an entry per mode.
        mode = (StageItem_Mode)_mode;
        imgBG.sprite = spriteBG[_mode];
        textStageNum.color = colorTexts[_mode];
        for (int i = 0; i < objModes.Length; i++) 
        {
            if (i == _mode)
            {
                objModes[i].SetActive(true);
            }
            else
            {
                objModes[i].SetActive(false);
            }
        }

        #region best weapon
        if (World.Instance.indexFavoriteWeapon < 0)
        {
            World.Instance.indexFavoriteWeapon = 0;
        }
        // Rotates through four weapon types by favourite weapon, map number and stage: favourite
        // 1, map 2, stage 3 gives (1+2+3)%4 = 2. C# % keeps the sign, so the index stays 0–3 only
        // while the sum is not negative.
        bestWeaponType = (World.Instance.indexFavoriteWeapon + (2 * MgrData.Instance.stageMode_MapNumber - 2) + stageNumber) % 4;              
        imgWeapon.sprite = spriteWeapon[bestWeaponType];
        // demaged : Color32(97,110,122,255)
        this.imgWeapon.SetNativeSize();
        // demaged color 적용
        if (mode == StageItem_Mode.Ready)
        {
            imgWeapon.color = new Color32(97, 110, 122, 255);
        }
        else if (mode == StageItem_Mode.Disable)
        {

            imgWeapon.color = new Color32(40, 47, 54, 255);
        }
            #endregion
    }

    public void SetStar(int _count)
    {
        starCount = _count;
        // Shows the first starCount markers; a count of 0 hides all, and one above the array
        // length shows all.
        for (int i = 0; i < objStars.Length; i++)
        {
            if (i < starCount)
            {
                objStars[i].SetActive(true);
            }
            else
            {
                objStars[i].SetActive(false);
            }
        }
    }

    public void ClickStage()
    {
        SoundManager.Instance.PlayEffect("common_btn_in");
        _PanelMapDetail.gameObject.SetActive(true);
        // Battle type and stage number are written before SetMapData, unlike ClickMapReady, which
        // sets SearchMode.
        World.Instance.battleType = BattleMode_Type.StageMode;
        MgrData.Instance.stageMode_StageNumber = stageNumber;

        _PanelMapDetail.SetMapData(mapID);

        _PanelStage.ClosePanel();
    }

}
