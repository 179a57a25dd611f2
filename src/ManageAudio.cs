/*
 * Plays short sound effects through one shared AudioSource. Each Play method checks whether that
 * source is enabled, swaps in its clip and starts it, so a new effect cuts off whichever effect
 * was still playing. Whether the source is enabled comes from the saved "audio" preference at
 * Start.
 */
using UnityEngine;
using UnityEngine.Events;

public class ManageAudio : MonoBehaviour
{
    //music source for background music, not going to use it yet, out of ideas
    //sound source for alert sounds when any user action happens
    public AudioSource g_soundSource;
    public AudioSource g_musicSource;
    public AudioClip g_correctAnswer;
    public AudioClip g_wrongAnswer;
    public AudioClip g_buttonClick;
    public AudioClip g_pop;
    public AudioClip g_levelComplete;
    /// <summary>
    /// The default length is three, but the inspector can change it, and PlaySwipeSound picks by
    /// g_swipe.Length, so the clip count can grow.
    /// </summary>
    public AudioClip[] g_swipe = new AudioClip[3];
    public AudioClip g_tickTockClip;
    public AudioClip g_pillarComplete;

    /// <summary>
    /// PlayerPrefs.GetInt returns 0 for a missing key, so sound stays off until the preference
    /// holds a non-zero value. Any non-zero value enables it.
    /// </summary>
    void Start()
    {
        g_soundSource.enabled = (PlayerPrefs.GetInt("audio") == 0) ? false : true;
    }

    public void PlayTickTockSound()
    {
        // A disabled AudioSource does not play, and checking first also leaves its current clip
        // untouched while muted.
        if (g_soundSource.enabled)
        {
            g_soundSource.clip = g_tickTockClip;
            g_soundSource.Play();
        }
    }
    public void PlayPopSound()
    {
        if (g_soundSource.enabled)
        {
            g_soundSource.clip = g_pop;
            g_soundSource.Play();
        }
    }
    public void PlayCorrectSound()
    {
        if (g_soundSource.enabled)
        {
            g_soundSource.clip = g_correctAnswer;
            g_soundSource.Play();
        }
    }
    public void PlayClickSound()
    {
        if (g_soundSource.enabled)
        {
            g_soundSource.clip = g_buttonClick;
            g_soundSource.Play();
        }
    }
    public void PlayWrongSound()
    {
        if (g_soundSource.enabled)
        {
            g_soundSource.clip = g_wrongAnswer;
            g_soundSource.Play();
        }
    }

    public void PlaySwipeSound()
    {
        if (g_soundSource.enabled)
        {
            // The int overload of Random.Range excludes the upper bound, so any of the swipe clips
            // can be picked.
            g_soundSource.clip = g_swipe[Random.Range(0, g_swipe.Length)];
            g_soundSource.Play();
        }
    }

    public void PlayLevelWinSound()
    {
        if (g_soundSource.enabled)
        {
            g_soundSource.clip = g_levelComplete;
            g_soundSource.Play();
        }
    }

    public void PlayPillarCompleteSound()
    {
        if (g_soundSource.enabled)
        {
            g_soundSource.clip = g_pillarComplete;
            g_soundSource.Play();
        }
    }
}
