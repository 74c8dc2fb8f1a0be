/*
 * Plays the movie at path full screen through Handheld, then invokes onFinish. Play does nothing
 * when path is empty. canskip chooses between letting input cancel playback and hiding all
 * controls.
 */
using SLua;
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

[CustomLuaClass]
public class MoviePlayer : MonoBehaviour
{
    public MoviePlayer()
    {
    }

    public void Play(bool canskip = true)
    {
        if (!string.IsNullOrEmpty(this.path))
        {
            base.StartCoroutine(this.m_playmovie(canskip));
        }
    }

    private IEnumerator m_playmovie(bool canskip)
    {
        if (canskip)
        {
            Handheld.PlayFullScreenMovie(this.path, Color.black, FullScreenMovieControlMode.CancelOnInput);
        }
        else
        {
            Handheld.PlayFullScreenMovie(this.path, Color.black, FullScreenMovieControlMode.Hidden);
        }
        // onFinish fires two frame ends after the playback call returns; a null onFinish is
        // skipped.
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();
        if (this.onFinish != null)
        {
            this.onFinish.Invoke();
        }
        yield break;
    }

    public string path = string.Empty;

    public UnityEvent onFinish;
}
