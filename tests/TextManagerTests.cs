/*
 * Tests TextManager, which loads a string table for each language from text assets and works with
 * a Skinner on the same object to pick the GUI font. Languages builds a fresh manager on each
 * call, with every language's table loaded from the Strings folder beside the test binaries, and
 * Text reads the private table by reflection. The tests cover changing language, which saves the
 * choice in PlayerPrefs, sets the font and makes one native call. They also cover the language
 * chosen on wake-up, and check that each table has a value for each key.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class TextManagerTests : EngineTest
{
    private readonly Font goodDog = new Font { name = "GoodDog" };
    private readonly Font segoePrint = new Font { name = "SegoePrint" };
    private Skinner skinner;

    /// <summary>
    /// The string tables and fonts are set as the inspector would, before Awake.
    /// </summary>
    private TextManager Languages()
    {
        GameObject gameObject = new GameObject("Languages");
        // The object is kept inactive so the fonts and tables are in place before Awake runs on
        // activation.
        gameObject.active = false;
        skinner = gameObject.AddComponent<Skinner>();
        skinner.goodDog = goodDog;
        skinner.segoePrint = segoePrint;
        TextManager texts = gameObject.AddComponent<TextManager>();
        // Each enum value names both a field and a file; for example, Russian sets russianStrings
        // from Strings/Russian.txt.
        foreach (OmNomLanguages language in Enum.GetValues(typeof(OmNomLanguages)))
            typeof(TextManager).GetField(language.ToString().ToLower() + "Strings").SetValue(texts,
                new TextAsset(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Strings", language + ".txt"))));
        gameObject.active = true;
        return texts;
    }

    private static string Text(TextManager _texts, string _key)
    {
        // The table is read through the non-generic IDictionary, so the test does not depend on
        // its generic types.
        return (string)((IDictionary)GetPrivate(_texts, "textTable"))[_key];
    }

    [Fact]
    public void ChangingToRussianLoadsItsTableSavesItAndSwitchesTheFont()
    {
        TextManager texts = Languages();

        string[] native = NativeCalls(() => texts.ChangeLanguage(OmNomLanguages.Russian));

        Assert.Equal("Да", Text(texts, StringKeys.YES));
        Assert.Equal((int)OmNomLanguages.Russian, PlayerPrefs.GetInt(StringKeys.SYS_LANGUAGE));
        Assert.Same(segoePrint, GetPrivate(skinner, "currentFont"));
        Assert.Same(segoePrint, ((GUISkin)GetPrivate(skinner, "skin")).font);
        Assert.Equal(new[] { "ChangeLanguage Russian" }, native);

        texts.ChangeLanguage(OmNomLanguages.French);
        // French goes back to GoodDog, so the font follows the language and is not left on the
        // last choice.
        Assert.Same(goodDog, ((GUISkin)GetPrivate(skinner, "skin")).font);
    }

    [Fact]
    public void AwakeLoadsTheSavedLanguageElseEnglish()
    {
        // Each Languages call wakes a new manager, which reads the saved language; before anything
        // is saved, the first manager gives English.
        Assert.Equal("Yes", Text(Languages(), StringKeys.YES));

        PlayerPrefs.SetInt(StringKeys.SYS_LANGUAGE, (int)OmNomLanguages.German);
        Assert.Equal("Ja", Text(Languages(), StringKeys.YES));
    }

    [Fact]
    public void EveryTableHoldsEveryKey()
    {
        // Only literal constants whose value is all upper case count as keys; other constants are
        // left out.
        string[] keys = typeof(StringKeys).GetFields().Where(f => f.IsLiteral).Select(f => (string)f.GetValue(null)).Where(k => k == k.ToUpper()).ToArray();
        TextManager texts = Languages();
        foreach (OmNomLanguages language in Enum.GetValues(typeof(OmNomLanguages)))
        {
            texts.ChangeLanguage(language);
            // The failure message names the language and the key, so a gap can be found in the
            // right file.
            Assert.All(keys, key => Assert.False(string.IsNullOrEmpty(Text(texts, key)), language + " " + key));
        }
    }
}
