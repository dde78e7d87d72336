/// <summary>
/// Hit zones an attack can land on, numbered Head 0, Body 1, Shield 2.
/// </summary>
public enum DmgZoneType
{
    Head,
    Body,
    Shield
}
