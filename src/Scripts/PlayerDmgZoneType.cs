/// <summary>
/// Its only member, Once, has value 0, so unset fields of this type default to it.
/// </summary>
public enum PlayerDmgZoneType
{
    Once
}
