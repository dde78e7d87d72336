/*
 * Writes World's stock counts into five rows of text fields and colours each field red when it
 * reads 0, white otherwise. Rows 0–3 take four counts each and row 4 takes two, so each array
 * needs at least that many entries. The colouring loops cover every entry in each array.
 */
using UnityEngine;
using TMPro;
public class CampMgr_Resource_Right : MonoBehaviour
{
    public TextMeshProUGUI[] valueTexts0;
    public TextMeshProUGUI[] valueTexts1;
    public TextMeshProUGUI[] valueTexts2;
    public TextMeshProUGUI[] valueTexts3;
    public TextMeshProUGUI[] valueTexts4;

    public void SetData()
    {
        // Each index is bound to one World count, so reordering an inspector array changes which
        // field shows which count.
        valueTexts0[0].text = Singleton<World>.Instance.countWater.ToString();
        valueTexts0[1].text = Singleton<World>.Instance.countFood.ToString();
        valueTexts0[2].text = Singleton<World>.Instance.countWood.ToString();
        valueTexts0[3].text = Singleton<World>.Instance.countFence.ToString();

        valueTexts1[0].text = Singleton<World>.Instance.countSerum.ToString();
        valueTexts1[1].text = Singleton<World>.Instance.countFuel.ToString();
        valueTexts1[2].text = Singleton<World>.Instance.countParts.ToString();
        // Upgrade items 03, 02 and 01 are placed in that order across the end of row 1 and the
        // start of row 2.
        valueTexts1[3].text = Singleton<World>.Instance.countUpgradeItem03.ToString();

        valueTexts2[0].text = Singleton<World>.Instance.countUpgradeItem02.ToString();
        valueTexts2[1].text = Singleton<World>.Instance.countUpgradeItem01.ToString();
        valueTexts2[2].text = Singleton<World>.Instance.countArmor.ToString();
        valueTexts2[3].text = Singleton<World>.Instance.countBomb.ToString();

        valueTexts3[0].text = Singleton<World>.Instance.countKnife.ToString();
        valueTexts3[1].text = Singleton<World>.Instance.countCan.ToString();
        valueTexts3[2].text = Singleton<World>.Instance.countMagazine.ToString();
        valueTexts3[3].text = Singleton<World>.Instance.countScope.ToString();

        // Row 4 fills only two fields; any entries past index 1 keep their existing text and are
        // still coloured by it.
        valueTexts4[0].text = Singleton<World>.Instance.countCompensator.ToString();
        valueTexts4[1].text = Singleton<World>.Instance.countGrip.ToString();

        // The check compares the rendered text with "0", so a count of 0 turns red while 10 stays
        // white.
        for (int i=0; i< valueTexts0.Length; i++)
        {
            if (valueTexts0[i].text == "0")
                valueTexts0[i].color = Color.red;
            else
                valueTexts0[i].color = Color.white;
        }

        for (int i = 0; i < valueTexts1.Length; i++)
        {
            if (valueTexts1[i].text == "0")
                valueTexts1[i].color = Color.red;
            else
                valueTexts1[i].color = Color.white;
        }

        for (int i = 0; i < valueTexts2.Length; i++)
        {
            if (valueTexts2[i].text == "0")
                valueTexts2[i].color = Color.red;
            else
                valueTexts2[i].color = Color.white;
        }

        for (int i = 0; i < valueTexts3.Length; i++)
        {
            if (valueTexts3[i].text == "0")
                valueTexts3[i].color = Color.red;
            else
                valueTexts3[i].color = Color.white;
        }

        for (int i = 0; i < valueTexts4.Length; i++)
        {
            if (valueTexts4[i].text == "0")
                valueTexts4[i].color = Color.red;
            else
                valueTexts4[i].color = Color.white;
        }
    }
}
