/// <summary>
/// Three book item states, with implicit values 0, 1 and 2.
/// </summary>
public enum BookItemState
{
    disable,
    enable,
    wait
}
