using UnityEngine;
using Xunit;

public class TouchFlickListenerTests : EngineTest
{
    private readonly TouchFlickListener listener;

    public TouchFlickListenerTests()
    {
        Screen.height = 640;
        listener = new GameObject("Touch").AddComponent<TouchFlickListener>();
        Engine.Frame();
        listener.ChangeTouchMode(TouchModes.TM_ACCEPT);
    }

    private static Touch At(TouchPhase _phase, float _moved = 0)
    {
        return new Touch { phase = _phase, deltaPosition = new Vector2(0, _moved), deltaTime = Engine.FRAME_TIME };
    }

    /// <summary>
    /// A touch that begins, moves by each distance in a frame of its own, and ends.
    /// </summary>
    private void Swipe(params float[] _moves)
    {
        Engine.Frame(At(TouchPhase.Began));
        foreach (float moved in _moves)
            Engine.Frame(At(TouchPhase.Moved, moved));
        Engine.Frame(At(TouchPhase.Ended));
    }

    [Fact]
    public void AQuickSwipeGivesAStrengthFromItsSpeed()
    {
        // 384 of 640 pixels is 0.6 of the screen's height, in the 0.3 s from Began to Ended.
        Swipe(192, 192);

        Assert.Equal(2.0F, listener.TouchStrength, 3);
    }

    [Fact]
    public void ASlowSwipeALongHoldAndARejectedTouchGiveNone()
    {
        Swipe(32, 32);
        Assert.Equal(0, listener.TouchStrength);

        Swipe(640, 640, 640, 640, 640, 640);
        Assert.Equal(0, listener.TouchStrength);

        listener.ChangeTouchMode(TouchModes.TM_REJECT);
        Swipe(192, 192);
        Assert.Equal(0, listener.TouchStrength);
    }
}
