/// <summary>
/// Eight battle items numbered 0 to 7; CtrPlayer's slot checks use the same numbers.
/// </summary>
public enum BattleItem_Type
{
    Armor,
    Bomb,
    Knife,
    Can,
    Grip,
    Scope,
    Magazine,
    Compensator
}
