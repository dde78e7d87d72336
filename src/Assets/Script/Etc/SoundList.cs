// The names of the game's sounds that the code picks.
public static class SoundList
{
    public static string PlayerBgmPlay()
    {
        return "bgm_play_explore_default";
    }
}
