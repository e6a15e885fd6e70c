using UnityEngine;

/// <summary>
/// Debug output on numbered channels.
/// </summary>
public class DebugEditor : Object
{
    public static void Log(int _channel, string _message)
    {
        Debug.Log("[" + _channel + "] " + _message);
    }
}
