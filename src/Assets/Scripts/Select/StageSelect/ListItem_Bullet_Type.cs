/// <summary>
/// Three bullet list item kinds, numbered Ad 0, Free 1, Money 2.
/// </summary>
public enum ListItem_Bullet_Type
{
    Ad,
    Free,
    Money
}
