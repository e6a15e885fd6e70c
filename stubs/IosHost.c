/* Stand-in for the native iOS host that the game's DllImport("__Internal") calls reach. The iOS app
 * is not here: each function the game's wrappers call prints its name and its arguments as one line,
 * to the file that IOS_HOST_LOG names when it is set, else to standard output. */
#include <stdio.h>
#include <stdlib.h>
#include <unistd.h>

static void say(const char *line)
{
    const char *path = getenv("IOS_HOST_LOG");
    FILE *out = path ? fopen(path, "a") : stdout;
    if (!out)
        return;
    fprintf(out, "%s\n", line);
    fflush(out);
    if (out != stdout)
        fclose(out);
}

#define CALL0(name) void name(void) { say(#name); }
#define CALL1(name) void name(int a) { char line[160]; snprintf(line, sizeof line, #name " %d", a); say(line); }
#define CALL2(name) void name(int a, int b) { char line[160]; snprintf(line, sizeof line, #name " %d %d", a, b); say(line); }
#define CALLS(name) void name(const char *s) { char line[4200]; snprintf(line, sizeof line, #name " %s", s); say(line); }
#define CALLF(name) void name(const char *s) { char line[4200]; snprintf(line, sizeof line, #name " %s %s", s, access(s, F_OK) == 0 ? "exists" : "missing"); say(line); }

CALL0(AnalyticsSettingsScreen_BackButtonPressed)
CALL0(AnalyticsResetScreen_BackButtonPressed)
CALL0(AnalyticsResetScreen_YesButtonPressed)
CALL0(AnalyticsResetScreen_NoButtonPressed)
CALL0(AnalyticsSettingsScreen_PrivacyButtonPressed)
CALL0(OpenPrivacyPolicy)
CALL0(AnalyticsSettingsScreen_TermsButtonPressed)
CALL0(OpenTermsOfUse)
CALL2(AnalyticsGameOverScreen_Shown)
CALL2(AnalyticsGlobalAttr)
CALL1(AnalyticsGameOverScreen_BannerShown)
CALL0(AnalyticsGameOverScreen_RefreshPressed)
CALL1(AnalyticsGameOverScreen_BannerPressed)
CALL0(AnalyticsGameOverScreen_HomePressed)
CALL0(AnalyticsGameOverScreen_LeaderBoardPressed)
CALL0(AnalyticsGameOverScreen_AchievementsPressed)
CALL0(AnalyticsGameScreen_Shown)
CALL1(AnalyticsGameScreen_FlickDone)
CALL0(AnalyticsSettingsScreen_SoundButtonPressed)
CALL0(AnalyticsSettingsScreen_MusicButtonPressed)
CALL0(AnalyticsSettingsScreen_LanguageButtonPressed)
CALL0(AnalyticsSettingsScreen_CreditsButtonPressed)
CALL0(AnalyticsGameScreen_GetImagePressed)
CALL0(AnalyticsMainMenu_Shown)
CALL0(AnalyticsMainMenu_PlayPressed)
CALL0(AnalyticsMainMenu_FacebookPressed)
CALL0(AnalyticsMainMenu_SettingsPressed)
CALL0(AnalyticsMainMenu_DownloadPressed)
CALL0(AnalyticsGameScreen_GetImageShown)
CALL0(AnalyticsGameScreen_PausePressed)
CALL0(AnalyticsGameScreen_PhotoPressed)
CALL0(AnalyticsGameScreen_RestartPressed)
CALL0(AnalyticsGameScreen_HomeBtPressed)
CALL0(AnalyticsGameScreen_MuteBtPressed)
CALL0(AnalyticsGameScreen_HelpBtPressed)
CALL0(AnalyticsGameScreen_ResumeBtPressed)
CALL0(AnalyticsSettingsScreen_AboutButtonPressed)
CALL0(AnalyticsSettingsScreen_ResetButtonPressed)
CALL0(AnalyticsSettingsScreen_LeaderbButtonPressed)
CALL0(AnalyticsSettingsScreen_AchievButtonPressed)
CALL1(AnalyticsDownloadScreen_ClosePressed)
CALL0(AnalyticsDownloadScreen_AlreadyGotPressed)
CALL0(AnalyticsDownloadScreen_GetBtPressed)
CALL0(AnalyticsDownloadScreen_DeviceBtPressed)
CALL0(AnalyticsDownloadScreen_PrinterBtPressed)
CALL0(AnalyticsDownloadScreen_DldPrintPressed)
CALL0(AnalyticsDownloadScreen_DldOpenPrintPressed)
CALL0(AnalyticsDownloadScreen_ForwardPressed)
CALL1(AnalyticsDownloadScreen_PlayPressed)

CALL0(BannerSystemInitialize)
CALL0(BannerSystemGetInterstitialBanner)
CALL0(BannerSystemInterstitialsBannerClicked)
CALL0(BannerSystemBannerClicked)

CALL0(ShareFacebook)
CALL0(DisableAutoLockScreen)
CALL0(EnableAutoLockScreen)
CALL0(OpenBrowserWithImageTarget)
CALLF(SaveImageTargetInGallery)
CALLF(SaveScreenshotToCameraRoll)
CALLS(ChangeLanguage)
CALL0(ShowAchievements)
CALL0(ShowLeaderboard)
