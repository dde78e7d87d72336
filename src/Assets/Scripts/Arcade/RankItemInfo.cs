/// <summary>
/// Holds one ranking entry's fields; it has no behaviour.
/// </summary>
public class RankItemInfo
{
    public int rank;
    public string playerCode;
    public string nickName;
    public int score;
    public int playerID;
    public int playerGrade;
}
