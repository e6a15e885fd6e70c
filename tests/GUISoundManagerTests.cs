/*
 * Drives GUISoundManager through Start, switching music on, a button sound, and pause and resume,
 * and checks the AudioSource it shares its object with. The music loops muted until switched on,
 * and a resume brings back the clip and position held at the pause.
 */
using UnityEngine;
using Xunit;

public class GUISoundManagerTests : EngineTest
{
    private readonly AudioClip music = new AudioClip { name = "music" };
    private readonly AudioClip button = new AudioClip { name = "button" };
    private readonly AudioSource source;
    private readonly GUISoundManager sound;

    public GUISoundManagerTests()
    {
        // Engine.Reset leaves these private statics alone, so each test sets them as a fresh run
        // of the game would find them.
        SetStatic(typeof(GUISoundManager), "isAudioEnabled", false);
        SetStatic(typeof(GUISoundManager), "canMusicPlay", false);
        GameObject gameObject = new GameObject("AudioSource");
        source = gameObject.AddComponent<AudioSource>();
        sound = gameObject.AddComponent<GUISoundManager>();
        sound.menuMusic = music;
        sound.buttonAudio = button;
        // Awake already ran in AddComponent because the object is active; this frame sends Start,
        // which the first asserts expect to have started the music.
        Engine.Frame();
    }

    [Fact]
    public void TheMusicStartsLoopingOnceMutedUntilSwitchedOnAndTheButtonReplacesIt()
    {
        Assert.Same(music, source.clip);
        Assert.True(source.loop);
        Assert.True(source.isPlaying);
        Assert.True(source.mute);

        // A second manager started while the first one plays is expected to leave its own source
        // silent.
        GameObject second = new GameObject("Menu");
        AudioSource secondSource = second.AddComponent<AudioSource>();
        second.AddComponent<GUISoundManager>().menuMusic = music;
        Engine.Frame();
        Assert.False(secondSource.isPlaying);

        sound.TurnOnMusic();
        Assert.False(source.mute);

        sound.PlayButtonAudio();
        Assert.Same(button, source.clip);
        Assert.False(source.loop);
    }

    [Fact]
    public void AResumePlaysOnFromThePauseAndKeepsTheMusicOffUnlessStoppedOnPurpose()
    {
        // After the resume, the clip swapped to button and time zeroed are expected back at music
        // and 12.
        source.time = 12;
        Engine.ApplicationPause(true);
        Assert.True(source.mute);

        source.clip = button;
        source.time = 0;
        Engine.ApplicationPause(false);
        Assert.Same(music, source.clip);
        Assert.Equal(12, source.time);
        Assert.True(source.isPlaying);
        Assert.True(source.mute);

        // After StopMusic, a pause followed by a resume must not start playback again.
        sound.StopMusic();
        Engine.ApplicationPause(true);
        Engine.ApplicationPause(false);
        Assert.False(source.isPlaying);
    }
}
