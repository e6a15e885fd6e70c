/*
 * Binds the native banner system's functions by symbol name and exposes four of them as static
 * wrappers: start-up, fetching an interstitial, and click reports for interstitial and ordinary
 * banners. The wrappers pass no arguments and return nothing, and the class keeps no state of its
 * own.
 */
using UnityEngine;
using System.Runtime.InteropServices;

public class BannerSystemManager : MonoBehaviour 
{
    [DllImport ("__Internal")]
    private static extern void BannerSystemInitialize();
    
    /// <summary>
    /// For a returned string, the interop marshaller copies the native text into a managed string
    /// and then frees the native buffer, so the native side must return a heap copy it no longer
    /// owns.
    /// </summary>
    [DllImport ("__Internal")]
    private static extern string BannerSystemGetCurrentImagePath();
    
    [DllImport ("__Internal")]
    private static extern bool BannerSystemCanShowNextBanner();
    
    [DllImport ("__Internal")]
    private static extern bool BannerSystemCanShowPrevBanner();
    
    [DllImport ("__Internal")]
    private static extern bool BannerSystemGoToPrevBanner();
    
    [DllImport ("__Internal")]
    private static extern bool BannerSystemGoToNextBanner();
    
    [DllImport ("__Internal")]
    private static extern int BannerSystemGetCurrentBannerId();

    [DllImport ("__Internal")]
    private static extern void BannerSystemGetInterstitialBanner();
    
    [DllImport ("__Internal")]
    private static extern string BannerSystemGetInterstitialsBannerImagePath();
    
    [DllImport ("__Internal")]
    private static extern string BannerSystemGetInterstitialsBannerString();

    [DllImport ("__Internal")]
    private static extern int BannerSystemGetCurrentInterstitialsBannerId();
    
    [DllImport ("__Internal")]
    private static extern void BannerSystemInterstitialsBannerClicked();
    
    [DllImport ("__Internal")]
    private static extern void BannerSystemBannerClicked();
    
    public static void BSInitialize()
    {
        BannerSystemInitialize();
    }
    
    public static void BSGetInterstitialBanner()
    {
        BannerSystemGetInterstitialBanner();
    }

    public static void BSInterstitialsBannerClicked()
    {
        BannerSystemInterstitialsBannerClicked();
    }
    
    public static void BSBannerClicked()
    {
        BannerSystemBannerClicked();
    }
}
