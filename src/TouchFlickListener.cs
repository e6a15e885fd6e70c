/*
 * Detects a quick swipe on the first touch and exposes its speed in TouchStrength, which stays 0
 * until a release qualifies. Input is ignored while touchMode is TM_REJECT, its initial value, so
 * ChangeTouchMode(TM_ACCEPT) must be called first, and each Began phase clears the previous
 * result. Moved phases store per-step distances, and Ended sums them and divides by the time since
 * Began.
 */
using UnityEngine;
using System.Collections;

public class TouchFlickListener : MonoBehaviour
{
    private const float MIN_SPEED = 1.0F;
    
    public float maxFlickTime = 0.5F;
    private float touchStartMovingTime = 0.0F;
    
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
    
    private ArrayList speedArray = new ArrayList();
    private ArrayList distArray = new ArrayList();
    private ArrayList timeArray = new ArrayList();
    
    private float touchBeganTime = 0.0F;
    
    public float TouchStrength = 0.0F;

    private bool isTweakerAccept = false;

    private void Start()
    {
        Reset();
    }

    private void Update()
    {
        if (touchMode == TouchModes.TM_REJECT || Input.touchCount == 0)
            return;

        // Only the first touch is read; other fingers and the Stationary phase are ignored.
        Touch touch = Input.GetTouch(0);
        switch (touch.phase)
        {
            case TouchPhase.Began:
                Reset();
                isTouchBegan = true;
                startFingerX = touch.position.x;
                startFingerY = touch.position.y;
                touchBeganTime = Time.time;
                // Timing starts at touch-down, not at the first movement, so a pause before
                // swiping counts against maxFlickTime.
                touchStartMovingTime = Time.time;
                break;
            case TouchPhase.Moved:
                isTouchMoved = true;
                SaveTouchInfo(touch);
                break;
            case TouchPhase.Ended:
                EndTouch(touch);
                break;
            case TouchPhase.Canceled:
                Reset();
                break;
        }
    }

    public void Reset()
    {
        isTouchBegan = false;
        isTouchMoved = false;
        isTouchEnded = false;
        speedArray.Clear();
        distArray.Clear();
        timeArray.Clear();
        TouchStrength = 0.0F;
    }

    /// <summary>
    /// A flick took no longer than maxFlickTime and is at least MIN_SPEED fast; its speed is the
    /// TouchStrength.
    /// </summary>
    private void EndTouch(Touch touch)
    {
        endFingerX = touch.position.x;
        endFingerY = touch.position.y;
        touchDistance = 0.0F;
        foreach (float distance in distArray)
            touchDistance += distance;
        touchDeltaTime = Time.time - touchStartMovingTime;
        isTouchEnded = true;

        // For example, steps summing to 0.6 screen heights over 0.3 s give 2.0, which is accepted
        // since 0.3 ≤ 0.5 and 2.0 ≥ 1. A touch with no Moved phase gives distance 0 and speed 0,
        // so TouchStrength stays 0.
        float speed = touchDistance / touchDeltaTime;
        if (touchDeltaTime <= maxFlickTime && speed >= MIN_SPEED)
            TouchStrength = speed;
    }
    
    /// <summary>
    /// Distances are shares of the screen's height.
    /// </summary>
    private void SaveTouchInfo(Touch touch)
    {
        // This is pixels over screen height: a 192 px step on a 960 px tall screen gives 0.2.
        float distance = touch.deltaPosition.magnitude / Screen.height;
        distArray.Add(distance);
        timeArray.Add(touch.deltaTime);
        speedArray.Add(distance / touch.deltaTime);
    }
    
    public void ChangeTouchMode(TouchModes _touchMode)
    {
        touchMode = _touchMode;
        Reset();
    }
}

public enum TouchModes { TM_REJECT, TM_ACCEPT }
