/*
 * Collects string constants used as lookup keys: upper-case text keys whose value repeats the
 * name, and CamelCase keys for stored settings, counters and flags. Because they are const, each
 * value is copied into the calling code at compile time, so a changed value reaches callers only
 * when they are rebuilt.
 */
using UnityEngine;

public class StringKeys : Object
{
    /// <summary>
    /// These have the form of the KEY part of the KEY=text lines that TextManager.LoadStrings
    /// reads. A lookup in that Hashtable matches only a table key with exactly the same characters
    /// and case.
    /// </summary>
    public const string GET_IMAGE               = "GET_IMAGE";
    public const string MARKER_LABEL            = "MARKER_LABEL";
    public const string SHOW                    = "SHOW";
    public const string PRINT                   = "PRINT";
    public const string DOWNLOAD                = "DOWNLOAD";
    public const string SEARCH_TARGET_LABEL     = "SEARCH_TARGET_LABEL";
    public const string TOTAL                   = "TOTAL";
    public const string BEST                    = "BEST";
    public const string BONUS_POINTS            = "BONUS_POINTS";
    public const string ABOUT_TITLE             = "ABOUT_TITLE";
    public const string ABOUT_VERSION           = "ABOUT_VERSION";
    public const string ABOUT_TEXT1             = "ABOUT_TEXT1";
    public const string ABOUT_TEXT2             = "ABOUT_TEXT2";
    public const string ABOUT_TEXT3             = "ABOUT_TEXT3";
    public const string PRIVACY_POLICY          = "PRIVACY_POLICY";
    public const string TERMS_OF_USE            = "TERMS_OF_USE";
    public const string RESET_QUESTION          = "RESET_QUESTION";
    public const string HOLD_YES                = "HOLD_YES";
    public const string YES                     = "YES";
    public const string NO                      = "NO";
    public const string OK                      = "OK";

    public const string LANGUAGE                = "LANGUAGE";
    public const string ABOUT                   = "ABOUT";
    public const string RESET_GAME              = "RESET_GAME";

    /// <summary>
    /// Several tutorial keys are abbreviated, and the abbreviation is the key itself, so any table
    /// line meant for them must use the same spelling.
    /// </summary>
    public const string TUTOR_TITLE             = "TUTOR_TITLE";
    public const string TUTOR_GETIMG            = "TUTOR_GETIMG";
    public const string TUTOR_OR                = "TUTOR_OR";
    public const string TUTOR_HAVE_MARKER       = "TUTOR_HAVE_MARKER";
    public const string TUTOR_ON_IPA            = "TUTOR_ON_IPA";
    public const string TUTOR_GOT_PRINTER       = "TUTOR_GOT_PRINTER";
    public const string TUTOR_DWNLD_ANOTHER_DEV = "TUTOR_DWNLD_ANOTHER_DEV";
    public const string TUTOR_USE_PIC           = "TUTOR_USE_PIC";
    public const string TUTOR_DOP               = "TUTOR_DOP";
    public const string TUTOR_DP                = "TUTOR_DP";
    public const string TUTOR_WELCOME           = "TUTOR_WELCOME";

    public const string POINT_TO_MARKER         = "POINT_TO_MARKER";

    public const string DOWNLOAD_DIALOG         = "DOWNLOAD_DIALOG";
    public const string DOWNLOAD_DIALOG_ERROR   = "DOWNLOAD_DIALOG_ERROR";
    public const string PHOTO_SAVED             = "PHOTO_SAVED";
    public const string NO_INTERNET             = "NO_INTERNET";

    /// <summary>
    /// From here on the values differ from the constant names, so renaming a constant leaves its
    /// string unchanged, while editing the string changes the key itself. SYS_LANGUAGE is the
    /// PlayerPrefs key under which TextManager saves the language index; if its value changes,
    /// earlier saves go unread and TextManager falls back to English.
    /// </summary>
    public const string PROGRAM_START_KEY        = "ProgramStartKey";
    public const string BEST_SCORE               = "BestScore";
    public const string IS_SOUND                 = "IsSound";
    public const string IS_MUSIC                 = "IsMusic";
    public const string SYS_LANGUAGE             = "Language";
    public const string TIMES_PLAYED             = "TimesPlayed";

    public const string HIT_COUNT                = "HitCount";
    public const string BOOST_COUNT              = "BoostCount";
    public const string SUPER_HIT_COUNT          = "SuperHitCount";
    public const string FLICK_COUNT              = "FlickCount";

    public const string IS_QUICK_SNACK           = "IsQuickSnack";
    public const string IS_GOOD_LUNCH            = "IsGoodLunch";
    public const string IS_SWEET_JACKPOT         = "IsSweetJackpot";
    public const string IS_TUMMY_TEASER          = "IsTummyTeaser";
    public const string IS_SKILLED_SNIPER        = "IsSkilledSniper";
    public const string IS_MASTER_SNIPER         = "IsMasterSniper";
    public const string IS_FEEDING_PATTERN       = "IsFeedingPattern";
    public const string IS_SWEET_JACKPOT2        = "IsSweetJackpot2";
    public const string MARKSMAN                 = "Marksman";
}
