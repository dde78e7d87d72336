/*
 * Shows overall collection progress: the number of owned players out of a fixed 80, a slider, a
 * percentage, and percent labels coloured up to the reached tenth. On every enable it reads from
 * MgrData how many milestones have been claimed, and the reward target is 10 plus 10 per claimed
 * milestone. ClickReward advances that count, saves it, adds 100 bullets and redraws.
 */
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PanelPlayerBookInfo : MonoBehaviour
{
    public Slider sliderPlayerCount;
    public TextMeshProUGUI textPlayerCount;
    public TextMeshProUGUI textPlayerTotalCount;
    public TextMeshProUGUI textRate;
    public TextMeshProUGUI[] textPercents;
    public GameObject objReward_Active;
    public GameObject objReward_Deactive;
    public LocalizationParamsManager paramRewardPlayerCount;

    private Color32 colorActive;
    private Color32 colorDeactive;

    private int playerCount;
    private int playerTotalCount = 10;
    private void Awake()
    {
        textPlayerTotalCount.text = 80.ToString();
        colorActive = new Color32(18, 174, 47, 255);
        colorDeactive = new Color32(54, 63, 71, 255);
    }

    private void OnEnable()
    {
        SetData();
    }

    private void SetData()
    {
        playerCount = Singleton<World>.Instance.GetPlayerCount_BookList();
        textPlayerCount.text = playerCount.ToString();

        // With 2 milestones claimed, for example, the target is 30 players.
        playerTotalCount = 10 + (10 * Singleton<MgrData>.Instance.stateBookReward_PlayerCount);
        paramRewardPlayerCount.SetParameterValue("count", playerTotalCount.ToString(), true);

        if (playerCount >= playerTotalCount)
        {
            objReward_Active.SetActive(true);
            objReward_Deactive.SetActive(false);
        }
        else
        {
            objReward_Active.SetActive(false);
            objReward_Deactive.SetActive(true);
        }

        // For example, 36 players gives 0.45, which shows as "45.0", and the index of 4 colours
        // the first four labels as active.
        float _rate =  playerCount / 80f;
        sliderPlayerCount.value = _rate;

        textRate.text = (_rate*100f).ToString("0.0");

        int _index = (int)(_rate / 0.1f);

        Debug.Log("_index " + _index);
        for ( int i = 0; i < textPercents.Length; i++)
        {
            if( i < _index)
            {
                textPercents[i].color = colorActive;
            }
            else
            {
                textPercents[i].color = colorDeactive;
            }
        }
    }

    public void ClickReward()
    {
        Singleton<SoundManager>.Instance.PlayEffect("common_btn_in");

        // Uses the same check as SetData, so a claim counts only once the current target is
        // reached; the following SetData raises the target by 10.
        if (playerCount >= playerTotalCount)
        {
            Singleton<MgrData>.Instance.stateBookReward_PlayerCount++;
            Singleton<MgrData>.Instance.SaveData_Book();
            Singleton<World>.Instance.countBullet += 100;
            Singleton<GameManager>.Instance.MiddleToastWithVaule("강화 총알 {[value01]}개를 획득했습니다.", "100", false);

            SetData();
        }
    }
}
