/*
 * Rebuilds a player's skill list under transformContents: the old entries are removed, then one
 * prefab instance is created for each skill and filled through CtrPlayerDetail_Skill_Item.SetItem.
 * Skills with an unlock level of -1 use the special prefab and are added first. All other skills
 * follow in list order, and each keeps its objDisalbe overlay until the player's level reaches its
 * unlock level.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using I2.Loc;

public class CtrPlayerDetail_Skill : MonoBehaviour
{
    public Transform transformContents;

    public GameObject prefabSkill_Normal;
    public GameObject prefabSkill_Special;

    public void SetPlayerInfo( PlayerInfo _info )
    {
        for (int i = 0; i < transformContents.childCount; i++)
        {
            // Destroy is deferred to the end of the frame, so childCount stays fixed while this
            // loop runs and every old child gets removed.
            Destroy( transformContents.GetChild(i).gameObject );
        }

        int total_count = 0;
        int level = _info.playerLevel;

        for (int i = 0; i < _info.listSkills.Count; i++)
        {
            PlayerSkillInfo _d = _info.listSkills[i];
            if( _d.unlockLevel == -1 )
            {
                GameObject go = GameObject.Instantiate<GameObject>( prefabSkill_Special );
                go.transform.SetParent( transformContents );
                go.transform.localScale = Vector3.one;
                go.transform.eulerAngles = Vector3.zero;
                CtrPlayerDetail_Skill_Item item = go.GetComponent<CtrPlayerDetail_Skill_Item>();
                // Passing 0 as the level makes the item show the special-skill title instead of a
                // level number.
                item.SetItem( _d.skillID, 0, _d.targetType, _d.value_01, _d.value_02, _d.value_03 );
            }
        }

        for (int i = 0; i < _info.listSkills.Count; i++)
        {
            PlayerSkillInfo _d = _info.listSkills[i];
            if( _d.unlockLevel != -1 )
            {
                GameObject go = GameObject.Instantiate<GameObject>( prefabSkill_Normal );
                go.transform.SetParent( transformContents );
                go.transform.localScale = Vector3.one;
                go.transform.eulerAngles = Vector3.zero;
                CtrPlayerDetail_Skill_Item item = go.GetComponent<CtrPlayerDetail_Skill_Item>();
                item.SetItem( _d.skillID, _d.unlockLevel, _d.targetType, _d.value_01, _d.value_02, _d.value_03 );

                // Example: at player level 5, a skill that unlocks at 5 loses its overlay and one
                // that unlocks at 6 keeps it.
                if( level >= _d.unlockLevel )
                {
                    item.objDisalbe.SetActive( false );
                }
			}
        }
    }
}
