// Stand-in for the AR SDK (QCAR). The camera and the tracker are not here: this holds only what the
// game's scripts use, and OnTrackerUpdate, through which a caller plays the tracker reporting a new
// status of a marker to the handlers registered with it.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The AR camera's behaviour, which the game switches on and off.
/// </summary>
public class QCARBehaviour : MonoBehaviour { }

public interface ITrackableEventHandler
{
    void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus);
}

public class TrackableBehaviour : MonoBehaviour
{
    public enum Status { UNKNOWN, NOT_FOUND, DETECTED, TRACKED }

    private Status status = Status.UNKNOWN;
    private readonly List<ITrackableEventHandler> handlers = new List<ITrackableEventHandler>();

    public void RegisterTrackableEventHandler(ITrackableEventHandler _handler)
    {
        handlers.Add(_handler);
    }

    public void OnTrackerUpdate(Status _newStatus)
    {
        Status previous = status;
        status = _newStatus;
        foreach (ITrackableEventHandler handler in handlers)
            handler.OnTrackableStateChanged(previous, _newStatus);
    }
}

public interface Trackable { }

public interface ImageTarget : Trackable { }

public class TrackableImpl { }
