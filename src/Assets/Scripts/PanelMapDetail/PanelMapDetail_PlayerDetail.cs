/*
 * Fills the player card from a PlayerInfo. The character ID selects a table row for the name and
 * the weapon type. The tier picks the background, the rank sprite, and the weapon and rank colors.
 * The grade picks the name color and how many stars are lit. Start shows the World singleton's
 * current player, and the skin is passed to ctrPlayerUI last.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class PanelMapDetail_PlayerDetail : MonoBehaviour
{
    public TextMeshProUGUI textPlayerName;
    private Image imgBG;
    public Sprite[] spriteBGs;

    public Sprite[] spriteWeapons;
    public Image imgWeapon;
    // Player UI
    public CtrPlayerUI ctrPlayerUI;

    // Player Rank
    public Sprite[] spriteRanks;
    public Image imageRank;
    public GameObject[] starFills; // star_fill

    /// <summary>
    /// imgBG stays null until Awake runs, so SetPlayData must not be called on this component
    /// before then.
    /// </summary>
    private void Awake()
    {
        imgBG = GetComponent<Image>();
    }

    private void Start()
    {
        SetPlayData(Singleton<World>.Instance.currentPlayerInfo);
    }

    public void SetPlayData(PlayerInfo _playerInfo)
    {
        SetPlayData(_playerInfo.playerID, _playerInfo.playerGrade, _playerInfo.playerTier);
    }

    public void SetPlayData(int _id, int _grade, int _tier)
    {
        Debug.Log("SetPlayData " + _id);

        Google2u.characterRow myRow = Google2u.character.Instance.Rows[_id];
        imgBG.sprite = spriteBGs[_tier];

        SetWeapon(myRow._weapon_type, _tier);
        

        textPlayerName.text = myRow._name;
        textPlayerName.color = Constants.COLOR_GRADE[_grade];

        imageRank.color = Constants.COLOR_GRADE[_tier];
        imageRank.sprite = spriteRanks[_tier];
        imageRank.SetNativeSize();

        // Stars up to and including the grade index are lit, so grade 0 lights one star and grade
        // 2 lights three.
        for (int i = 0; i < starFills.Length; i++)
        {
            if (i <= _grade)
            {
                starFills[i].SetActive(true);
            }
            else
            {
                starFills[i].SetActive(false);
            }
        }
        ctrPlayerUI.SetPlaySkin(_id);
    }

    public void SetWeapon(int _weaponType, int _tier)
    {
        imgWeapon.sprite = spriteWeapons[_weaponType];
        var color = Constants.COLOR_GRADE[_tier];
        imgWeapon.color = color;
        imgWeapon.SetNativeSize();
    }
}
