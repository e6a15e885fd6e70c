using UnityEngine;

/// <summary>
/// Flags are static so settings and static callers share one audio state.
/// </summary>
public class SoundManager : MonoBehaviour
{
    private static SoundManager instance = null;

    public AudioClip buttonAudio;
    public AudioClip cameraAudio;
    public AudioClip menuMusic;

    private static bool isAudioEnabled;
    private static bool canMusicPlay;
    private bool isMusicStopped = false;
    /// <summary>
    /// Kept so music can pick up where it stopped rather than from the start.
    /// </summary>
    private float musicCurrentLength;

    private void Start()
    {
    }
    
    public static void SwitchAudio()
    {
    }
    
    public void PlayAudioOneShot(AudioClip _audio)
    {
    }
    
    public void PlayAudioStopOthers(AudioClip _audio)
    {
    }

    public static void PlayButtonAudioStatic()
    {
    }
    
    public void PlayButtonAudio()
    {
    }

    public void PlayCameraAudio()
    {
    }

    public void PlayMusic()
    {
    }
    
    public void StopMusic()
    {
    }
    
    public void TurnOnMusic()
    {
    }
    
    public void TurnOffMusic()
    {
    }
    
    /// <summary>
    /// Called by Unity when the app goes to background and returns.
    /// </summary>
    void OnApplicationPause (bool _isPaused)
    {
    }
}
