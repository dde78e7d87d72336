/*
 * Fills six label texts and six value texts of a star-upgrade panel with fixed entries chosen by
 * grade. SetStarData covers grades 0 to 3 and SetAfterStarData covers grades 1 to 4. A grade
 * outside those ranges matches no branch and leaves whatever text was shown before. Labels are
 * looked up through ScriptLocalization by key on every call, while the values are plain literals
 * that are neither localized nor computed, so changing a shown figure means editing the matching
 * branch here.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using DG.Tweening;
using I2.Loc;

public class CtrPlayerCard_Info_Upgrade : MonoBehaviour
{
    /// <summary>
    /// Label texts; which localization key each one gets depends on the grade branch.
    /// </summary>
    public TextMeshProUGUI textInfo01;
    public TextMeshProUGUI textInfo02;
    public TextMeshProUGUI textInfo03;
    public TextMeshProUGUI textInfo04;
    public TextMeshProUGUI textInfo05;
    public TextMeshProUGUI textInfo06;

    /// <summary>
    /// Value texts; every branch of both methods writes all six.
    /// </summary>
    public TextMeshProUGUI textPlayerMaxLevel;
    public TextMeshProUGUI textSkillEffect;
    public TextMeshProUGUI textAddPart;
    public TextMeshProUGUI textSlotCount;
    public TextMeshProUGUI textWasteFood;
    public TextMeshProUGUI textWasteWater;

    /// <summary>
    /// Each branch rewrites all twelve texts, so nothing from an earlier grade survives a call with
    /// grade 0 to 3.
    /// </summary>
    public void SetStarData( int _grade )
    {
        if (_grade == 0)
        {
            textInfo01.text = ScriptLocalization.Get("공격 데미지 증가");
            textInfo02.text = ScriptLocalization.Get("스킬 위력 증가");
            textInfo03.text = ScriptLocalization.Get("아이템 장착 수");
            textInfo04.text = ScriptLocalization.Get("생존자 최대 레벨");
            textInfo05.text = ScriptLocalization.Get("식량 소비량 감소");
            textInfo06.text = ScriptLocalization.Get("식수 소비량 감소");

            // Values are shown exactly as written, including the percent signs; a value without
            // one, such as "1" or "500", is shown as a bare number.
            textPlayerMaxLevel.text = "0%";
            textSkillEffect.text = "0%";
            textAddPart.text = "1";
            textSlotCount.text = "500";
            textWasteFood.text = "0%";
            textWasteWater.text = "0%";
        }
        else if (_grade == 1)
        {
            textInfo01.text = ScriptLocalization.Get("공격 데미지 증가");
            // The second label switches between the LIFE key and other keys from grade to grade,
            // so it is not tied to one stat.
            textInfo02.text = ScriptLocalization.Get("LIFE");
            textInfo03.text = ScriptLocalization.Get("파츠 획득량 증가");
            textInfo04.text = ScriptLocalization.Get("생존자 최대 레벨");
            textInfo05.text = ScriptLocalization.Get("식량 소비량 감소");
            textInfo06.text = ScriptLocalization.Get("식수 소비량 감소");

            textPlayerMaxLevel.text = "100%";
            textSkillEffect.text = "1";
            textAddPart.text = "0%";
            textSlotCount.text = "600";
            textWasteFood.text = "20%";
            textWasteWater.text = "20%";
        }
        else if (_grade == 2)
        {
            textInfo01.text = ScriptLocalization.Get("공격 데미지 증가");
            textInfo02.text = ScriptLocalization.Get("아이템 장착 수");
            textInfo03.text = ScriptLocalization.Get("파츠 획득량 증가");
            textInfo04.text = ScriptLocalization.Get("생존자 최대 레벨");
            textInfo05.text = ScriptLocalization.Get("식량 소비량 감소");
            textInfo06.text = ScriptLocalization.Get("식수 소비량 감소");

            textPlayerMaxLevel.text = "200%";
            textSkillEffect.text = "2";
            textAddPart.text = "100%";
            textSlotCount.text = "700";
            textWasteFood.text = "30%";
            textWasteWater.text = "30%";
        }
        else if (_grade == 3)
        {
            textInfo01.text = ScriptLocalization.Get("공격 데미지 증가");
            textInfo02.text = ScriptLocalization.Get("LIFE");
            textInfo03.text = ScriptLocalization.Get("파츠 획득량 증가");
            textInfo04.text = ScriptLocalization.Get("생존자 최대 레벨");
            textInfo05.text = ScriptLocalization.Get("식량 소비량 감소");
            textInfo06.text = ScriptLocalization.Get("식수 소비량 감소");

            textPlayerMaxLevel.text = "300%";
            textSkillEffect.text = "2";
            textAddPart.text = "200%";
            textSlotCount.text = "800";
            textWasteFood.text = "40%";
            textWasteWater.text = "40%";
        }
    }

    /// <summary>
    /// Same layout as SetStarData but with its own table of entries, shifted one grade up: it has
    /// no grade 0 branch and adds grade 4.
    /// </summary>
    public void SetAfterStarData(int _grade)
    {
        if (_grade == 1)
        {
            textInfo01.text = ScriptLocalization.Get("공격 데미지 증가");
            textInfo02.text = ScriptLocalization.Get("스킬 위력 증가");
            textInfo03.text = ScriptLocalization.Get("아이템 장착 수");
            textInfo04.text = ScriptLocalization.Get("생존자 최대 레벨");
            textInfo05.text = ScriptLocalization.Get("식량 소비량 감소");
            textInfo06.text = ScriptLocalization.Get("식수 소비량 감소");

            // Grade 1 here differs from SetStarData's grade 1 in the second and third labels and
            // in textSkillEffect and textAddPart.
            textPlayerMaxLevel.text = "100%";
            textSkillEffect.text = "200%";
            textAddPart.text = "2";
            textSlotCount.text = "600";
            textWasteFood.text = "20%";
            textWasteWater.text = "20%";
        }
        else if (_grade == 2)
        {
            textInfo01.text = ScriptLocalization.Get("공격 데미지 증가");
            textInfo02.text = ScriptLocalization.Get("LIFE");
            textInfo03.text = ScriptLocalization.Get("파츠 획득량 증가");
            textInfo04.text = ScriptLocalization.Get("생존자 최대 레벨");
            textInfo05.text = ScriptLocalization.Get("식량 소비량 감소");
            textInfo06.text = ScriptLocalization.Get("식수 소비량 감소");

            // Grade 2 uses the same values as SetStarData's grade 2 but the LIFE key for the
            // second label.
            textPlayerMaxLevel.text = "200%";
            textSkillEffect.text = "2";
            textAddPart.text = "100%";
            textSlotCount.text = "700";
            textWasteFood.text = "30%";
            textWasteWater.text = "30%";
        }
        else if (_grade == 3)
        {
            textInfo01.text = ScriptLocalization.Get("공격 데미지 증가");
            textInfo02.text = ScriptLocalization.Get("아이템 장착 수");
            textInfo03.text = ScriptLocalization.Get("파츠 획득량 증가");
            textInfo04.text = ScriptLocalization.Get("생존자 최대 레벨");
            textInfo05.text = ScriptLocalization.Get("식량 소비량 감소");
            textInfo06.text = ScriptLocalization.Get("식수 소비량 감소");

            textPlayerMaxLevel.text = "300%";
            // Grade 3 differs from SetStarData's grade 3 in textSkillEffect ("3" instead of "2")
            // and in the second label.
            textSkillEffect.text = "3";
            textAddPart.text = "200%";
            textSlotCount.text = "800";
            textWasteFood.text = "40%";
            textWasteWater.text = "40%";
        }
        else if (_grade == 4)
        {
            textInfo01.text = ScriptLocalization.Get("공격 데미지 증가");
            textInfo02.text = ScriptLocalization.Get("LIFE");
            textInfo03.text = ScriptLocalization.Get("파츠 획득량 증가");
            textInfo04.text = ScriptLocalization.Get("생존자 최대 레벨");
            textInfo05.text = ScriptLocalization.Get("식량 소비량 감소");
            textInfo06.text = ScriptLocalization.Get("식수 소비량 감소");

            // Grade 4 exists only here and continues the steps of the lower grades: +100% max
            // level, +100 slot count, and +10% each for food and water.
            textPlayerMaxLevel.text = "400%";
            textSkillEffect.text = "3";
            textAddPart.text = "300%";
            textSlotCount.text = "900";
            textWasteFood.text = "50%";
            textWasteWater.text = "50%";
        }
    }
}
