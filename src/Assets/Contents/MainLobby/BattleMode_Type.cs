/// <summary>
/// Three battle modes, numbered 0, 1 and 2 by default: search, stage, arcade.
/// </summary>
public enum BattleMode_Type
{
	SearchMode,
	StageMode,
	ArcadeMode
}
