/*
 * Loads the localized string table for the current language, taken from PlayerPrefs or defaulting
 * to English. Each load also switches the GUI font through Skinner and reports the language name
 * to native code through NativeLibs. ChangeLanguage saves the new choice before loading, so the
 * next Awake restores it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TextManager : MonoBehaviour
{
	/// <summary>
	/// This must equal both the number of OmNomLanguages values and the number of string-table
	/// fields, because the enum value indexes the array built in LoadCurrentLanguage.
	/// </summary>
	public const int LANGUAGE_COUNT = 11;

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

    private static OmNomLanguages currentLanguage;
	
	private void Awake()
	{
		if (PlayerPrefs.HasKey(StringKeys.SYS_LANGUAGE))
		{
			// The stored int is cast without a check, so a value outside 0 to 10 fails when it
			// indexes the table array.
			currentLanguage = (OmNomLanguages)PlayerPrefs.GetInt(StringKeys.SYS_LANGUAGE);
			LoadCurrentLanguage();
		}
		else
			LoadDefaultLanguage();
	}

    private void LoadDefaultLanguage()
    {
        currentLanguage = OmNomLanguages.English;
        LoadCurrentLanguage();
    }
    
    public void ChangeLanguage(OmNomLanguages _language)
    {
        currentLanguage = _language;
        PlayerPrefs.SetInt(StringKeys.SYS_LANGUAGE, (int)_language);
        LoadCurrentLanguage();
    }

	/// <summary>
	/// GoodDog has Latin letters only; the other scripts take SegoePrint.
	/// </summary>
	private void CheckAndChangeFont(OmNomLanguages _language)
	{
		switch (_language)
		{
			case OmNomLanguages.Russian:
			case OmNomLanguages.Chinese:
			case OmNomLanguages.Japanese:
			case OmNomLanguages.Korean:
				Skinner.LoadFont(SkinFonts.SegoePrint);
				break;
			default:
				Skinner.LoadFont(SkinFonts.GoodDog);
				break;
		}
	}
    
    private void LoadCurrentLanguage()
    {
        TextAsset[] tables = new TextAsset[LANGUAGE_COUNT] { englishStrings, russianStrings, chineseStrings, dutchStrings,
            frenchStrings, germanStrings, italianStrings, japaneseStrings, koreanStrings, portugueseStrings, spanishStrings };
        LoadStrings(tables[(int)currentLanguage]);
        // Skinner.LoadFont reads Skinner's static instance and skin, so Skinner's Awake must run
        // before this component's Awake reaches this line.
        CheckAndChangeFont(currentLanguage);
        ChangeLanguageInObjc();
    }

    public static void ChangeLanguageInObjc()
    {
        NativeLibs._ChangeLanguage(currentLanguage.ToString());
    }
    
    /// <summary>
    /// One KEY=text pair a line; blank lines are skipped.
    /// </summary>
    private void LoadStrings(TextAsset textAsset)
    {
        textTable = new Hashtable();
        foreach (string line in textAsset.text.Split('\n'))
        {
            string entry = line.Trim();
            if (entry.Length == 0)
                continue;
            // Only the first equals sign splits the line, so the text may contain more of them. A
            // line "TOTAL = 5" gives the key "TOTAL " with its trailing space, and a line with no
            // equals sign makes Substring throw. Trim also strips the carriage return of CRLF
            // files, and a repeated key keeps its last value.
            int separator = entry.IndexOf('=');
            textTable[entry.Substring(0, separator)] = entry.Substring(separator + 1);
        }
    }
}

/// <summary>
/// The game's languages, in the order of TextManager's string tables.
/// </summary>
public enum OmNomLanguages
{
    English, Russian, Chinese, Dutch, French, German, Italian, Japanese, Korean, Portuguese, Spanish
}
