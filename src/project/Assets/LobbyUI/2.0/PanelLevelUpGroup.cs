/*
 * Fills the level-up panel and applies its rewards in one pass. It adds the bonus bullets, raises
 * the exp rate by 100 and clears World's bLevelUp flag. Each call to InitData applies these again;
 * Start makes one call.
 */
using I2.Loc;
using TMPro;
using UnityEngine;

public class PanelLevelUpGroup : MonoBehaviour
{
    public TextMeshProUGUI textLevel;
    public TextMeshProUGUI textNextDay;
    public TextMeshProUGUI textWood_Old;
    public TextMeshProUGUI textWood_New;
    public TextMeshProUGUI textParts_Old;
    public TextMeshProUGUI textParts_New;
    public TextMeshProUGUI textCountBullet;

    int addBullet = 30;

    private void Start()
    {
        InitData();
    }
    public void InitData()
    {
        addBullet = Google2u.headshot_rate_table.Instance.Rows[0]._levelup_add_bullet;

        int _level = World.Instance.groupInfo.level;
        textLevel.text = _level.ToString();

        // The wood bonus is 100 percent per level, capped at 100000. For example, level 5 shows
        // the old rate +400% and the new rate +500%.
        int _wood_new = _level * 100;
        int _wood_old = (_level - 1) * 100;

        if(_wood_new > 100000)
        {
            _wood_new = 100000;
        }

        textWood_Old.text = "+" + _wood_old + "%" ;
        textWood_New.text = "+" + _wood_new + "%" ;
        textParts_Old.text = "+" + (_level - 1);
        textParts_New.text = "+" + _level;

        textCountBullet.text = "+" + addBullet;

        // Capped at 100000, matching the wood cap.
        World.Instance.groupInfo.addRate_Exp += 100;

        if(World.Instance.groupInfo.addRate_Exp > 100000)
        {
            World.Instance.groupInfo.addRate_Exp = 100000;
        }
        
        textNextDay.GetComponent<LocalizationParamsManager>().SetParameterValue("day", World.Instance.groupInfo.totalCount_Nextlevel.ToString(), true);

        World.Instance.bLevelUp = false;
        Singleton<World>.Instance.countBullet += addBullet;
    }
}
