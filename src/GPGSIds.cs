/// <summary>
/// Holds string ID constants: one leaderboard for each level from 1 to 6 and one achievement for
/// each level from 2 to 6. Because they are const, their values are copied into calling assemblies
/// at compile time, so changing one means recompiling those callers.
/// </summary>
public static class GPGSIds
{
    public const string leaderboard_level_1 = "YOUR_LEADERBOARD_LEVEL_1_ID";
    public const string leaderboard_level_2 = "YOUR_LEADERBOARD_LEVEL_2_ID";
    public const string leaderboard_level_3 = "YOUR_LEADERBOARD_LEVEL_3_ID";
    public const string leaderboard_level_4 = "YOUR_LEADERBOARD_LEVEL_4_ID";
    public const string leaderboard_level_5 = "YOUR_LEADERBOARD_LEVEL_5_ID";
    public const string leaderboard_level_6 = "YOUR_LEADERBOARD_LEVEL_6_ID";
    /// <summary>
    /// Achievements begin at level 2, since there is no level 1 field, so code that maps a level
    /// number to an achievement must not expect one for level 1.
    /// </summary>
    public const string achievement_level_2 = "YOUR_ACHIEVEMENT_LEVEL_2_ID";
    public const string achievement_level_3 = "YOUR_ACHIEVEMENT_LEVEL_3_ID";
    public const string achievement_level_4 = "YOUR_ACHIEVEMENT_LEVEL_4_ID";
    public const string achievement_level_5 = "YOUR_ACHIEVEMENT_LEVEL_5_ID";
    public const string achievement_level_6 = "YOUR_ACHIEVEMENT_LEVEL_6_ID";
}
