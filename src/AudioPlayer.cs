/*
 * Copies a Sound's settings onto the sound's own source and starts it. play and play2D differ only
 * in the spatial blend they pass, 1 or 0. create3DSource instead adds a new source to a scene
 * object and leaves it unstarted.
 */
using UnityEngine;

// Plays the game's sounds: each Sound gets its own source, placed in the world (3D) or not (2D).
public static class AudioPlayer
{
    public static AudioSource soundtrack;

    public static AudioSource play(Sound sound)
    {
        return play(sound, 1);
    }

    public static AudioSource play2D(Sound sound)
    {
        return play(sound, 0);
    }

    static AudioSource play(Sound sound, float spatialBlend)
    {
        if (sound == null) return null;
        var source = sound.source;
        var clip = sound.pick();
        source.clip = clip == null ? null : clip.clip;
        // The played volume is the sound's volume times the picked clip's import volume, or times
        // 1 when no clip was picked: 0.8 × 0.5 gives 0.4. The same value is also kept in
        // playedVolume.
        source.volume = sound.playedVolume = sound.volume * (clip == null ? 1 : clip.importVolume);
        source.pitch = sound.pitch;
        source.loop = sound.loop;
        source.spatialBlend = spatialBlend;
        source.minDistance = sound.minDistance;
        source.maxDistance = sound.maxDistance;
        source.Play();
        return source;
    }

    public static void stop(Sound sound)
    {
        if (sound != null && sound.isPlaying()) sound.source.Stop();
    }

    public static void stopSoundtrack()
    {
        // Unity's object test skips a soundtrack that is unset or destroyed.
        if (soundtrack) soundtrack.Stop();
    }

    // A source that plays the sound from a scene object.
    public static AudioSource create3DSource(Sound sound, GameObject owner)
    {
        var source = owner.AddComponent<AudioSource>();
        var clip = sound.pick();
        source.clip = clip == null ? null : clip.clip;
        source.volume = sound.volume;
        source.loop = sound.loop;
        source.spatialBlend = 1;
        source.minDistance = sound.minDistance;
        source.maxDistance = sound.maxDistance;
        return source;
    }
}
