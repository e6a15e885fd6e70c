/*
 * Checks the achievements and score that GameCenterManager reports through Social, which prints
 * each call and answers at once. Tests read the printed text with Printed. Login comes from Start,
 * and a report is held back while the user is not logged in.
 */
using UnityEngine;
using Xunit;

public class GameCenterManagerTests : EngineTest
{
    private readonly GameCenterManager manager;
    private readonly FrogBehaviour frog;

    public GameCenterManagerTests()
    {
        // isLogined is static, so it would carry over from an earlier test if not cleared.
        SetStatic(typeof(GameCenterManager), "isLogined", false);
        GameObject gameObject = new GameObject("GameCenter");
        frog = gameObject.AddComponent<FrogBehaviour>();
        manager = gameObject.AddComponent<GameCenterManager>();
        manager.frogBehaviour = frog;
        // This frame's Start logs in, so the first flick below can report at once.
        Engine.Frame();
    }

    [Fact]
    public void StartLogsInAndAfterAFailedLoginReportsWaitForOneThatSucceeds()
    {
        Assert.Contains("ReportProgress achievement_obsessed 100", Printed(() => manager.AddFlick()));

        // With login declined, each flick tries Authenticate again and reports nothing.
        Social.localUser.declines = true;
        manager.Reset();
        for (int i = 0; i < 2; i++)
        {
            string printed = Printed(() => manager.AddFlick());
            Assert.DoesNotContain("ReportProgress", printed);
            Assert.Contains("Authenticate", printed);
        }

        Social.localUser.declines = false;
        // This flick's output is not checked because it only logs in again. The next flick is the
        // one expected to report.
        Printed(() => manager.AddFlick());
        Assert.Contains("ReportProgress achievement_obsessed 100", Printed(() => manager.AddFlick()));
    }

    [Fact]
    public void TheStreakTiersAreReportedAndAMissEndsTheStreak()
    {
        // Streak trace: hits 1 and 2 report nothing, hit 3 gives slick, hit 4 dashing, and hit 5
        // nervy without repeating slick.
        Assert.DoesNotContain("ReportProgress", Printed(() => { manager.AddHit(false); manager.AddHit(false); }));
        Assert.Contains("achievement_slick", Printed(() => manager.AddHit(false)));
        Assert.Contains("achievement_dashing", Printed(() => manager.AddHit(false)));
        string fifth = Printed(() => manager.AddHit(false));
        Assert.Contains("achievement_nervy", fifth);
        Assert.DoesNotContain("achievement_slick", fifth);
        Assert.True(frog.isFed);

        // A miss resets the streak, so two more hits report nothing.
        manager.AddMiss();
        Assert.DoesNotContain("ReportProgress", Printed(() => { manager.AddHit(false); manager.AddHit(false); }));
    }

    [Fact]
    public void FinickyOnceTenHitsFillTheHistory()
    {
        // Hits 1 to 9 give no finicky, and the tenth does.
        for (int i = 0; i < 9; i++)
            Assert.DoesNotContain("achievement_finicky", Printed(() => manager.AddHit(false)));
        Assert.Contains("achievement_finicky", Printed(() => manager.AddHit(false)));
    }

    [Fact]
    public void ASuperHitGivesTheBoost()
    {
        Assert.Contains("achievement_boost", Printed(() => manager.AddSuperHit()));
    }

    [Fact]
    public void EveryScoreThresholdReachedIsReportedWithTheHighScore()
    {
        // A total of 60 reaches three score tiers but not nutcase, and it is also sent to the
        // leaderboard.
        string printed = Printed(() => manager.ReportTotalScoreToGameCenter(60));

        Assert.Contains("achievement_molitovcoctail", printed);
        Assert.Contains("achievement_sniper", printed);
        Assert.Contains("achievement_conqueror", printed);
        Assert.DoesNotContain("achievement_nutcase", printed);
        Assert.Contains("ReportScore 60 leaderboard_high_scores", printed);
    }
}
