/// <summary>
/// Game event types. The one member, FindPlayer, has the explicit value 3.
/// </summary>
public enum EGameEventType
{
	FindPlayer = 3
}
