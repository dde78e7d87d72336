/// <summary>
/// Four find-item kinds, Food to Parts, numbered 0 to 3.
/// </summary>
public enum FindItem_Type
{
	Food,
	Water,
	Wood,
	Parts
}
