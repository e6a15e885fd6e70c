using UnityEngine;

/// <summary>
/// Receives Vuforia tracking state changes for the marker and turns them into found and lost
/// events.
/// </summary>
public class TargetVisibility : MonoBehaviour, ITrackableEventHandler 
{
    private TrackableBehaviour mTrackableBehaviour;
    public NotificationManager notificationManager;
    /// <summary>
    /// The character renderer, shown or hidden as the marker is found or lost.
    /// </summary>
    public Renderer omNomRenderer;

    private void Start()
    {
    }

    public void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
    {
    }
    
    private void OnTrackingFound() 
    {
    }
    
    private void OnTrackingLost()
    {
    }
}
