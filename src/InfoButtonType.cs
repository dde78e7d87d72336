/// <summary>
/// Three info button kinds, food tank, water tank and fence, numbered 0 to 2.
/// </summary>
public enum InfoButtonType
{
    foodtank,
    watertank,
    fence
}
