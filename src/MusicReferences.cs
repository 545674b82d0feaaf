using UnityEngine;

// The soundtrack clips, which the game keeps referenced rather than loaded by name.
public static class MusicReferences
{
    public static AudioClip[] musicRefs = new[]
    {
        Resources.Load<AudioClip>("Music/SoundtrackInspirePiano"),
        Resources.Load<AudioClip>("Music/SoundtrackAmbient"),
        Resources.Load<AudioClip>("Music/SoundtrackInspiringAndGentleAmbient"),
        Resources.Load<AudioClip>("Music/SoundtrackNatureAmbient"),
    };
}
