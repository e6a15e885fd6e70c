/*
 * Keeps one GUISkin in a static field, created in Awake only when none exists, and sets the skin's
 * font and every custom style's font to one of the two inspector fonts. After UnloadSkin the field
 * stays null until the next Awake, so LoadFont called in that gap fails.
 */
using UnityEngine;

public class Skinner : MonoBehaviour
{
    private static Skinner instance;
    public Font goodDog;
    public Font segoePrint;
    private Font currentFont;
    private static GUISkin skin;

    private void Awake()
    {
        instance = this;
        if (skin == null)
            skin = ScriptableObject.CreateInstance<GUISkin>();
    }
    
    public static void UnloadSkin()
    {
        ResourceMgr.UnloadAsset(skin);
        skin = null;
    }
    
    public static void LoadFont(SkinFonts _font)
    {
        instance.currentFont = _font == SkinFonts.GoodDog ? instance.goodDog : instance.segoePrint;
        ApplyFontToStyles(instance.currentFont);
    }
    
    private static void ApplyFontToStyles(Font _font)
    {
        skin.font = _font;
        foreach (GUIStyle style in skin.customStyles)
            style.font = _font;
    }
}

/// <summary>
/// The two fonts that Skinner holds.
/// </summary>
public enum SkinFonts { GoodDog, SegoePrint }
