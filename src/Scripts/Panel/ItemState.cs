/// <summary>
/// An item's state: disable (0), enable (1) or finish (2).
/// </summary>
public enum ItemState
{
    disable,
    enable,
    finish
}
