/*
 * Tests SoundManager together with an AudioSource on the same object, which it uses both for
 * looped menu music and for one-shot button and camera sounds. Each test starts from a new manager
 * with the static audio and music flags cleared, and one engine frame lets that manager start up.
 * The tests then check muting, one-shots, pause and resume, and that the music starts on only one
 * source.
 */
using UnityEngine;
using Xunit;

public class SoundManagerTests : EngineTest
{
    private readonly AudioClip music = new AudioClip { name = "music" };
    private readonly AudioClip button = new AudioClip { name = "button" };
    private readonly AudioClip camera = new AudioClip { name = "camera" };
    private readonly AudioSource source;
    private readonly SoundManager sound;

    public SoundManagerTests()
    {
        // xUnit builds a new instance for each test; resetting the statics here keeps one test's
        // audio switch and music state from leaking into the next.
        SetStatic(typeof(SoundManager), "isAudioEnabled", false);
        SetStatic(typeof(SoundManager), "canMusicPlay", false);
        GameObject gameObject = new GameObject("Sound");
        source = gameObject.AddComponent<AudioSource>();
        sound = gameObject.AddComponent<SoundManager>();
        sound.menuMusic = music;
        sound.buttonAudio = button;
        sound.cameraAudio = camera;
        // Start-up during this frame is what sets the music playing before any test body runs.
        Engine.Frame();
    }

    [Fact]
    public void TheMusicStartsOnceLoopingAndSwitchAudioMutesAndUnmutesIt()
    {
        Assert.Same(music, source.clip);
        Assert.True(source.loop);
        Assert.True(source.isPlaying);
        // Audio starts off because of the reset flag, so the music plays muted until SwitchAudio
        // is called.
        Assert.True(source.mute);

        SoundManager.SwitchAudio();
        Assert.False(source.mute);
        SoundManager.SwitchAudio();
        Assert.True(source.mute);

        GameObject second = new GameObject("Sound2");
        AudioSource secondSource = second.AddComponent<AudioSource>();
        second.AddComponent<SoundManager>().menuMusic = music;
        Engine.Frame();
        // A second manager leaves its own source silent, so the music starts only once across
        // managers.
        Assert.False(secondSource.isPlaying);
    }

    [Fact]
    public void ButtonAndCameraSoundsPlayOverTheMusicAndStopOthersReplacesIt()
    {
        SoundManager.PlayButtonAudioStatic();
        sound.PlayCameraAudio();
        Assert.Equal(new[] { button, camera }, source.oneShots);
        Assert.True(source.isPlaying);

        sound.PlayAudioStopOthers(camera);
        // Stopping the others halts the looped music, but the camera sound still plays as the
        // third one-shot.
        Assert.False(source.isPlaying);
        Assert.Same(camera, source.oneShots[2]);
    }

    [Fact]
    public void AResumePlaysOnFromThePauseAndKeepsTheMusicOffUnlessStoppedOnPurpose()
    {
        source.time = 12;
        Engine.ApplicationPause(true);
        Assert.True(source.mute);

        // The clip and time are changed while paused, so the asserts prove that resume restores
        // the music at 12 rather than keeping what the source holds.
        source.clip = button;
        source.time = 0;
        Engine.ApplicationPause(false);
        Assert.Same(music, source.clip);
        Assert.Equal(12, source.time);
        Assert.True(source.isPlaying);
        Assert.True(source.mute);

        // Once the music is stopped on purpose, a later resume must not restart it.
        sound.StopMusic();
        Engine.ApplicationPause(true);
        Engine.ApplicationPause(false);
        Assert.False(source.isPlaying);
    }
}
