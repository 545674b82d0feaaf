/*
 * Checks that AudioLib.load takes its effects from Resources and its soundtracks from
 * MusicReferences and keeps the same arrays on a second call, and that ActionCameraFrame sets its
 * bar anchors from the screen's aspect.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Puts these tests in the same xUnit collection as the other game tests, so they never run in
/// parallel over the same static state.
/// </summary>
[Collection("Game")]
public class AudioTests
{
    [Fact]
    public void LoadFillsEffectsFromResourcesAndSoundtracksFromMusicReferencesOnce()
    {
        AudioLib.load();

        Assert.Same(Resources.Load("Audio/Sfx/Gears2"), AudioLib.gear[1].clip);
        Assert.Equal(0.1f, AudioLib.gear[1].importVolume);
        Assert.Equal("StoneSlideDeep", AudioLib.stoneSlide[0].clip.name);
        Assert.Same(MusicReferences.musicRefs[0], AudioLib.menuSoundtrack1.clip);
        Assert.Same(MusicReferences.musicRefs[3], AudioLib.gameSoundtrack3.clip);

        var gear = AudioLib.gear;
        AudioLib.load();
        Assert.Same(gear, AudioLib.gear);
    }

    [Fact]
    public void ActionCameraFrameLaysItsBarsByTheScreensAspect()
    {
        var frame = new GameObject("frame").AddComponent<ActionCameraFrame>();
        frame.left = new GameObject("l").AddComponent<RectTransform>();
        frame.right = new GameObject("r").AddComponent<RectTransform>();
        frame.top = new GameObject("t").AddComponent<RectTransform>();
        frame.bottom = new GameObject("b").AddComponent<RectTransform>();
        Screen.width = 2000; Screen.height = 1000;
        Host.Frame(0.1f);

        float size = 0.05f * 0.32f;
        Assert.Equal(size / 2, frame.left.anchorMax.x, 5);
        Assert.Equal(1 - size / 2, frame.right.anchorMin.x, 5);
        Assert.Equal(1 - size, frame.top.anchorMin.y, 5);
        Assert.Equal(size, frame.bottom.anchorMax.y, 5);

        Screen.width = 1000;
        Host.Frame(0.1f);
        // At 2000 by 1000 the side bar ends at size / 2 and at 1000 by 1000 at the full size,
        // which is size divided by width / height.
        Assert.Equal(size, frame.left.anchorMax.x, 5);
        Object.Destroy(frame.gameObject);
        // Restores the screen size for the tests that run after this one.
        Screen.width = 1920; Screen.height = 1080;
    }
}
