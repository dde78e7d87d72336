/// <summary>
/// Holds eLayer; the three colliders after GroundCollider (12) take 13, 14 and 15 in order.
/// </summary>
public static class setting
{
	public enum eLayer
	{
		Enermy = 9,
		GroundCollider = 12,
		PlayerCollider,
		ObjectCollider,
		EnermyCollider
	}
}
