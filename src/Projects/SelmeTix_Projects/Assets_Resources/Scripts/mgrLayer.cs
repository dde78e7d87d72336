/// <summary>
/// Named layer numbers for enemy head, enemy body and effects, set explicitly to 8, 9 and 11.
/// </summary>
public enum mgrLayer
{
    Enermy_Head = 8,
    Enermy_Body = 9,
    Effect = 11
}
