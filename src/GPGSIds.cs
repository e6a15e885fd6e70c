/// <summary>
/// Ids of the achievements and the leaderboard that GameCenterManager reports.
/// </summary>
public static class GPGSIds
{
    /// <summary>
    /// Each id's value is the same text as its constant name, and GameCenterManagerTests look for
    /// these exact strings in the printed output, so renaming a value means changing those tests
    /// too.
    /// </summary>
    public const string achievement_slick          = "achievement_slick";
    public const string achievement_dashing        = "achievement_dashing";
    public const string achievement_nervy          = "achievement_nervy";
    public const string achievement_finicky        = "achievement_finicky";
    public const string achievement_boost          = "achievement_boost";
    public const string achievement_obsessed       = "achievement_obsessed";
    public const string achievement_molitovcoctail = "achievement_molitovcoctail";
    public const string achievement_sniper         = "achievement_sniper";
    public const string achievement_conqueror      = "achievement_conqueror";
    public const string achievement_nutcase        = "achievement_nutcase";
    public const string achievement_foodtruck      = "achievement_foodtruck";
    public const string achievement_tickled        = "achievement_tickled";
    public const string achievement_psychoshock    = "achievement_psychoshock";
    public const string achievement_overload       = "achievement_overload";
    /// <summary>
    /// The leaderboard id. Social.ReportScore prints it right after the score, which is why a total
    /// of 60 is expected to print "ReportScore 60 leaderboard_high_scores".
    /// </summary>
    public const string leaderboard_high_scores    = "leaderboard_high_scores";
}
