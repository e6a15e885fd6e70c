/*
 * Checks that GameLoader's Start picks one loading animation by device priority, activates it,
 * destroys the other assigned ones and starts loading the main menu.
 */
using UnityEngine;
using Xunit;

public class GameLoaderTests : EngineTest
{
    /// <summary>
    /// The device name must match a public field "&lt;device&gt;AnimObject". Otherwise GetField
    /// returns null and SetValue throws.
    /// </summary>
    private static GameObject AnimObject(GameLoader _loader, string _device)
    {
        GameObject animObject = new GameObject(_device);
        // The object starts inactive, so it can only become active through the loader's choice.
        animObject.active = false;
        typeof(GameLoader).GetField(_device + "AnimObject").SetValue(_loader, animObject);
        return animObject;
    }

    [Fact]
    public void StartShowsTheAnimationByPriorityDestroysTheOthersAndLoadsTheMenu()
    {
        GameLoader loader = new GameObject("GameLoader").AddComponent<GameLoader>();
        GameObject iPad2 = AnimObject(loader, "iPad2");
        GameObject iPad3 = AnimObject(loader, "iPad3");
        GameObject iPhone5 = AnimObject(loader, "iPhone5");

        Engine.Frame();

        // iPad3 is expected to win over both iPad2 and iPhone5.
        Assert.True(iPad3.active);
        Assert.DoesNotContain(iPad2, Engine.objects);
        Assert.DoesNotContain(iPhone5, Engine.objects);
        Assert.Equal("MainMenuScene", Application.loadingLevel);
    }

    [Fact]
    public void WithoutAnIPadTheNewestIPhoneWins()
    {
        GameLoader loader = new GameObject("GameLoader").AddComponent<GameLoader>();
        GameObject iPhone3 = AnimObject(loader, "iPhone3");
        GameObject iPhone4 = AnimObject(loader, "iPhone4");

        Engine.Frame();

        // With only iPhones assigned, iPhone4 is expected to win over iPhone3.
        Assert.True(iPhone4.active);
        Assert.DoesNotContain(iPhone3, Engine.objects);
    }
}
