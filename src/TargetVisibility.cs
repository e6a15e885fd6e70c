/*
 * Registers itself in Start with the TrackableBehaviour on the same object. On every status change
 * it shows or hides the renderer and broadcasts OnTrackingFound or OnTrackingLost, with a null
 * value, through the NotificationManager.
 */
using UnityEngine;

public class TargetVisibility : MonoBehaviour, ITrackableEventHandler 
{
    private TrackableBehaviour mTrackableBehaviour;
    public NotificationManager notificationManager;
    public Renderer omNomRenderer;

    private void Start()
    {
        mTrackableBehaviour = GetComponent<TrackableBehaviour>();
        mTrackableBehaviour.RegisterTrackableEventHandler(this);
    }

    public void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
    {
        // Only DETECTED and TRACKED count as found; every other status, whatever the previous one
        // was, hides the renderer and reports lost.
        if (newStatus == TrackableBehaviour.Status.DETECTED || newStatus == TrackableBehaviour.Status.TRACKED)
            OnTrackingFound();
        else
            OnTrackingLost();
    }
    
    private void OnTrackingFound() 
    {
        omNomRenderer.enabled = true;
        notificationManager.SendMessageToListeners("OnTrackingFound", null);
    }
    
    private void OnTrackingLost()
    {
        omNomRenderer.enabled = false;
        notificationManager.SendMessageToListeners("OnTrackingLost", null);
    }
}
