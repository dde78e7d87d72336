/// <summary>
/// States a survivor can have in the main lobby, with Idle as 0.
/// </summary>
public enum PlayerState
{
    Idle = 0,
    Serum = 1,
    Dispatch = 1
}
