using UnityEngine;
using System.Collections;

public class TouchFlickListener : MonoBehaviour
{
    /// <summary>
    /// Flicks slower than this minimum speed are not counted.
    /// </summary>
    private const float MIN_SPEED = 1.0F;
    
    /// <summary>
    /// A touch held longer than this, in seconds, is not treated as a flick.
    /// </summary>
    public float maxFlickTime = 0.5F;
    private float touchStartMovingTime = 0.0F;
    
    /// <summary>
    /// Starts rejecting touches until a mode is set.
    /// </summary>
    private TouchModes touchMode = TouchModes.TM_REJECT;
    
    private bool isTouchBegan = false;
    private bool isTouchMoved = false;
    private bool isTouchEnded = false;
    
    private float touchDistance = 0.0F;
    private float touchDeltaTime = 0.0F;
    
    private float startFingerX = 0.0F;
    private float startFingerY = 0.0F;
    
    private float endFingerX = 0.0F;
    private float endFingerY = 0.0F;
    
    /// <summary>
    /// Per-move samples of speed, distance and time, kept together so the same index describes one
    /// sample.
    /// </summary>
    private ArrayList speedArray = new ArrayList();
    private ArrayList distArray = new ArrayList();
    private ArrayList timeArray = new ArrayList();
    
    private float touchBeganTime = 0.0F;
    
    /// <summary>
    /// Result of the last flick, read by the shooting code.
    /// </summary>
    public float TouchStrength = 0.0F;

    private bool isTweakerAccept = false;

    private void Start()
    {
    }

    private void Update()
    {
    }

    public void Reset()
    {
    }

    private void EndTouch(Touch touch)
    {
    }
    
    private void SaveTouchInfo(Touch touch)
    {
    }
    
    public void ChangeTouchMode(TouchModes _touchMode)
    {
    }
}

public enum TouchModes { TM_REJECT, TM_ACCEPT }
