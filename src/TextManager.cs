using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TextManager : MonoBehaviour
{
	/// <summary>
	/// Must equal the number of language tables below; the enum of languages is expected to match.
	/// </summary>
	public const int LANGUAGE_COUNT = 11;

	/// <summary>
	/// Non-generic table of key to text, filled from one language file at a time.
	/// </summary>
	private IDictionary textTable;
	public TextAsset englishStrings;
	public TextAsset russianStrings;
	public TextAsset chineseStrings;
	public TextAsset dutchStrings;
	public TextAsset frenchStrings;
	public TextAsset germanStrings;
	public TextAsset italianStrings;
	public TextAsset japaneseStrings;
	public TextAsset koreanStrings;
	public TextAsset portugueseStrings;
	public TextAsset spanishStrings;

    /// <summary>
    /// Static so the current language is known across scenes and to the static native call.
    /// </summary>
    private static OmNomLanguages currentLanguage;
	
	private void Awake()
	{
	}

    private void LoadDefaultLanguage()
    {
    }
    
    public void ChangeLanguage(OmNomLanguages _language)
    {
    }

	private void CheckAndChangeFont(OmNomLanguages _language)
	{
	}
    
    private void LoadCurrentLanguage()
    {
    }

    /// <summary>
    /// Static so it can be called without an instance, passing the current language to the host.
    /// </summary>
    public static void ChangeLanguageInObjc()
    {
    }
    
    private void LoadStrings(TextAsset textAsset)
    {
    }
}

/// <summary>
/// The game's languages, in the order of TextManager's string tables.
/// </summary>
public enum OmNomLanguages
{
    English, Russian, Chinese, Dutch, French, German, Italian, Japanese, Korean, Portuguese, Spanish
}
