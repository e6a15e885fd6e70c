/*
 * Plays menu music and sound effects through the single AudioSource on this object, with the
 * on/off state held in static fields that keep their values across scene loads. isAudioEnabled and
 * canMusicPlay start false, so the first Start mutes the source and starts the looping menu music,
 * and later Starts only reapply the mute. Pausing the app records the playback time and resuming
 * plays on from it, unless StopMusic paused the music.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    private static SoundManager instance = null;

    public AudioClip buttonAudio;
    public AudioClip cameraAudio;
    public AudioClip menuMusic;

    private static bool isAudioEnabled;
    private static bool canMusicPlay;
    private bool isMusicStopped = false;
    private float musicCurrentLength;

    private void Start()
    {
        instance = this;
        gameObject.GetComponent<AudioSource>().mute = !isAudioEnabled;

        if (!canMusicPlay)
        {
            gameObject.GetComponent<AudioSource>().clip = menuMusic;
            gameObject.GetComponent<AudioSource>().loop = true;
            PlayMusic();
            canMusicPlay = true;
        }
    }
    
    public static void SwitchAudio()
    {
        isAudioEnabled = !isAudioEnabled;
        instance.gameObject.GetComponent<AudioSource>().mute = !isAudioEnabled;
    }
    
    public void PlayAudioOneShot(AudioClip _audio)
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(_audio);
    }
    
    /// <summary>
    /// Music and effects share one AudioSource, so Stop also halts the menu music. isMusicStopped
    /// stays false, so a later app resume restarts the music.
    /// </summary>
    public void PlayAudioStopOthers(AudioClip _audio)
    {
        gameObject.GetComponent<AudioSource>().Stop();
        gameObject.GetComponent<AudioSource>().PlayOneShot(_audio);
    }

    public static void PlayButtonAudioStatic()
    {
        instance.PlayButtonAudio();
    }
    
    public void PlayButtonAudio()
    {
        PlayAudioOneShot(buttonAudio);
    }

    public void PlayCameraAudio()
    {
        PlayAudioOneShot(cameraAudio);
    }

    public void PlayMusic()
    {
        gameObject.GetComponent<AudioSource>().Play();
        isMusicStopped = false;
    }
    
    public void StopMusic()
    {
        musicCurrentLength = gameObject.GetComponent<AudioSource>().time;
        gameObject.GetComponent<AudioSource>().Pause();
        isMusicStopped = true;
    }
    
    /// <summary>
    /// Mute applies to the whole source, so this also silences or restores the effects, and it
    /// writes the same static flag that SwitchAudio toggles.
    /// </summary>
    public void TurnOnMusic()
    {
        gameObject.GetComponent<AudioSource>().mute = false;
        isAudioEnabled = true;
    }
    
    public void TurnOffMusic()
    {
        gameObject.GetComponent<AudioSource>().mute = true;
        isAudioEnabled = false;
    }
    
    void OnApplicationPause (bool _isPaused)
    {
        // Skipped when StopMusic paused the music on purpose; a pause keeps the position, a resume plays on from it.
        if (isMusicStopped)
            return;

        if (_isPaused)
        {
            musicCurrentLength = gameObject.GetComponent<AudioSource>().time;
        }
        else
        {
            gameObject.GetComponent<AudioSource>().clip = menuMusic;
            gameObject.GetComponent<AudioSource>().mute = !isAudioEnabled;
            // The time is set after the clip is reassigned: music that paused at 37.5 s resumes at
            // 37.5 s and not from the start.
            gameObject.GetComponent<AudioSource>().time = musicCurrentLength;
            PlayMusic();
        }
    }
}
