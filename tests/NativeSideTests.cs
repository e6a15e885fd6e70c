/*
 * Calls the analytics, banner and platform wrappers inside NativeCalls. NativeCalls points
 * IOS_HOST_LOG at an emptied temp file and returns the lines written there, so each expected array
 * lists, in order, the line each call produces.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class NativeSideTests : EngineTest
{
    [Fact]
    public void AnalyticsWrappersReachTheNativeSideInOrderWithTheirArguments()
    {
        // One call can write more than one line: _PrivacyTapped is expected to log the privacy
        // button press and then OpenPrivacyPolicy. Arguments appear after the function name,
        // separated by spaces.
        Assert.Equal(new[] {
            "AnalyticsGameOverScreen_Shown 12 40",
            "AnalyticsSettingsScreen_PrivacyButtonPressed",
            "OpenPrivacyPolicy",
            "AnalyticsDownloadScreen_ClosePressed 2",
            "AnalyticsSettingsScreen_CreditsButtonPressed" }, NativeCalls(() => {
            AnalyticsManager._AnalyticsGameOverScreen_Shown(12, 40);
            AnalyticsManager._PrivacyTapped();
            AnalyticsManager._AnalyticsDownloadScreen_ClosePressed(2);
            AnalyticsManager._AnalyticsCreditsTapped();
        }));
    }

    [Fact]
    public void EachBannerWrapperReachesItsFunction()
    {
        Assert.Equal(new[] {
            "BannerSystemInitialize",
            "BannerSystemGetInterstitialBanner",
            "BannerSystemInterstitialsBannerClicked",
            "BannerSystemBannerClicked" }, NativeCalls(() => {
            BannerSystemManager.BSInitialize();
            BannerSystemManager.BSGetInterstitialBanner();
            BannerSystemManager.BSInterstitialsBannerClicked();
            BannerSystemManager.BSBannerClicked();
        }));
    }

    [Fact]
    public void PlatformServicesPassTheirPathsAndLanguageThrough()
    {
        // DownloadTapped is expected to pass the marker image's path under streamingAssetsPath.
        // The line ends in "exists" for that file and in "missing" for the path under /nowhere.
        string marker = Path.Combine(Application.streamingAssetsPath, "ImageTarget.png");
        Assert.Equal(new[] {
            "SaveImageTargetInGallery " + marker + " exists",
            "SaveScreenshotToCameraRoll /nowhere/shot.png missing",
            "ChangeLanguage French" }, NativeCalls(() => {
            NativeLibs.DownloadTapped();
            NativeLibs.SaveToCameraRoll("/nowhere/shot.png");
            NativeLibs._ChangeLanguage("French");
        }));
    }
}
