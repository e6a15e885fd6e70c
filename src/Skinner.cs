using UnityEngine;

/// <summary>
/// Holds the two fonts set in the inspector; the skin is shared statically by every screen.
/// </summary>
public class Skinner : MonoBehaviour
{
    private static Skinner instance;
    public Font goodDog;
    public Font segoePrint;
    private Font currentFont;
    /// <summary>
    /// One shared skin, so loading a font changes text on every screen that uses it.
    /// </summary>
    private static GUISkin skin;

    private void Awake()
    {
    }
    
    public static void UnloadSkin()
    {
    }
    
    public static void LoadFont(SkinFonts _font)
    {
    }
    
    private static void ApplyFontToStyles(Font _font)
    {
    }
}

/// <summary>
/// The two fonts that Skinner holds.
/// </summary>
public enum SkinFonts { GoodDog, SegoePrint }
