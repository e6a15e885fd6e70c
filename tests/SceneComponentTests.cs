/*
 * Tests scene components by building GameObjects in code, adding components and stepping the
 * engine with Engine.Frame, so that start-up and per-frame code runs before each assert. Listener
 * records the last message it got, which lets the notification and tracking tests check what was
 * delivered. Several components are driven through static methods after the test has dropped its
 * reference, so those statics must reach the instance created earlier in the same test. Notifier
 * builds a NotificationManager whose listener list is already in place when it wakes.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// A listener that keeps the messages that reach it.
/// </summary>
public class Listener : MonoBehaviour
{
    /// <summary>
    /// Holds only the last message; each call overwrites it, so the asserts see the most recent
    /// one.
    /// </summary>
    public string received;

    /// <summary>
    /// Concatenation prints a null argument as nothing, so 7 gives "OnTrackingFound 7" and null
    /// gives the name with a trailing space.
    /// </summary>
    private void OnTrackingFound(object _value) { received = "OnTrackingFound " + _value; }
    private void OnTrackingLost() { received = "OnTrackingLost"; }
}

public class SceneComponentTests : EngineTest
{
    private static NotificationManager Notifier(params GameObject[] _listeners)
    {
        GameObject gameObject = new GameObject("Notifications");
        // The object stays inactive while the component is added and its list is set, so the
        // manager's wake-up code sees the listeners once activation runs it.
        gameObject.active = false;
        NotificationManager notifier = gameObject.AddComponent<NotificationManager>();
        notifier.listeners = _listeners;
        gameObject.active = true;
        return notifier;
    }

    [Fact]
    public void EveryListenerGetsTheMessageAndOneWithoutAReceiverIsSkipped()
    {
        // Silent has no Listener and sits between the other two, so the second assert fails if a
        // missing receiver stops delivery to the rest.
        GameObject first = new GameObject("First"), second = new GameObject("Second"), silent = new GameObject("Silent");
        Listener firstListener = first.AddComponent<Listener>(), secondListener = second.AddComponent<Listener>();
        Notifier(first, silent, second);

        // The manager returned by Notifier is not kept; the static call must still reach its
        // listeners.
        NotificationManager.SSendMessageToListeners("OnTrackingFound", 7);

        Assert.Equal("OnTrackingFound 7", firstListener.received);
        Assert.Equal("OnTrackingFound 7", secondListener.received);
    }

    [Fact]
    public void TheSwitchWaitsItsFramesAndTheOneScreenFormOnlyHides()
    {
        // No reference is kept, so the test works only through the static SwitchScreen.
        new GameObject("Switcher").AddComponent<ScreenSwitcher>();
        GameObject menu = new GameObject("Menu"), settings = new GameObject("Settings");
        settings.active = false;

        ScreenSwitcher.SwitchScreen(menu, settings);
        // One frame in, the menu is still shown; the swap becomes visible only after the second
        // frame.
        Engine.Frame();
        Assert.True(menu.active);
        Engine.Frame();
        Assert.False(menu.active);
        Assert.True(settings.active);

        // With one argument, the screen is hidden after two frames and nothing else is shown, so
        // the menu stays off.
        ScreenSwitcher.SwitchScreen(settings);
        Engine.Frame();
        Engine.Frame();
        Assert.False(settings.active);
        Assert.False(menu.active);
    }

    [Fact]
    public void TheCameraBehaviourIsSwitchedOffAndOn()
    {
        GameObject camera = new GameObject("ARCamera");
        QCARBehaviour qcar = camera.AddComponent<QCARBehaviour>();
        camera.AddComponent<QualcommSwitcher>().qcarBehaviour = qcar;
        // A frame lets the switcher start up before its static methods are called.
        Engine.Frame();

        QualcommSwitcher.DisableQualcomm();
        Assert.False(qcar.enabled);
        QualcommSwitcher.EnableQualcomm();
        Assert.True(qcar.enabled);
    }

    [Fact]
    public void TrackingTheMarkerShowsTheCharacterAndTellsTheListenersLosingItHides()
    {
        GameObject listenerObject = new GameObject("Game");
        Listener listener = listenerObject.AddComponent<Listener>();
        GameObject marker = new GameObject("ImageTarget");
        TrackableBehaviour trackable = marker.AddComponent<TrackableBehaviour>();
        TargetVisibility visibility = marker.AddComponent<TargetVisibility>();
        visibility.notificationManager = Notifier(listenerObject);
        visibility.omNomRenderer = new GameObject("OmNom").AddComponent<Renderer>();
        // The renderer starts disabled, so the first assert proves that tracking turned it on.
        visibility.omNomRenderer.enabled = false;
        Engine.Frame();

        // TRACKED shows the character and relays OnTrackingFound; the trailing space shows that
        // the value passed prints as empty.
        trackable.OnTrackerUpdate(TrackableBehaviour.Status.TRACKED);
        Assert.True(visibility.omNomRenderer.enabled);
        Assert.Equal("OnTrackingFound ", listener.received);

        trackable.OnTrackerUpdate(TrackableBehaviour.Status.NOT_FOUND);
        Assert.False(visibility.omNomRenderer.enabled);
        Assert.Equal("OnTrackingLost", listener.received);
    }

    [Fact]
    public void ScoresLandOnTheSpotsInTurnAndARestartHidesTheParticle()
    {
        GameObject controllerObject = new GameObject("Particles");
        // Five child spots are placed along x at 0 to 4, in index order.
        for (int i = 0; i < 5; i++)
        {
            GameObject spot = new GameObject("Spot" + i);
            spot.transform.position = new Vector3(i, 0, 0);
            spot.transform.parent = controllerObject.transform;
        }
        ParticleController controller = controllerObject.AddComponent<ParticleController>();
        GameObject particle = controller.particleObject = new GameObject("Stars");
        Engine.Frame();
        // After the first frame, the particle starts hidden.
        Assert.False(particle.active);

        controller.ShowParticle(3);
        Assert.Equal(3, particle.transform.position.x);
        Assert.True(particle.active);
        // With five spots, a score of 6 lands on x 1, as if counting wraps past the last spot back
        // to index 1.
        controller.ShowParticle(6);
        Assert.Equal(1, particle.transform.position.x);

        // The restart arrives as a Unity message to the controller's object, not as a direct call.
        controllerObject.SendMessage("OnGameRestart", null, SendMessageOptions.DontRequireReceiver);
        Assert.False(particle.active);
    }
}
