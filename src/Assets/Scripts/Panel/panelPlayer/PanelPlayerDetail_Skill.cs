/*
 * Builds the skill list of the detail panel from a PlayerInfo by instantiating one prefab per
 * skill under transformContents. It walks listSkills twice. The first pass creates special items
 * for skills whose unlockLevel is -1, and the second creates normal items for the rest, so special
 * skills always come first in child order.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PanelPlayerDetail_Skill : MonoBehaviour
{
    // Content 의 트랜스폼
    public Transform transformContents;

    // 스킬 프리팹
    public GameObject prefabSkill_Normal;       // 기본 스킬 프리팹
    public GameObject prefabSkill_Special;      // 특수 스킬 프리팹

    public void SetPlayerInfo(PlayerInfo _info)
    {
        int level = _info.playerLevel;

        // 특수 스킬 생성
        for (int i = 0; i < _info.listSkills.Count; ++i)
        {
            PlayerSkillInfo psi = _info.listSkills[i];

            if (psi.unlockLevel == -1)
            {
                GameObject go = Instantiate(prefabSkill_Special);
                // SetParent keeps the world transform by default, so the scale is reset to one
                // afterwards.
                go.transform.SetParent(transformContents);
                go.transform.localScale = Vector3.one;

                PanelPlayerDetail_Skill_Item cmp = go.GetComponent<PanelPlayerDetail_Skill_Item>();
                // Special skills pass 0 as the unlock level instead of -1.
                cmp.SetItem(psi.skillID, 0, psi.targetType, psi.value_01, psi.value_02, psi.value_03);
            }
        }


        // 스킬 생성
        for (int i = 0; i < _info.listSkills.Count; ++i)
        {
            PlayerSkillInfo psi = _info.listSkills[i];
            if (psi.unlockLevel != -1)
            {
                // 일반 스킬
                GameObject go = Instantiate(prefabSkill_Normal);
                go.transform.SetParent(transformContents);
                go.transform.localScale = Vector3.one;

                // 스킬 정보 입력
                PanelPlayerDetail_Skill_Item cmp = go.GetComponent<PanelPlayerDetail_Skill_Item>();
                cmp.SetItem(psi.skillID, psi.unlockLevel, psi.targetType, psi.value_01, psi.value_02, psi.value_03);

                // 현재 생존자 레벨에 언락 가능 레벨이면 오브젝트 비활성화
                if (level >= psi.unlockLevel)
                {
                    // Example: a survivor at level 5 hides the disabled overlay for a skill with
                    // unlockLevel 3, but keeps it as the prefab set it for unlockLevel 7.
                    cmp.objDisalbe.SetActive(false);
                }
            }
        }
    }
}
