/*
 * Broadcasts a named message with one value to every GameObject in listeners through SendMessage,
 * without error for objects that have no matching method. The static form goes through the
 * instance set by the most recent Awake, so it fails if no Awake has run yet.
 */
using UnityEngine;

public class NotificationManager : MonoBehaviour 
{
    private static NotificationManager instance;
    public GameObject[] listeners;

    private void Awake()
    {
        instance = this;
    }

    public void SendMessageToListeners(string message, object messageValue) 
    {
        foreach (GameObject listener in listeners)
            listener.SendMessage(message, messageValue, SendMessageOptions.DontRequireReceiver);
    }
    
    public static void SSendMessageToListeners(string message, object messageValue)
    {
        instance.SendMessageToListeners(message, messageValue);
    }	
}
