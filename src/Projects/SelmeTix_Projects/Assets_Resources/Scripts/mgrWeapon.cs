/// <summary>
/// Holds only WeaponType, whose single member Bare is fixed at 4.
/// </summary>
public static class mgrWeapon
{
    public enum WeaponType
    {
        Bare = 4
    }
}
