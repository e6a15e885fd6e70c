/*
 * Plays looping menu music and one-shot button clicks through the single AudioSource on its
 * GameObject, with the mute choice held in a static flag that every instance shares. Start applies
 * that flag, and only the first instance started loads and plays the menu music. StopMusic pauses
 * the music and marks it stopped, which makes the application pause handler leave playback alone.
 */
using UnityEngine;

public class GUISoundManager:MonoBehaviour
{

	public AudioClip buttonAudio;		
	public AudioClip menuMusic;
	/// <summary>
	/// Starts false, so the source stays muted until SwitchAudio or TurnOnMusic sets it.
	/// </summary>
	static bool isAudioEnabled;

	bool isMusicStopped = false;
	float musicCurrentLength = 0f;
	/// <summary>
	/// Static, so once the first Start sets it, later instances neither load nor play the menu
	/// music.
	/// </summary>
	static bool canMusicPlay = false;

	void Start ()
	{
		if(isAudioEnabled)
			gameObject.GetComponent<AudioSource> ().mute=false;
		else
			gameObject.GetComponent<AudioSource> ().mute=true;

		if(!canMusicPlay)
		{
		gameObject.GetComponent<AudioSource> ().clip = menuMusic;
		gameObject.GetComponent<AudioSource> ().loop = true;
		PlayMusic ();
		canMusicPlay = true;
		}
	}

	public static void SwitchAudio()
	{
		isAudioEnabled = !isAudioEnabled;
	}

	public void PlayButtonAudio ()
	{
		// The click shares the music's source, so the looping menu clip is replaced and not
		// restored here.
		gameObject.GetComponent<AudioSource> ().clip = buttonAudio;
		gameObject.GetComponent<AudioSource> ().loop = false;
		gameObject.GetComponent<AudioSource> ().Play ();
	}

	public void PlayMusic ()
	{
		gameObject.GetComponent<AudioSource> ().Play ();
		isMusicStopped = false;
	}

	public void StopMusic ()
	{
		musicCurrentLength = gameObject.GetComponent<AudioSource>().time;
		gameObject.GetComponent<AudioSource> ().Pause ();
		isMusicStopped = true;
	}

	public void TurnOnMusic ()
	{
		gameObject.GetComponent<AudioSource> ().mute = false;
		isAudioEnabled = true;
	}

	public void TurnOffMusic ()
	{
		gameObject.GetComponent<AudioSource> ().mute = true;
		isAudioEnabled = false;
	}

	void OnApplicationPause (bool _isPaused)
	{
		// Skipped when StopMusic paused the music on purpose; a pause keeps the position, a resume plays on from it.
		if(isMusicStopped==false)
		{
			if(_isPaused == true)
				musicCurrentLength = GameObject.Find  ("AudioSource").GetComponent<AudioSource> ().time;
			else
			{
				// The music clip is put back before playing, so a button clip left in the source
				// is not what resumes.
				GUISoundManager gsm = GameObject.Find  ("AudioSource").GetComponent<GUISoundManager> ();
				GameObject.Find  ("AudioSource").GetComponent<AudioSource> ().clip = gsm.menuMusic;
				// The player's choice to keep the music off stands.
				if(isAudioEnabled)
					GameObject.Find  ("AudioSource").GetComponent<GUISoundManager> ().TurnOnMusic ();
				// The position saved at the pause is set before PlayMusic so playback resumes there.
				GameObject.Find  ("AudioSource").GetComponent<AudioSource> ().time = musicCurrentLength;
				GameObject.Find  ("AudioSource").GetComponent<GUISoundManager> ().PlayMusic ();
			}
		}
	}
}
