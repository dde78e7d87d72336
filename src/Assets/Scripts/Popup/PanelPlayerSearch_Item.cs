/*
 * Displays one survivor offer and buys it with caps or bullets. SetPlayerData fills the name,
 * grade label, weapon icon, tier stars, skin and price from the character table row, with colours
 * and background chosen by grade. bBulletMode must be set first, because it picks both the
 * currency and the price table. A click checks for a free survivor slot and enough funds, then
 * pays, adds the player to World, removes this offer from listSearchPlayer and renumbers its
 * sibling items through the owning panel. A shortfall plays a warning and shows a toast or a popup
 * that leads to more currency.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using TMPro;
using Google2u;

public class PanelPlayerSearch_Item : MonoBehaviour
{
    public TextMeshProUGUI textPlayerName;
    public TextMeshProUGUI textGradeName;
    public TextMeshProUGUI textCost; // 가격

    public Image[] imgStars;
    public Image imgWeapon;
    public Sprite[] spriteBGs;

    /// <summary>
    /// Cached in Awake; SetPlayerData swaps its sprite by grade.
    /// </summary>
    private Image imgBG;

    public Sprite[] spriteWeapons;

    public CtrPlayerUI ctrPlayerUI;
    [System.NonSerialized]
    public PanelPlayerSearch panelPlayerSearch;

    /// <summary>
    /// Position of this offer in World.listSearchPlayer; RemoveAt uses it on purchase, and
    /// ShiftIndicesAfterRemoval keeps it current.
    /// </summary>
    [System.NonSerialized]
    public int indexItem;
    [System.NonSerialized]
    public int weaponType;
    /// <summary>
    /// When true, both the price table and the payment use bullets instead of caps.
    /// </summary>
    public bool bBulletMode;
    [System.NonSerialized]
    public int cost;

    public GameObject objCap;
    public GameObject objBullet;

    /// <summary>
    /// The values from the last SetPlayerData call, reused on purchase for AddNewPlayer and for the
    /// price lookup.
    /// </summary>
    int id, grade, tier;

    //최초 실행
    private void Awake()
    {
        imgBG = GetComponent<Image>();
        // The listener is added only here, once per component, so refreshing the data never stacks
        // extra click handlers.
        GetComponent<Button>().onClick.AddListener(() => { ClickPlayerItem(); });
    }

    public void SetPlayerData(int _id, int _grade, int _tier)
    {
        // An id of -1 leaves the item showing whatever it held before.
        if (_id == -1)
        {
            return;
        }
        id = _id;
        grade = _grade;
        tier = _tier;
        // _id indexes the table rows directly, and _grade indexes spriteBGs and COLOR_GRADE, so
        // both must be in range.
        characterRow ROW = character.Instance.Rows[_id];
        weaponType = ROW._weapon_type;

        imgBG.sprite = spriteBGs[_grade]; 
        textPlayerName.text = ROW._name;
        textPlayerName.color = Constants.COLOR_GRADE[_grade];

        // Grades 0 to 4 get a localized label; any other grade keeps the previous text.
        if (_grade == 0)
        {
            textGradeName.text = I2.Loc.ScriptLocalization.Get("Rookie");
        }
        else if (_grade == 1)
        {
            textGradeName.text = I2.Loc.ScriptLocalization.Get("Veteran");
        }
        else if (_grade == 2)
        {
            textGradeName.text = I2.Loc.ScriptLocalization.Get("Hero");
        }
        else if (_grade == 3)
        {
            textGradeName.text = I2.Loc.ScriptLocalization.Get("Master");
        }
        else if (_grade == 4)
        {
            textGradeName.text = I2.Loc.ScriptLocalization.Get("Legend");
        }
        SetWeapon(weaponType, _grade);

        textGradeName.color = Constants.COLOR_GRADE[_grade];
        Vector3 tPos = textGradeName.transform.localPosition;
        // Moves the grade label to x = 15 per tier, e.g. tier 3 puts it at 45.
        tPos.x = 15 * _tier;
        textGradeName.transform.localPosition = tPos;

        // Shows the first _tier stars tinted by grade and hides the rest; tier 2 shows stars 0 and
        // 1.
        for (int i = 0; i < imgStars.Length; i++)
        {
            if (i < _tier)
            {
                imgStars[i].color = Constants.COLOR_GRADE[_grade];
                imgStars[i].gameObject.SetActive(true);
            }
            else
            {
                imgStars[i].gameObject.SetActive(false);
            }
        }
        ctrPlayerUI.SetPlaySkin(_id);

        //가격설정
        if (bBulletMode)
        {
            if (tier == 3)
            {
                cost = 500;
            }
            else if (tier == 4)
            {
                cost = 1500;
            }
            else if (tier == 5)
            {
                cost = 3000;
            }
        }
        else
        {
            if (tier == 1)
            {
                cost = 10;
            }
            else if (tier == 2)
            {
                cost = 50;
            }
            else if (tier == 3)
            {
                cost = 100;
            }
            else if (tier == 4)
            {
                cost = 250;
            }
            else if (tier == 5)
            {
                cost = 500;
            }
        }

        textCost.text = cost.ToString();
        // Shows the icon of the one currency that matches bBulletMode.
        objCap.SetActive(!bBulletMode);
        objBullet.SetActive(bBulletMode);

    }

    public void SetWeapon(int _weaponType, int _grade)
    {
        imgWeapon.sprite = spriteWeapons[_weaponType];
        Color tColor = Constants.COLOR_GRADE[_grade];
        imgWeapon.color = tColor;
    }

    /// <summary>
    /// After a RemoveAt, the entries behind the removed one move down by one, so sibling items with
    /// a higher index follow them. Buying index 1 of 4 turns indices 2 and 3 into 1 and 2. The
    /// bought item keeps its own index but is hidden.
    /// </summary>
    private void ShiftIndicesAfterRemoval()
    {
        foreach (PanelPlayerSearch_Item item in panelPlayerSearch.searchPlayers)
        {
            if (item.indexItem > indexItem)
            {
                item.indexItem--;
            }
        }
    }

    public void ClickPlayerItem()
    {
        Debug.Log("ClickPlayerItem");
        // The slot limit is checked before funds, so a full roster blocks the purchase without
        // spending anything.
        if (Singleton<World>.Instance.listPlayer.Count >= Singleton<World>.Instance.totalCountPlayerSlot)
        {
            Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
            Singleton<GameManager>.Instance.BottomWarringToast(I2.Loc.ScriptLocalization.Get("생존자 슬롯이 부족합니다."));
        }        
        else
        {
            if (bBulletMode)
            {
                if (Singleton<World>.Instance.countBullet >= cost)
                {
                    // Pays, adds the player, then removes the entry and renumbers. indexItem must
                    // still point at this entry when RemoveAt runs.
                    Singleton<World>.Instance.countBullet -= cost;
                    Singleton<World>.Instance.AddNewPlayer(id, tier, grade);

                    //아이템을 지워준다.
                    Singleton<World>.Instance.listSearchPlayer.RemoveAt(indexItem);
                    ShiftIndicesAfterRemoval();
                    gameObject.SetActive(false);
                    Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("새로운 생존자를 획득했습니다."), false);

                    Singleton<World>.Instance.groupInfo.AddCountPlayerSearch();

                    if (MgrNewItems.Instance != null)
                    {
                        MgrNewItems.Instance.Check_BookList();
                    }
                }
                else
                {
                    // Without a lobby controller there is no canvas to host the bullet popup, so
                    // only a toast is shown.
                    if (LobbyController.instance != null)
                    {
                        //우선 소리 꽝!
                        Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");

                        GameObject panelTask = Instantiate(Resources.Load("Panels/Popup_move_bullet")) as GameObject;
                        panelTask.transform.SetParent(LobbyController.instance.canvasPanels.transform, false);
                        panelTask.transform.localPosition = Vector3.zero;
                        panelTask.transform.localScale = Vector3.one;
                    }
                    else
                    {
                        Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
                        Singleton<GameManager>.Instance.BottomWarringToast(I2.Loc.ScriptLocalization.Get("강화 총알이 부족합니다."));
                    }
                }
            }
            else
            {
                if (Singleton<World>.Instance.countCap >= cost)
                {
                    Singleton<World>.Instance.countCap -= cost;
                    Singleton<World>.Instance.AddNewPlayer(id, tier, grade);

                    //아이템을 지워준다.
                    Singleton<World>.Instance.listSearchPlayer.RemoveAt(indexItem);
                    ShiftIndicesAfterRemoval();
                    gameObject.SetActive(false);
                    Singleton<GameManager>.Instance.MiddleToast(I2.Loc.ScriptLocalization.Get("새로운 생존자를 획득했습니다."), false);

                    Singleton<World>.Instance.groupInfo.AddCountPlayerSearch();
                    if (MgrNewItems.Instance != null)
                    {
                        MgrNewItems.Instance.Check_BookList();
                    }
                }
                else
                {
                    Singleton<SoundManager>.Instance.PlayEffect("common_sfx_tooltip_warning");
                    Singleton<GameManager>.Instance.BottomWarringToast(I2.Loc.ScriptLocalization.Get("병뚜껑이 부족합니다."));

                    // The shortfall handed to the cap popup, e.g. a cost of 250 with 180 caps
                    // gives 70.
                    int tLackCapCount = cost - Singleton<World>.Instance.countCap;

                    GameObject panelMoreCap = Instantiate(Resources.Load("Panels/Popup_more_cap")) as GameObject;
                    // Parented keeping its world position, then its local position and scale are
                    // reset, which centres it at unit scale.
                    panelMoreCap.transform.SetParent(LobbyController.instance.canvasPanels.transform);
                    panelMoreCap.transform.localPosition = Vector3.zero;
                    panelMoreCap.transform.localScale = Vector3.one;
                    // The popup links to the whole search panel object rather than to this item.
                    panelMoreCap.GetComponent<PanelMoreCap>().objLinkPanel = panelPlayerSearch.gameObject;
                    panelMoreCap.GetComponent<PanelMoreCap>().SetCapCount(tLackCapCount);
                }
            }
        }
    }
}
