/// <summary>
/// Survivor slot states, numbered in order: Empty 0, Active 1, Lock 2.
/// </summary>
public enum Survivor_Slot_Type
{
    Empty,
    Active,
    Lock
}
