/*
 * Wraps native platform services: sharing, screen auto-lock control, opening or saving the
 * printable marker image, saving screenshots, passing the language to native code, and showing
 * achievements and the leaderboard. Each public wrapper makes one native call; DownloadTapped is
 * the only one that builds its own argument, the full path of the bundled marker image.
 */
using UnityEngine;
using System.IO;
using System.Runtime.InteropServices;

public class NativeLibs : MonoBehaviour 
{
    /// <summary>
    /// The printable marker image, shipped in StreamingAssets.
    /// </summary>
    private const string IMAGE_TARGET_FILE = "ImageTarget.png";

    [DllImport ("__Internal")]
    private static extern void ShareFacebook();
    
    [DllImport ("__Internal")]
    private static extern void DisableAutoLockScreen();
    
    [DllImport ("__Internal")]
    private static extern void EnableAutoLockScreen();
    
    [DllImport ("__Internal")]
    private static extern void OpenBrowserWithImageTarget();
    
    /// <summary>
    /// A string argument is converted into a native character buffer that lives only for the
    /// duration of the call, so native code must copy the path if it needs to keep it.
    /// </summary>
    [DllImport ("__Internal")]
    private static extern void SaveImageTargetInGallery(string _path);
    
    [DllImport ("__Internal")]
    private static extern void SaveScreenshotToCameraRoll(string _screenshotPath);
    
    [DllImport ("__Internal")]
    private static extern void ChangeLanguage(string lang);
    
    [DllImport ("__Internal")]
    private static extern bool IsCameraAvailable();

    [DllImport ("__Internal")]
    private static extern void ShowAchievements();
    
    [DllImport ("__Internal")]
    private static extern void ShowLeaderboard();
    
    [DllImport ("__Internal")]
    private static extern void OpenGameCenter();
    
    [DllImport ("__Internal")]
    private static extern bool CheckInternet();
    
    public static void GoToFacebook()
    {
        ShareFacebook();
    }
    
    public static void _DisableAutoLockScreen()
    {
        DisableAutoLockScreen();
    }
    
    public static void _EnableAutoLockScreen()
    {
        EnableAutoLockScreen();
    }
    
    public static void PrintTapped()
    {
        OpenBrowserWithImageTarget();
    }
    
    public static void DownloadTapped()
    {
        // Path.Combine inserts the separator between the streaming-assets folder and the file
        // name, so native code receives a full path and not the bare name.
        SaveImageTargetInGallery(Path.Combine(Application.streamingAssetsPath, IMAGE_TARGET_FILE));
    }
    
    public static void SaveToCameraRoll(string _path)
    {
        SaveScreenshotToCameraRoll(_path);
    }

    /// <summary>
    /// TextManager calls this with the enum name of the chosen language, such as English, after its
    /// strings are loaded.
    /// </summary>
    public static void _ChangeLanguage(string lang)
    {
        ChangeLanguage(lang);
    }

    public static void _ShowAchievements()
    {
        ShowAchievements();
    }
    
    public static void _ShowLeaderboard()
    {
        ShowLeaderboard();
    }
}
