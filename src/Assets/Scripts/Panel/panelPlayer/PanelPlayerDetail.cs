using I2.Loc;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
using TMPro;

public class PanelPlayerDetail : MonoBehaviour
{
    // 선택된 플레이어 인덱스
    public int indexPlayer;

    // 플레이어 카드
    public PanelPlayerDetail_Card playerCard;
    // 플레이어 정보(레벨, 데미지 등)
    public PanelPlayerDetail_Info playerDetailInfo;
    // 플레이어 스킬
    public PanelPlayerDetail_Skill playerDetailSkill;

    // 생존자 - 추방창에서 참조용
    public TextMeshProUGUI textExp;
    public TextMeshProUGUI textParts;
    public TextMeshProUGUI textSerum;

    [System.NonSerialized]
    public PlayerInfo playerInfo;

    void Start()
    {
        SetData();
    }
    /// <summary>
    /// 선택한 플레이어 정보 세팅
    /// </summary>
    public void SetData()
    {
        playerInfo = Singleton<World>.Instance.listPlayer[indexPlayer];

        playerCard.SetPlayerData(playerInfo);
        playerDetailInfo.SetPlayerInfo(playerInfo);
        playerDetailSkill.SetPlayerInfo(playerInfo);

        UpdateResourceInfo();   // 생존자 - 추방시 참조용
    }


    /// <summary>
    /// 플레이어 추방 창 열기
    /// </summary>
    public void ClickExile()
    {
        // 대표 스탯은 추방 할 수 없음
        if (Singleton<World>.Instance.listPlayer.Count == 1)
        {
            Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("대표 생존자는 추방할 수 없습니다."), false);
            return;
        }

        // 파견중일때 추방 불가능
        if (playerInfo.stateDispatch == 1)
        {
            Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("파견중인 생존자는 추방할 수 없습니다."), false);
            return;
        }

        GameObject obj_player_exile = (GameObject)Instantiate(Resources.Load("Panels/Pouup_player_exile"));
        obj_player_exile.transform.SetParent(LobbyController.instance.canvasPanels.transform, false);
        obj_player_exile.transform.localPosition = Vector3.zero;
        obj_player_exile.transform.localScale = Vector3.one;
        obj_player_exile.GetComponent<PopupPlayerExile>().indexPlayer = indexPlayer;

        obj_player_exile.GetComponent<PopupPlayerExile>().objPanelPlayerDetail = gameObject;
    }

    /// <summary>
    /// 플레이어 정보창 닫기
    /// </summary>
    public void ClickBack()
    {
        LobbyController.instance.OpenSurvivor();
        Destroy(gameObject);
    }
    /// <summary>
    /// 경험치, 부품, 약품 정보 갱신
    /// </summary>
    public void UpdateResourceInfo()
    {
        textExp.text = Singleton<World>.Instance.exp.ToString();
        textParts.text = Singleton<World>.Instance.countParts.ToString();
        textSerum.text = Singleton<World>.Instance.countSerum.ToString();
    }

    public void ClickPlayerUpgrade()
    {
        Debug.Log("ClickPlayerUpgrade");
    }
}
