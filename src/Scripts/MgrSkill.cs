/*
 * Builds a table of summed skill values, keyed by skill ID as a string, from every player in the
 * world's player list. SetSkillData clears the table and stores the local player's weapon type,
 * then routes each player to one of two methods. The local player's unlocked skills always add
 * their values. Other players' unlocked skills add only when targetType is 2, or when targetType
 * is 1 and their weapon type matches the stored one.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class SkillData
{
	public int skillID;

	public float value_01;
	public float value_02;
	public float value_03;

	public bool bApply;

	public SkillData(int _skillID, float _value_01 = 0f, float _value_02 = 0f, float _value_03 = 0f)
	{
		skillID = _skillID;

		value_01 = _value_01;

		value_02 = _value_02;

		value_03 = _value_03;
	}

	/// <summary>
	/// Adds to the values already held, so repeated calls sum them; for example, value_01 of 3 plus
	/// 2 gives 5.
	/// </summary>
	public void AddValue( float _value_01 = 0f, float _value_02 = 0f, float _value_03 = 0f)
	{
		value_01 += _value_01;
		value_02 += _value_02;
		value_03 += _value_03;
	}
}

public class MgrSkill : Singleton<MgrSkill>
{
	private int weaponType;

	/// <summary>
	/// One entry per skill ID, holding the sum of that skill across all players.
	/// </summary>
	public Dictionary<string, SkillData> skillDatas = new Dictionary<string, SkillData>();

	public void SetSkillData()
	{
		skillDatas.Clear();

		// Must be set before the loop, because SetSkillFromOtherPlayerInfo compares each player's
		// weapon type against it.
		weaponType = World.Instance.currentPlayerInfo.playerWeaponType;

		int selfIndex = World.Instance.indexPlayer;

		for (int i = 0; i < World.Instance.listPlayer.Count; ++i)
		{
			if (selfIndex == i)
			{
				SetSkillFromCurrentPlayerInfo(World.Instance.listPlayer[i]);
			}
			else
			{
				SetSkillFromOtherPlayerInfo(World.Instance.listPlayer[i]);
			}
		}
	}

	public void SetSkillFromCurrentPlayerInfo(PlayerInfo _info)
	{
		for (int j = 0; j < _info.listSkills.Count; ++j)
		{
			PlayerSkillInfo skillInfo = _info.listSkills[j];

			// A skill counts once playerLevel reaches unlockLevel; for example, level 5 with
			// unlockLevel 5 passes.
			if(_info.playerLevel < skillInfo.unlockLevel)
				continue;

			string skillKey = skillInfo.skillID.ToString();

			if(false == skillDatas.ContainsKey(skillKey))
			{
				skillDatas.Add(skillInfo.skillID.ToString(), new SkillData(skillInfo.skillID, 0f, 0f, 0f));
			}

			skillDatas[skillKey].AddValue(skillInfo.value_01, skillInfo.value_02, skillInfo.value_03);

		}
	}

	public void SetSkillFromOtherPlayerInfo(PlayerInfo _info)
	{
		for (int j = 0; j < _info.listSkills.Count; ++j)
		{
			PlayerSkillInfo skillInfo = _info.listSkills[j];

			if ( _info.playerLevel < skillInfo.unlockLevel ) 
				continue;

			string skillKey = skillInfo.skillID.ToString();

			// The entry is created with zeros even if the target-type checks below add nothing, so
			// a skill can appear with all values at 0.
			if(false == skillDatas.ContainsKey(skillKey))
			{
				skillDatas.Add(skillInfo.skillID.ToString(), new SkillData(skillInfo.skillID, 0f, 0f, 0f));
			}

			if ( skillInfo.targetType == 1 )
			{
				if ( _info.playerWeaponType == weaponType )
				{
					skillDatas[skillKey].AddValue(skillInfo.value_01, skillInfo.value_02 , skillInfo.value_03);
				}
			}
			else if ( skillInfo.targetType == 2 )
			{
				skillDatas[skillKey].AddValue(skillInfo.value_01, skillInfo.value_02 , skillInfo.value_03);
			}

		}
	}
}
