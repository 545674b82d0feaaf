using UnityEngine;

// A sound of the game: a set of clips (one is picked at random), played looping or once,
// heard between minDistance and maxDistance, at a volume and pitch.
public class Sound
{
    public LoadedAudioClip[] clips;
    public bool loop;
    public float minDistance = 50;
    public float maxDistance = 70;
    public float volume = 1;
    public float pitch = 1;
    public float playedVolume;  // the volume that it was last played at

    AudioSource playing;

    public Sound(LoadedAudioClip[] source, bool isLoop = false, float min = 50, float max = 70, float volume = 1)
    {
        clips = source;
        loop = isLoop;
        minDistance = min;
        maxDistance = max;
        this.volume = volume;
    }

    public Sound(LoadedAudioClip[] clips, float volume, float pitch = 1) : this(clips, false, 50, 70, volume)
    {
        this.pitch = pitch;
    }

    // The audio source that plays this sound.
    public AudioSource source
    {
        get
        {
            if (!playing) playing = new GameObject("Sound").AddComponent<AudioSource>();
            return playing;
        }
    }

    public bool isPlaying()
    {
        return playing && playing.isPlaying;
    }

    public LoadedAudioClip pick()
    {
        return clips == null || clips.Length == 0 ? null : clips[Random.Range(0, clips.Length)];
    }
}
