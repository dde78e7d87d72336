/*
 * Holds serializable data for heroes, their skills, the whole group and arcade play, plus the game
 * rules computed from that data. PlayerInfo rolls weapon stats from the Google2u character and
 * weapon tables and derives damage, upkeep, level cap and experience costs from its own fields.
 * PlayerGroupInfo totals values over every hero in Singleton<World>.Instance.listPlayer and pushes
 * its counters to MgrMission.UpdateMissionData under fixed mission numbers. The two classes depend
 * on each other: each hero's damage reads the group's damage bonus, and that bonus is the sum of
 * every hero's own level bonus. On a first upgrade the grade must be raised before the stats are
 * rerolled and the skills rebuilt, because both steps read playerGrade.
 */
using UnityEngine;
using System.Collections.Generic;
using System;



//! 영웅, 
[System.Serializable]
public class PlayerInfo
{
	/// <summary>
	/// By declared order RIFLE is 0, SNIPING 1, PISTOL 2 and SMG 3; playerWeaponType is stored as a
	/// plain int, and SetRandomValue_Upgrade compares it directly to 1.
	/// </summary>
	public enum PlayerWeaponType { RIFLE, SNIPING, PISTOL, SMG }

	public int index;	//! 인덱스
	public int uniqueID = -1;	//! 인덱스

	public int playerID;	//! 영웅 ID
    public int playerGrade;    //! 영웅 등급
    public int playerTier = 1;	//! 영웅 성장 단계
    public int playerLevel = 1;	//! 영웅 레벨
    public int playerWeaponLevel = 1;	//! 무기 레벨
    public int playerWeaponType;	//! 무기 타입

    /// <summary>
    /// Starts at 1 and is replaced by a weighted roll in SetRandomValue; GetWasteFood then applies
    /// the grade discount to it.
    /// </summary>
    public int wasteFood = 1;	//! 식비
    public int wasteWater = 1;	//! 식비

    public float weaponDamage = 1;	//! 무기 피해량
    public float headshotDamage = 1;	//! 헤드샷 피해량
    public float attackRange = 7;	//! 공격범위
    public float attackDelay = 1;	//! 공격 간격
    public float reload = 2;	//! 재장전
    public float moveSpeed = 2;	//! 이동 속도
    /// <summary>
    /// For both moa values, SetRandomValue_Upgrade keeps the smaller of the old and new roll.
    /// </summary>
    public float moaClick;	//! 치명타 속도
    public float moaPress;	//! 즉사 속도
    public int penetrationRate = 100;	//! 관통 확률
    public int magazine = 10;	//! 탄창 수
    
    /// <summary>
    /// Rolled only by SetRandomValue; an upgrade never rerolls it.
    /// </summary>
    public int burstNum;    //! 점사 횟수

    public int stateSerum;	//! 혈청
    public int stateDispatch;	//! 원정
    public int stateBulletMode;	//! 총알 모드

    /// <summary>
    /// -1 is the empty-slot default for all three slots.
    /// </summary>
    public int playerItemSlot01 = -1;	//! 영웅 장착 아이템 01
    public int playerItemSlot02 = -1;	//! 영웅 장착 아이템 02
    public int playerItemSlot03 = -1;	//! 영웅 장착 아이템 03

    public int count = 1;

    /// <summary>
    /// Rebuilt from scratch by SetSkillList; the serialized contents stay in place until that runs.
    /// </summary>
    public List<PlayerSkillInfo> listSkills = new List<PlayerSkillInfo>();

    /// <summary>
    /// The damage is 100 times weaponDamage, times 10% per weapon level above 1, times 1% per hero
    /// level above 1, times a doubling for each full 25 levels of hero and of weapon. That product
    /// is then scaled by the group bonus and by the grade. Example: weaponDamage 1.5, weapon level
    /// 11, hero level 51, group bonus 0, grade 0 gives 100*1.5*2.0*1.5*2^(2+0) = 1800.
    /// </summary>
    public float GetPlayerDamage()
    {
        // playerLevel/25 is already integer division, so FloorToInt sees a whole number; 24 adds
        // no doubling and 25 adds one.
        float resultValue = 100 * 		
			weaponDamage * 		
			(1f + 0.1f * (playerWeaponLevel - 1)) * 
			(1f + 0.01f * (playerLevel - 1)) *
			Mathf.Pow( 2, (Mathf.FloorToInt( playerLevel/25) + Mathf.FloorToInt(playerWeaponLevel/25)));

		//단체 레벨 증폭
		resultValue *= (1 + Singleton<World>.Instance.groupInfo.GetAddDamageRate());

        // Grade 0 leaves the value as it is, grade 1 doubles it and grade 4 multiplies it by 5.
        if (playerGrade > 0)
        {
            resultValue *= playerGrade + 1;
        }


        return resultValue;
    }

    /// <summary>
    /// The bonus is the first row's _levelup_dmg_add_rate times the number of full 25-level steps
    /// times playerTier. Example: level 60 and tier 2 give 2*2 = 4 times the base rate. Every
    /// hero's result is summed into the group rate, which GetPlayerDamage applies to all heroes.
    /// </summary>
    public float GetAddDmgRate()
    {
        float _add = 0;

        float tempBaseValue = Google2u.headshot_rate_table.Instance.Rows[0]._levelup_dmg_add_rate;

        _add = (Mathf.FloorToInt(playerLevel / 25) * tempBaseValue) * playerTier;

        return _add;
    }

    /// <summary>
    /// Only the step from grade 0 rerolls the stats, rebuilds the skills, refreshes MgrSkill and
    /// saves. The grade is raised first, so the reroll reads the "_Upgrade" weapon row and the
    /// skills take their _up values. Later calls only add to the grade. SaveData runs on the first
    /// path only, and before the group counter below is incremented.
    /// </summary>
    public void SetPlayerUpgrade()
    {
        if (playerGrade == 0)
        {
            playerGrade += 1;

            SetRandomValue_Upgrade();
            SetSkillList();

            Singleton<MgrSkill>.Instance.SetSkillData();

            Singleton<World>.Instance.SaveData();
        }
        else
        {
            playerGrade += 1;
        }
        

        // The cap applies after the increment, so a grade-4 hero stays at 4, yet the call still
        // counts toward mission 8.
        if(playerGrade > 4)
        {
            playerGrade = 4;
        }


        Singleton<World>.Instance.groupInfo.totalCount_UpgradePlayer += 1;


        Singleton<MgrMission>.Instance.UpdateMissionData(8, Singleton<World>.Instance.groupInfo.totalCount_UpgradePlayer);


        // The null check lets this run when no MgrNewItems instance exists.
        if (MgrNewItems.Instance != null)
        {
            //히든메뉴 요원 갱신.
            MgrNewItems.Instance.Check_HiddenMenu();
        }

    }


    /// <summary>
    /// Grades 0 and 1 give 0; grades 2, 3 and 4 give 100, 200 and 300.
    /// PlayerGroupInfo.GetAddPartsRate sums these values over all heroes.
    /// </summary>
    public int GetAddPartRate()
    {
        int _add = 0;

        if (playerGrade == 2)
        {
            _add = 100;
        }
        else if (playerGrade == 3)
        {
            _add += 200;
        }
        else if (playerGrade == 4)
        {
            _add += 300;
        }

        return _add;
    }



    /// <summary>
    /// The cap is 500, plus 100 per grade, plus skill 9901's value_01 truncated to int when
    /// MgrSkill has that key, plus the group level, plus 2 per battle book. Example: grade 2, no
    /// skill 9901, group level 3 and 5 books give 500+200+3+10 = 713.
    /// </summary>
    public int GetPlayerMaxLevel()
    {
        int maxLevel = 500;

        if(playerGrade == 1)
        {
            maxLevel += 100;
        }
        else if(playerGrade == 2)
        {
            maxLevel += 200;
        }
        else if(playerGrade == 3)
        {
            maxLevel += 300;
        }
        else if (playerGrade == 4)
        {
            maxLevel += 400;
        }

        if (Singleton<MgrSkill>.Instance.skillDatas.ContainsKey("9901"))
        {
            maxLevel += (int)Singleton<MgrSkill>.Instance.skillDatas["9901"].value_01;
        }

        //적용
        maxLevel += Singleton<World>.Instance.groupInfo.level;


        //전투교범 갱신
        maxLevel += Singleton<World>.Instance.countBattleBook * 2;
        

        return maxLevel;
    }

    /// <summary>
    /// Grades 1 to 4 cut upkeep by 20%, 30%, 40% or 50%, and the cut is truncated toward zero.
    /// Example: wasteFood 7 at grade 2 cuts 2.1 to 2 and returns 5; wasteFood 3 at grade 1 cuts 0.6
    /// to 0 and returns 3.
    /// </summary>
    public int GetWasteFood()
    {
        int _addValue = 0;

        if( playerGrade == 1)
        {
            _addValue = (int)(wasteFood * 0.2f);
        }
        else if (playerGrade == 2)
        {
            _addValue = (int)(wasteFood * 0.3f);
        }
        else if (playerGrade == 3)
        {
            _addValue = (int)(wasteFood * 0.4f);
        }
        else if (playerGrade == 4)
        {
            _addValue = (int)(wasteFood * 0.5f);
        }

        // The cut can only go negative when wasteFood itself is negative; it is floored at 0 so it
        // never raises the cost.
        if (_addValue <= 0)
        {
            _addValue = 0;
        }

        int resultValue = wasteFood - _addValue;

        // Whatever the input, the result is at least 1.
        if (resultValue <= 0)
        {
            resultValue = 1;
        }

        return resultValue;
    }


    /// <summary>
    /// Uses the same grade cuts and the same floor of 1 as GetWasteFood, applied to wasteWater.
    /// </summary>
    public int GetWasteWater()
    {
        int _addValue = 0;

        if (playerGrade == 1)
        {
            _addValue = (int)(wasteWater * 0.2f);
        }
        else if (playerGrade == 2)
        {
            _addValue = (int)(wasteWater * 0.3f);
        }
        else if (playerGrade == 3)
        {
            _addValue = (int)(wasteWater * 0.4f);
        }
        else if (playerGrade == 4)
        {
            _addValue = (int)(wasteWater * 0.5f);
        }


        if (_addValue <= 0)
        {
            _addValue = 0;
        }

        int resultValue = wasteWater - _addValue;

        if (resultValue <= 0)
        {
            resultValue = 1;
        }

        return resultValue;

    }

    /// <summary>
    /// The cost is 10*level*1.1^(level/25); the exponent uses integer division and the product is
    /// truncated. Example: level 50 gives 500*1.21 = 605. Level 0 costs 0.
    /// </summary>
    public int GetNeedLevepUpExp(int _level)
    {
        int minValue = 10;

        int value = (int)(minValue * _level * Mathf.Pow(1.1f, (_level / 25)));

        return value;
    }

    /// <summary>
    /// The cost is 10*(level + floor(1.01^level) - 1). Example: level 1 gives 10*(1+1-1) = 10, and
    /// level 100 gives 10*(100+2-1) = 1010 because 1.01^100 is about 2.70.
    /// </summary>
    public int GetNeedWeaponLevepUpExp(int _level)
    {
        int resultValue = 10 * (_level + (int)Mathf.Pow(1.01f, _level) - 1);

        return resultValue;
    }

    /// <summary>
    /// playerID is used as a list index into the character table, so it must be a valid row
    /// position. The weapon row key is "Weapon_" plus the character's weapon id, with "_Upgrade"
    /// appended once the grade is above 0. Float stats use the float overload of Random.Range,
    /// which includes both ends. Int stats pass max+1 because the int overload excludes the upper
    /// bound.
    /// </summary>
    public void SetRandomValue()
    {
        Google2u.characterRow character_row = Google2u.character.Instance.Rows[this.playerID];

        wasteFood = GetWasteRangeValue(character_row._min_waste_food, character_row._max_waste_food);
        wasteWater = GetWasteRangeValue(character_row._min_waste_water, character_row._max_waste_water);


        playerWeaponType = character_row._weapon_type;

        string weaponID_Grade = "";
        if (playerGrade > 0)
        {
            weaponID_Grade = "_Upgrade";
        }

        Google2u.weaponRow weapon_row = Google2u.weapon.Instance.GetRow("Weapon_" + character_row._weapon_id.ToString() + weaponID_Grade);
 
        //데미지는 기본
        weaponDamage = UnityEngine.Random.Range(weapon_row._min_damage, weapon_row._max_damage);
        // Rounds to three decimals. Example: 1.23456 becomes Round(1234.56) = 1235 and then about
        // 1.235.
        weaponDamage = Mathf.Round(weaponDamage * 1000) * 0.001f;

        //헤드 피해량
        headshotDamage = UnityEngine.Random.Range(weapon_row._min_headshot_dmg, weapon_row._max_headshot_dmg);
        headshotDamage = Mathf.Round(headshotDamage * 1000) * 0.001f;

        //사거리
        attackRange = UnityEngine.Random.Range(weapon_row._min_range, weapon_row._max_range);
        attackRange = Mathf.Round(attackRange * 1000) * 0.001f;

        //딜레이
        attackDelay = UnityEngine.Random.Range(weapon_row._min_attack_delay, weapon_row._max_attack_delay);
        attackDelay = Mathf.Round(attackDelay * 1000) * 0.001f;


        //리로드
        reload = UnityEngine.Random.Range(weapon_row._min_reload, weapon_row._max_reload);
        reload = Mathf.Round(reload * 1000) * 0.001f;

        //이동속도
        moveSpeed = UnityEngine.Random.Range(weapon_row._min_move_speed, weapon_row._max_move_speed);
        moveSpeed = Mathf.Round(moveSpeed * 1000) * 0.001f;

        //치명타 속도
        moaClick = UnityEngine.Random.Range(weapon_row._min_moa_click, weapon_row._max_moa_click);
        moaClick = Mathf.Round(moaClick * 1000) * 0.001f;

        //즉사 속도
        moaPress = UnityEngine.Random.Range(weapon_row._min_moa_press, weapon_row._max_moa_press);
        moaPress = Mathf.Round(moaPress * 1000) * 0.001f;

        //장전수(탄창 수)
        magazine = UnityEngine.Random.Range(weapon_row._min_magazine, weapon_row._max_magazine + 1);


        //관통 확률
        penetrationRate = UnityEngine.Random.Range(weapon_row._min_penetration_rate, weapon_row._max_penetration_rate + 1);


        //점사 횟수
        burstNum = UnityEngine.Random.Range(weapon_row._min_burst_num, weapon_row._max_burst_num + 1);

    }

    /// <summary>
    /// Each stat is rerolled from the upgrade row but keeps the better of the old and new value. It
    /// takes the larger value for headshot damage, range, move speed, magazine and penetration, and
    /// the smaller for attack delay, reload and both moa values. weaponDamage, burstNum and the
    /// upkeep values are left untouched.
    /// </summary>
    public void SetRandomValue_Upgrade()
    {
        Google2u.characterRow character_row = Google2u.character.Instance.Rows[this.playerID];

        playerWeaponType = character_row._weapon_type;

        string weaponID_Grade = "";
        if (playerGrade > 0)
        {
            weaponID_Grade = "_Upgrade";
        }

        Google2u.weaponRow weapon_row = Google2u.weapon.Instance.GetRow("Weapon_" + character_row._weapon_id.ToString() + weaponID_Grade);


        //기존 값 저장.
        float temp_headshotDamage = headshotDamage;

        //헤드 피해량
        headshotDamage = UnityEngine.Random.Range(weapon_row._min_headshot_dmg, weapon_row._max_headshot_dmg);
        headshotDamage = Mathf.Round(headshotDamage * 1000) * 0.001f;

        //기존 값과 비교
        if(temp_headshotDamage > headshotDamage)
        {
            headshotDamage = temp_headshotDamage;
        }

        //기존 값 저장.
        float temp_attackRange = attackRange;
        //사거리
        attackRange = UnityEngine.Random.Range(weapon_row._min_range, weapon_row._max_range);
        attackRange = Mathf.Round(attackRange * 1000) * 0.001f;

        //기존 값과 비교
        if (temp_attackRange > attackRange)
        {
            attackRange = temp_attackRange;
        }

        //기존 값 저장.
        float temp_attackDelay = attackDelay;
        //딜레이
        attackDelay = UnityEngine.Random.Range(weapon_row._min_attack_delay, weapon_row._max_attack_delay);
        attackDelay = Mathf.Round(attackDelay * 1000) * 0.001f;

        //기존 값과 비교
        if (temp_attackDelay < attackDelay)
        {
            attackDelay = temp_attackDelay;
        }

        //기존 값 저장.
        float temp_reload = reload;
        //리로드
        reload = UnityEngine.Random.Range(weapon_row._min_reload, weapon_row._max_reload);
        reload = Mathf.Round(reload * 1000) * 0.001f;

        //기존 값과 비교
        if (temp_reload < reload)
        {
            reload = temp_reload;
        }


        //기존 값 저장.
        float temp_moveSpeed = moveSpeed;
        //이동속도
        moveSpeed = UnityEngine.Random.Range(weapon_row._min_move_speed, weapon_row._max_move_speed);
        moveSpeed = Mathf.Round(moveSpeed * 1000) * 0.001f;

        //기존 값과 비교
        if (temp_moveSpeed > moveSpeed)
        {
            moveSpeed = temp_moveSpeed;
        }



        // Weapon type 1 keeps its moa values exactly as they were.
        if (playerWeaponType != 1)
        {
            //기존 값 저장.
            float temp_moaClick = moaClick;
            //치명타 속도
            moaClick = UnityEngine.Random.Range(weapon_row._min_moa_click, weapon_row._max_moa_click);
            moaClick = Mathf.Round(moaClick * 1000) * 0.001f;

            //기존 값과 비교
            if (temp_moaClick < moaClick)
            {
                moaClick = temp_moaClick;
            }

            //기존 값 저장.
            float temp_moaPress = moaPress;
            //즉사 속도
            moaPress = UnityEngine.Random.Range(weapon_row._min_moa_press, weapon_row._max_moa_press);
            moaPress = Mathf.Round(moaPress * 1000) * 0.001f;

            //기존 값과 비교
            if (temp_moaPress < moaPress)
            {
                moaPress = temp_moaPress;
            }
        }

        //기존 값 저장.
        int temp_magazine = magazine;
        //장전수(탄창 수)
        magazine = UnityEngine.Random.Range(weapon_row._min_magazine, weapon_row._max_magazine + 1);

        //기존 값과 비교
        if (temp_magazine > magazine)
        {
            magazine = temp_magazine;
        }

        //기존 값 저장.
        int temp_penetrationRate = penetrationRate;
        //관통 확률
        penetrationRate = UnityEngine.Random.Range(weapon_row._min_penetration_rate, weapon_row._max_penetration_rate + 1);

        //기존 값과 비교
        if (temp_penetrationRate > penetrationRate)
        {
            penetrationRate = temp_penetrationRate;
        }

    }


    /// <summary>
    /// Picks a value in [_min, _max] with weight equal to the value itself, so larger values are
    /// more likely. maxValue is the sum of the range. Example: _min 2 and _max 4 give 3 values and
    /// a sum of 2*3+3 = 9. A roll in [0,9) maps through the running totals 2, 5 and 9: rolls 0 to 1
    /// give 2, rolls 2 to 4 give 3, and rolls 5 to 8 give 4.
    /// </summary>
    int GetWasteRangeValue(int _min, int _max)
    {
        int runningCount = _max - _min + 1;
        int maxValue = _min * runningCount + (int)(runningCount * (runningCount - 1) * 0.5f);

        int randomValue = UnityEngine.Random.Range(0, (int)maxValue);
        int _tempNum = 0;
        int addValue = 0;

        // If no running total exceeds the roll, the loop ends on _max. If _max is below _min, the
        // loop never runs and 0 is returned.
        for (int i=0; i<runningCount; i++)
        {
            _tempNum = _min + i;
            addValue += _tempNum;

            if (randomValue < addValue)
            {
                break;
            }
        }

        return _tempNum;
    }

    /// <summary>
    /// Mission 4 receives the group total of (level - 1) over all heroes, not this hero's own
    /// level.
    /// </summary>
    public void AddPlayerLevel()
    {
        playerLevel += 1;

        //미션 갱신 - 단체 레벨이 아닌 모든 요원의 레벨
        Singleton<MgrMission>.Instance.UpdateMissionData(4, Singleton<World>.Instance.groupInfo.GetTotalPlayerLevel());
    }

    /// <summary>
    /// Mission 5 receives the group total of (weapon level - 1) over all heroes.
    /// </summary>
    public void AddPlayerWeaponLevel()
    {
        playerWeaponLevel += 1;

        //미션 갱신 - 단체 레벨이 아닌 모든 요원의 레벨
        Singleton<MgrMission>.Instance.UpdateMissionData(5, Singleton<World>.Instance.groupInfo.GetTotalWeaponLevel());
    }

    /// <summary>
    /// Clearing first keeps repeated calls from duplicating entries. Every char_skill row whose
    /// _char_id matches playerID is copied, and any grade above 0 selects the _up values.
    /// </summary>
    public void SetSkillList()
    {
        listSkills.Clear();

        bool bUpgrade = playerGrade == 0 ? false : true;

        int tableMaxCount = Google2u.char_skill.Instance.Rows.Count;

        for (int i=0; i< tableMaxCount; i++)
        {
            if(this.playerID == Google2u.char_skill.Instance.Rows[i]._char_id)
            {
                float value_01 = bUpgrade == false ? Google2u.char_skill.Instance.Rows[i]._value_1 : Google2u.char_skill.Instance.Rows[i]._value_1_up;
                float value_02 = bUpgrade == false ? Google2u.char_skill.Instance.Rows[i]._value_2 : Google2u.char_skill.Instance.Rows[i]._value_2_up;
                float value_03 = bUpgrade == false ? Google2u.char_skill.Instance.Rows[i]._value_3 : Google2u.char_skill.Instance.Rows[i]._value_3_up;

                PlayerSkillInfo temp = new PlayerSkillInfo();

                temp.skillID = Google2u.char_skill.Instance.Rows[i]._skill_id;
                temp.unlockLevel = Google2u.char_skill.Instance.Rows[i]._unlock_level;
                temp.targetType = Google2u.char_skill.Instance.Rows[i]._target;

                temp.value_01 = value_01;
                temp.value_02 = value_02;
                temp.value_03 = value_03;

                listSkills.Add(temp);
            }
        }

    }


    public string GetPlayerDamageString()
    {
        double damageValue = this.GetPlayerDamage();

        return CheckString(damageValue);

    }


    /// <summary>
    /// Values below 10000 print as whole numbers with group separators. Larger values scale down in
    /// steps of 1000 with one decimal and a suffix: K, M, B, T, then a to g. Example: 12345 gives
    /// "12.3K". Values of 1e36 or more match no branch and return an empty string. Separators
    /// follow the current culture.
    /// </summary>
    private string CheckString(double _num)
    {
        string unitString = string.Empty;

        if (_num < 10000)
        {
            unitString = _num.ToString("N0");
        }
        else if (_num < 1000000)
        {
            unitString = (_num * 0.001).ToString("N1") + "K";
        }
        else if (_num < 1000000000)
        {
            unitString = (_num * 0.000001).ToString("N1") + "M";
        }
        else if (_num < 1000000000000)
        {
            unitString = (_num * 0.000000001).ToString("N1") + "B";
        }
        else if (_num < 1000000000000000)
        {
            unitString = (_num * 0.000000000001).ToString("N1") + "T";
        }
        else if (_num < 1000000000000000000)
        {
            unitString = (_num * 0.000000000000001).ToString("N1") + "a";
        }
        else if (_num < 1000000000000000000000d)
        {
            unitString = (_num * 0.000000000000000001).ToString("N1") + "b";
        }
        else if (_num < 1000000000000000000000000d)
        {
            unitString = (_num * 0.000000000000000000001).ToString("N1") + "c";
        }
        else if (_num < 1000000000000000000000000000d)
        {
            unitString = (_num * 0.000000000000000000000001).ToString("N1") + "d";
        }
        else if (_num < 1000000000000000000000000000000d)
        {
            unitString = (_num * 0.000000000000000000000000001).ToString("N1") + "e";
        }
        else if (_num < 1000000000000000000000000000000000d)
        {
            unitString = (_num * 0.000000000000000000000000000001).ToString("N1") + "f";
        }
        else if (_num < 1000000000000000000000000000000000000d)
        {
            unitString = (_num * 0.000000000000000000000000000000001).ToString("N1") + "g";
        }

        return unitString;
    }


}



//! 스킬 정보
[System.Serializable]
public class PlayerSkillInfo
{
    /// <summary>
    /// -1 marks a field that SetSkillList has not filled.
    /// </summary>
    public int skillID = -1;    //! 스킬 ID
    public float value_01 = -1;    //! 값 01
    public float value_02 = -1;    //! 값 02
    public float value_03 = -1;    //! 값 03

    public int unlockLevel = -1;    //! 사용 등급
    public int targetType;    //! 대상 타입

}

//! 단체 정보
[System.Serializable]
public class PlayerGroupInfo
{
	public string groupName = "None";	//! 단체 이름
    /// <summary>
    /// This value is added directly to every hero's level cap in GetPlayerMaxLevel.
    /// </summary>
    public int level = 1;   //! 단체 레벨

    public int totalCount_Nextlevel = 1;    //! 다음 레벨 업 횟수
    public int count_Nextlevel = 1;    //! 다음 레벨 업 조건 카운트

    public int maximumDay = 1;	//! 생존 날짜 최고 기록
    public int totalCount_Day = 1;	//! 총 생존 날짜

    public int addRate_Exp; //! 경험치 증폭율
    public int addRate_Part; //! 파츠 증폭율

    public int totalCount_Kill; //! 살해 카운트
    public int totalCount_HeadShot; //! 헤드샷 카운트
    public int totalCount_SavePlayer; //! 구출한 요원 카운트
    public int totalCount_GameOver; //! 게임 오버 카운트
    public int totalCount_UseBullet; //! 총알 모드 사용한 횟수 카운트
    public int totalCount_UseBattleItem; //! 외골격 사용한 횟수 카운트
    public int totalCount_UpgradePlayer;    //! 요원 임무 변경 카운트
    public int totalCount_PlayArcadeMode; //! 아케이드 모드 플레이 횟수
    public int totalCount_PlayHellMode; //! 지옥 모드 플레이 횟수
    public int totalCount_Ad;   //! 광고 시청 카운트
    public int totalCount_UseSerum; //! 혈청 사용한 횟수 카운트
    public int totalCount_ExilePlayer;   //! 요원 방출 카운트
    public int totalCount_PlayerSearch; //! 요원 영입 횟수
    public int arcadeBestScore;   //! 아케이드 최고 분대 점수

    /// <summary>
    /// Recomputes addRate_Part on every call and overwrites the stored field, capping it at 1000.
    /// Example: four grade-4 heroes sum to 1200 and return 1000.
    /// </summary>
    public int GetAddPartsRate()
    {
        addRate_Part = 0;

        for (int i = 0; i < Singleton<World>.Instance.listPlayer.Count; i++)
        {
            addRate_Part += Singleton<World>.Instance.listPlayer[i].GetAddPartRate();
        }

        if (addRate_Part >= 1000)
        {
            addRate_Part = 1000;
        }

        return addRate_Part;
    }



    /// <summary>
    /// Heroes at level 1 add nothing. Example: levels 1, 5 and 10 total 0+4+9 = 13.
    /// </summary>
    public int GetTotalPlayerLevel()
    {
        int _totalLevel = 0;

        for (int i = 0; i < Singleton<World>.Instance.listPlayer.Count; i++)
        {
            _totalLevel += (Singleton<World>.Instance.listPlayer[i].playerLevel-1);
        }

        return _totalLevel;
    }

    public int GetTotalWeaponLevel()
    {
        int _totalLevel = 0;

        for (int i = 0; i < Singleton<World>.Instance.listPlayer.Count; i++)
        {
            _totalLevel += (Singleton<World>.Instance.listPlayer[i].playerWeaponLevel-1);
        }

        return _totalLevel;
    }

    /// <summary>
    /// Each hero's GetPlayerDamage multiplies by 1 plus this sum, so raising any one hero's level
    /// or tier raises every hero's damage.
    /// </summary>
    public float GetAddDamageRate()
    {
        float resultValue = 0f;

        for (int i = 0; i < Singleton<World>.Instance.listPlayer.Count; i++)
        {
            resultValue += Singleton<World>.Instance.listPlayer[i].GetAddDmgRate();
        }

        return resultValue;
    }


    /// <summary>
    /// Each counter method adds one and reports the new total under its own mission number, from 11
    /// to 15.
    /// </summary>
    public void AddCountAd()
    {
        totalCount_Ad += 1;

        //미션
        Singleton<MgrMission>.Instance.UpdateMissionData(11, totalCount_Ad);
    }

    public void AddCountUseSerum()
    {
        totalCount_UseSerum += 1;

        //미션
        Singleton<MgrMission>.Instance.UpdateMissionData(12, totalCount_UseSerum);
    }

    public void AddCountExilePlayer()
    {
        totalCount_ExilePlayer += 1;

        //미션
        Singleton<MgrMission>.Instance.UpdateMissionData(13, totalCount_ExilePlayer);
    }

    public void AddCountPlayHellMode()
    {
        totalCount_PlayHellMode += 1;

        //미션
        Singleton<MgrMission>.Instance.UpdateMissionData(14, totalCount_PlayHellMode);
    }

    public void AddCountPlayerSearch()
    {
        totalCount_PlayerSearch += 1;

        //미션
        Singleton<MgrMission>.Instance.UpdateMissionData(15, totalCount_PlayerSearch);
    }


}

//! 아케이드 정보
[System.Serializable]
public class ArcadeInfo
{
    public int score;
    /// <summary>
    /// 99999 is the starting rank before any score is recorded.
    /// </summary>
    public int rank = 99999;

    public int playerID = -1;    //! 요원 ID
    public int playerGrade = -1; //! 요원 등급
    public int weaponType;  //! 요원 무기 타입

    public string nickName = "None";      //! 닉네임

    public int countSeason = 1; //! 시즌 횟수
    /// <summary>
    /// New arcade data starts with 5 tickets.
    /// </summary>
    public int countTicket = 5;   //! 이용권 횟수
    public int stateReceiveSeasonReward = 0; //! 시즌 보상 수령 상태 0:못받음/1:대기/2:완료
    public int stateReceiveDailyReward = 0; //! 매일 보상 수령 상태 0:못받음/1:대기/2:완료
    public int countPlay = 0;


    public int seasonLeftTime;  //! 정해진 기간 내
}
