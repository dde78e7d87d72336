public enum BattleItem_Type
{
    Armor,
    Bomb,
    Knife,
    Can,
    Compensator,
    Grip,
    Magazine,
    Scope
}
