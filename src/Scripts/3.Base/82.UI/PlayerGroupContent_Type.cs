/// <summary>
/// Four contents of the player group view, numbered GroupInfo 0 to VIP 3.
/// </summary>
public enum PlayerGroupContent_Type
{
    GroupInfo,
    GamePlay,
    Arcade,
    VIP
}
