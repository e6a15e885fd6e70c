using UnityEngine;

/// <summary>
/// Implementation of cloud image target class.
/// This class is a part of the cloud recognition feature.
/// </summary>
public class CloudRecoImageTargetImpl : TrackableImpl, ImageTarget, Trackable
{
    private Vector2 mSize;

    #region PUBLIC_METHODS
    /// <summary>
    /// Set new size of the cloud image target
    /// </summary>
    /// <param name="size">New image target size</ param>
    public void SetSize(Vector2 size)
    {
        mSize = size;
    }
    #endregion // PUBLIC_METHODS

}
