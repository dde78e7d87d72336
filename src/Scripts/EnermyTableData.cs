/*
 * Serializable data rows for enemies, their attacks and their defences, which Unity can edit and
 * save in the inspector. Most growing stats pair an origin or base value with an add value. The
 * string fields default to the literal text "null", not to a null reference.
 */
using UnityEngine;

[System.Serializable]
public class EnermyData
{
    public int enermyType;
    public int moveType;
    public string skinName = "null";
    public string attackType01 = "null";
    public string attackType02 = "null";
    public string attackType03 = "null";
    public string defenceType = "null";
    public int deathType;
    public float originHealth = 1000;
    public float addHealth = 0.1f;
    public float originMoveSpeed = 0.5f;
    public float addMoveSpeed = 0.1f;
    
}

[System.Serializable]
public class EnermyAttackDataBase
{
    public int attackType;
    public float originDamage = 10f;
    public float addDamage = 0.1f;
    public float attackRangeMin;
    public float attackRange = 1f;
    public float originAttackDelay = 1;
}

[System.Serializable]
public class EnermyDefenceDataBase
{
    public int defence_type;
    public float health = 500;
    public float addHealth = 0.1f;
    public int count = 10;
    public float addCount = 0.1f;
}
