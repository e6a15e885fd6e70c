/*
 * Provides load and unload hooks grouped by scene: public pairs for the main scene and the game
 * scene, and private hooks named for the screens in each. No method has any statements, so a call
 * changes no state and every order of calls has the same outcome.
 */
using UnityEngine;

public class StylesLoader : MonoBehaviour
{
    public static void LoadMainScene()
    {
    }
    
    public static void UnloadMainScene()
    {
    }

    private static void LoadMainScreen()
    {
    }
    
    private static void LoadSettingScreen()
    {
    }
    
    private static void LoadAboutScreen()
    {
    }
    
    private static void LoadResetScreen()
    {
    }
    
    private static void UnloadMainScreen()
    {
    }
    
    private static void UnloadSettingScreen()
    {
    }
    
    private static void UnloadAboutScreen()
    {
    }
    
    private static void UnloadResetScreen()
    {
    }

    /// <summary>
    /// Both public pairs are static, so they run without a StylesLoader component in the scene.
    /// </summary>
    public static void LoadGameScene()
    {
    }

    public static void UnloadGameScene()
    {
    }
    
    private static void LoadGameOverScreen()
    {
    }
    
    private static void LoadGamePlayScreen()
    {
    }
    
    private static void LoadMarkerScreen()
    {
    }
    
    private static void LoadSearchScreen()
    {
    }
    
    private static void LoadShowMarkerScreen()
    {
    }
    
    private static void LoadTutorialScreen()
    {
    }

    private static void UnloadGameOverScreen()
    {
	}
    
    private static void UnloadGamePlayScreen()
    {
    }
    
    private static void UnloadMarkerScreen()
    {
    }
    
    private static void UnloadSearchScreen()
    {
    }
    
    private static void UnloadShowMarkerScreen()
    {
    }
    
    private static void UnloadTutorialScreen()
    {
    }
}
