/// <summary>
/// Five list item kinds, numbered from Ad 0 to Vip 4.
/// </summary>
public enum ListItem_Item_Type
{
    Ad,
    Bullet,
    Cap,
    Money,
    Vip
}
