/*
 * Keeps one music player across scene loads: the first instance claims the static field and
 * survives loads, later copies destroy themselves in Awake, and PlayMusic skips restarting a track
 * already playing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class musicscript : MonoBehaviour
{

    private static musicscript instance;
    public static musicscript Instance { get { return instance; } }

    AudioSource _audioSource;

    private void Awake()
    {
        if (instance != null && instance != this)
        {
            Destroy(gameObject);
            return;
        }

        instance = this;
        DontDestroyOnLoad(transform.gameObject);

        _audioSource = this.GetComponent<AudioSource>();
    }

    public void PlayMusic()
    {
        if (_audioSource.isPlaying) return;
        _audioSource.Play();
    }

    public void StopMusic()
    {
        _audioSource.Stop();
    }

}
