/*
 * Defers a screen change: SwitchScreen stores the screens and a pending flag in static fields, and
 * OnGUI later deactivates the old screen and, when a target was given, activates the target.
 */
using UnityEngine;

public class ScreenSwitcher : MonoBehaviour
{
    private static bool isOneScreen;
    private static GameObject fromScreen;
    private static GameObject toScreen;
    private static bool needSwitch;
    private float waitingFrames;
    private float waitFrames = 2;

    public static void SwitchScreen(GameObject _fromScreen, GameObject _toScreen)
    {
        fromScreen = _fromScreen;
        toScreen = _toScreen;
        isOneScreen = false;
        needSwitch = true;
    }
    
    public static void SwitchScreen(GameObject _fromScreen)
    {
        fromScreen = _fromScreen;
        toScreen = null;
        isOneScreen = true;
        needSwitch = true;
    }
    
    private void OnGUI()
    {
        if (!needSwitch)
            return;

        // This counts OnGUI calls, which can come several times per frame, so with waitFrames at 2
        // the switch happens on the second call after the request. A new request made before then
        // replaces the screens but keeps the count.
        waitingFrames++;
        if (waitingFrames >= waitFrames)
        {
            fromScreen.active = false;
            if (!isOneScreen)
                toScreen.active = true;

            needSwitch = false;
            waitingFrames = 0;
        }
    }
}
