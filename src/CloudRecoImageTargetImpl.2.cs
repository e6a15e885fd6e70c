using UnityEngine;

/// <summary>
/// An image target from cloud recognition that also exposes the Trackable contract.
/// </summary>
public class CloudRecoImageTargetImpl : TrackableImpl, ImageTarget, Trackable	{
	//--------------------------------------------------------------------------
	#region PUBLIC_MEMBER_FUNCTIONS
	public void SetSize(Vector2 size)	{}
	#endregion PUBLIC_MEMBER_FUNCTIONS
}
