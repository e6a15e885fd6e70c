/*
 * Relays user-interface events from the settings, reset, game-over, game, main-menu and download
 * screens to functions linked into the native app. Each extern uses the "__Internal" library name,
 * which in Unity binds the call to a symbol compiled into the same executable instead of a
 * separate library. The public static wrappers are the way in: all but two forward exactly one
 * call with unchanged arguments, while the privacy and terms wrappers report the tap and then make
 * a second native call. The class keeps no state, so calls need no instance and no particular
 * order.
 */
using UnityEngine;
using System.Runtime.InteropServices;

public class AnalyticsManager : MonoBehaviour 
{
    // Static Screens Events
    #region static_methods
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsSettingsScreen_BackButtonPressed();
    
    /// <summary>
    /// Every extern here returns void and takes either no argument or only ints, which pass to the
    /// native side by value as 32-bit integers, so no memory ownership crosses the boundary.
    /// </summary>
    [DllImport ("__Internal")]
    private static extern void AnalyticsResetScreen_BackButtonPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsResetScreen_YesButtonPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsResetScreen_NoButtonPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsSettingsScreen_PrivacyButtonPressed();
    
    /// <summary>
    /// This extern is not an event report like its neighbours; _PrivacyTapped calls it right after
    /// reporting the privacy tap.
    /// </summary>
    [DllImport ("__Internal")]
    private static extern void OpenPrivacyPolicy();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsSettingsScreen_TermsButtonPressed();
    
    /// <summary>
    /// Paired the same way with the terms tap, and called second by _TermsTapped.
    /// </summary>
    [DllImport ("__Internal")]
    private static extern void OpenTermsOfUse();
    
    
    /// <summary>
    /// Points come first and best second, and the wrapper keeps that order; both are int, so
    /// swapped arguments would compile without any warning.
    /// </summary>
    [DllImport ("__Internal")]
    private static extern void AnalyticsGameOverScreen_Shown(int points, int best);
    
    /// <summary>
    /// Here best comes first and times played second, the reverse of the game-over call above, so
    /// callers must match the arguments by position.
    /// </summary>
    [DllImport ("__Internal")]
    private static extern void AnalyticsGlobalAttr(int best, int timesPlayed);
    
    /// <summary>
    /// Banner ids are passed through untouched; nothing here checks their range, so whatever id the
    /// caller holds is the one that gets reported.
    /// </summary>
    [DllImport ("__Internal")]
    private static extern void AnalyticsGameOverScreen_BannerShown(int bannerId);
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsGameOverScreen_RefreshPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsGameOverScreen_BannerPressed(int bannerId);
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsGameOverScreen_HomePressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsGameOverScreen_LeaderBoardPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsGameOverScreen_AchievementsPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsGameScreen_Shown();
    
    /// <summary>
    /// One native call per flick, so a caller that reports several flicks produces one event for
    /// each.
    /// </summary>
    [DllImport ("__Internal")]
    private static extern void AnalyticsGameScreen_FlickDone(int points);
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsSettingsScreen_SoundButtonPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsSettingsScreen_MusicButtonPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsSettingsScreen_LanguageButtonPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsSettingsScreen_CreditsButtonPressed();
    
    /// <summary>
    /// Pressing get-image and showing get-image are separate externs, so the two are reported
    /// independently of each other.
    /// </summary>
    [DllImport ("__Internal")]
    private static extern void AnalyticsGameScreen_GetImagePressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsMainMenu_Shown();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsMainMenu_PlayPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsMainMenu_FacebookPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsMainMenu_SettingsPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsMainMenu_DownloadPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsGameScreen_GetImageShown();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsGameScreen_PausePressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsGameScreen_PhotoPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsGameScreen_RestartPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsGameScreen_HomeBtPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsGameScreen_MuteBtPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsGameScreen_HelpBtPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsGameScreen_ResumeBtPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsSettingsScreen_AboutButtonPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsSettingsScreen_ResetButtonPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsSettingsScreen_LeaderbButtonPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsSettingsScreen_AchievButtonPressed();
    
    /// <summary>
    /// Close and play are the only download-screen events that carry an argument, a screen id
    /// passed through unchanged.
    /// </summary>
    [DllImport ("__Internal")]
    private static extern void AnalyticsDownloadScreen_ClosePressed(int _screenId);
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsDownloadScreen_AlreadyGotPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsDownloadScreen_GetBtPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsDownloadScreen_DeviceBtPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsDownloadScreen_PrinterBtPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsDownloadScreen_DldPrintPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsDownloadScreen_DldOpenPrintPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsDownloadScreen_ForwardPressed();
    
    [DllImport ("__Internal")]
    private static extern void AnalyticsDownloadScreen_PlayPressed(int _screenId);

    /// <summary>
    /// Wrappers are public and static, so UI code can call them without a reference to this
    /// component. The C# wrapper name may change freely, but each extern's name must keep matching
    /// its native symbol exactly, because DllImport binds by method name when no EntryPoint is
    /// given.
    /// </summary>
    public static void _SettingBackPressed()
    {
        AnalyticsSettingsScreen_BackButtonPressed();
    }

    public static void _ResetBackPressed()
    {
        AnalyticsResetScreen_BackButtonPressed();
    }

    public static void _ResetYesPressed()
    {
        AnalyticsResetScreen_YesButtonPressed();
    }

    public static void _ResetNoPressed()
    {
        AnalyticsResetScreen_NoButtonPressed();
    }
    
    public static void _PrivacyTapped()
    {
        // The event goes out before the open call, so it is sent regardless of what the open call
        // then does.
        AnalyticsSettingsScreen_PrivacyButtonPressed();
        OpenPrivacyPolicy();
    }
    
    public static void _TermsTapped()
    {
        // Same two-step order as the privacy wrapper: report the terms tap first, then make the
        // native open call.
        AnalyticsSettingsScreen_TermsButtonPressed();
        OpenTermsOfUse();
    }
    
    /// <summary>
    /// Both parameters are int, so a caller that swaps points and best is not caught by the
    /// compiler.
    /// </summary>
    public static void _AnalyticsGameOverScreen_Shown(int points, int best)
    {
        AnalyticsGameOverScreen_Shown(points, best);
    }
    
    public static void _AnalyticsGlobalAttr(int best, int timesPlayed)
    {
        AnalyticsGlobalAttr(best, timesPlayed);
    }
    
    public static void _AnalyticsGameOverScreen_BannerShown(int bannerId)
    {
        AnalyticsGameOverScreen_BannerShown(bannerId);
    }

    public static void _AnalyticsGameOverScreen_RefreshPressed()
    {
        AnalyticsGameOverScreen_RefreshPressed();
    }
    
    public static void _AnalyticsGameOverScreen_BannerPressed(int bannerId)
    {
        AnalyticsGameOverScreen_BannerPressed(bannerId);
    }
    
    public static void _AnalyticsGameOverScreen_HomePressed()
    {
        AnalyticsGameOverScreen_HomePressed();
    }
    
    /// <summary>
    /// These game-over wrappers only report; unlike the privacy and terms wrappers they make no
    /// second call to open anything.
    /// </summary>
    public static void _AnalyticsGameOverScreen_LeaderBoardPressed()
    {
        AnalyticsGameOverScreen_LeaderBoardPressed();
    }
    
    public static void _AnalyticsGameOverScreen_AchievementsPressed()
    {
        AnalyticsGameOverScreen_AchievementsPressed();
    }
    
    public static void _AnalyticsGameScreen_Shown()
    {
        AnalyticsGameScreen_Shown();
    }
    
    public static void _AnalyticsGameScreen_FlickDone(int points) 
    {
        AnalyticsGameScreen_FlickDone(points);
    }
    
    public static void _AnalyticsSettingsScreen_SoundButtonPressed()
    {
        AnalyticsSettingsScreen_SoundButtonPressed();
    }
    
    public static void _AnalyticsSettingsScreen_MusicButtonPressed() 
    {
        AnalyticsSettingsScreen_MusicButtonPressed();
    }
    
    public static void _AnalyticsSettingsScreen_LanguageButtonPressed()
    {
        AnalyticsSettingsScreen_LanguageButtonPressed();
    }
    
    /// <summary>
    /// The public name says credits tapped, while the native symbol belongs to the settings
    /// screen's credits button; a search for either name leads here.
    /// </summary>
    public static void _AnalyticsCreditsTapped()
    {
        AnalyticsSettingsScreen_CreditsButtonPressed();
    }

    public static void _AnalyticsGameScreen_GetImagePressed()
    {
        AnalyticsGameScreen_GetImagePressed();
    }
    
    public static void _AnalyticsMainMenu_Shown()
    {
        AnalyticsMainMenu_Shown();
    }
    
    public static void _AnalyticsMainMenu_PlayPressed()
    {
        AnalyticsMainMenu_PlayPressed();
    }
    
    public static void _AnalyticsMainMenu_FacebookPressed()
    {
        AnalyticsMainMenu_FacebookPressed();
    }
    
    public static void _AnalyticsMainMenu_SettingsPressed()
    {
        AnalyticsMainMenu_SettingsPressed();
    }
    
    public static void _AnalyticsMainMenu_DownloadPressed()
    {
        AnalyticsMainMenu_DownloadPressed();
    }
    
    public static void _AnalyticsGameScreen_GetImageShown()
    {
        AnalyticsGameScreen_GetImageShown();
    }
    
    public static void _AnalyticsGameScreen_PausePressed()                    
    { 
        AnalyticsGameScreen_PausePressed();
    }
    
    public static void _AnalyticsGameScreen_PhotoPressed()                    
    { 
        AnalyticsGameScreen_PhotoPressed();
    }
    
    public static void _AnalyticsGameScreen_RestartPressed()                  
    { 
        AnalyticsGameScreen_RestartPressed();
    }
    
    public static void _AnalyticsGameScreen_HomeBtPressed()                   
    { 
        AnalyticsGameScreen_HomeBtPressed();
    }
    
    public static void _AnalyticsGameScreen_MuteBtPressed()                   
    { 
        AnalyticsGameScreen_MuteBtPressed();
    }
    
    public static void _AnalyticsGameScreen_HelpBtPressed()                   
    { 
        AnalyticsGameScreen_HelpBtPressed();
    }
    
    public static void _AnalyticsGameScreen_ResumeBtPressed()
    {
        AnalyticsGameScreen_ResumeBtPressed();
    }
    
    public static void _AnalyticsSettingsScreen_AboutButtonPressed()                
    { 
        AnalyticsSettingsScreen_AboutButtonPressed();
    }
    
    public static void _AnalyticsSettingsScreen_ResetButtonPressed()                
    { 
        AnalyticsSettingsScreen_ResetButtonPressed();
    }

    /// <summary>
    /// Reporting only; NativeLibs._ShowLeaderboard and _ShowAchievements are the calls that open
    /// those views.
    /// </summary>
    public static void _AnalyticsSettingsScreen_LeaderbButtonPressed()             
    { 
        AnalyticsSettingsScreen_LeaderbButtonPressed();
    }
    
    public static void _AnalyticsSettingsScreen_AchievButtonPressed()                
    { 
        AnalyticsSettingsScreen_AchievButtonPressed();
    }

    /// <summary>
    /// The screen id is forwarded as it is, with no filtering of zero or negative values.
    /// </summary>
    public static void _AnalyticsDownloadScreen_ClosePressed(int _screenId)
    {
        AnalyticsDownloadScreen_ClosePressed(_screenId);
    }
    
    public static void _AnalyticsDownloadScreen_AlreadyGotPressed()
    {
        AnalyticsDownloadScreen_AlreadyGotPressed();
    }
    
    public static void _AnalyticsDownloadScreen_GetBtPressed()
    {
        AnalyticsDownloadScreen_GetBtPressed();
    }
    
    public static void _AnalyticsDownloadScreen_DeviceBtPressed()
    {
        AnalyticsDownloadScreen_DeviceBtPressed();
    }
    
    public static void _AnalyticsDownloadScreen_PrinterBtPressed()
    {
        AnalyticsDownloadScreen_PrinterBtPressed();
    }
    
    public static void _AnalyticsDownloadScreen_DldPrintPressed()
    {
        AnalyticsDownloadScreen_DldPrintPressed();
    }
    
    public static void _AnalyticsDownloadScreen_DldOpenPrintPressed()
    {
        AnalyticsDownloadScreen_DldOpenPrintPressed();
    }
    
    public static void _AnalyticsDownloadScreen_ForwardPressed()
    {
        AnalyticsDownloadScreen_ForwardPressed();
    }
    
    public static void _AnalyticsDownloadScreen_PlayPressed(int _screenId)
    {
        AnalyticsDownloadScreen_PlayPressed(_screenId);
    }
	#endregion
}
