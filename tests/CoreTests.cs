/*
 * Drives level 41 through the Play helper and the static state of CameraControls and LevelBase to
 * check the camera stack, items, stamps, timers, state offsets and resuming from a save. It also
 * checks which scene the secret screen loads. Every test that needs a level calls Play.Start(41)
 * first.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The rules in LevelBase and CameraControls that the levels rest on, and the game's start.
[Collection("Game")]
public class CoreTests
{
    [Fact]
    public void CameraStackGoesBackButNotBelowTheFirstNorALock()
    {
        Play.Start(41);
        var first = CameraControls.getCurrentCamera();
        CameraControls.pushCamera(LevelBase41.camBeforeBridge);
        CameraControls.pushCamera(LevelBase41.camBeforeBridge);
        // The count is the first camera plus one camBeforeBridge, so the repeated push of the same
        // camera added nothing.
        Assert.Equal(2, CameraControls.cameraStack.Count);
        CameraControls.pushCamera(LevelBase41.camTemple, null, 1, true, true, true, float.NaN);
        CameraControls.pushCamera(LevelBase41.camFinalDoor);
        // The first pop removes camFinalDoor, and the second stops at the locked camTemple.
        CameraControls.popCamera();
        CameraControls.popCamera();
        Assert.Same(LevelBase41.camTemple, CameraControls.getCurrentCamera());
        CameraControls.unlockCameraStackLimit();
        CameraControls.replaceCamera(LevelBase41.camPortal);
        // The stack is now first, camBeforeBridge, camPortal: two pops bring it down to first, and
        // the third pop changes nothing.
        CameraControls.popCamera();
        CameraControls.popCamera();
        CameraControls.popCamera();
        Assert.Same(first, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void ItemIsTakenOnceAndUsedOnlyWhenSelected()
    {
        Play.Start(41);
        Assert.True(CameraControls.takeItem(0));
        Assert.False(CameraControls.takeItem(0));
        Assert.False(LevelBase41.item_portalKey.visible);
        // Holding the item is not enough: it counts as used only while its slot is selected.
        Assert.False(LevelBase.usingItem(0));
        CameraControls.selectedItemIndex = 0;
        Assert.True(LevelBase.usingItem(0));
        CameraControls.removeUsedItem();
        Assert.Null(CameraControls.inventory[0]);
        Assert.False(LevelBase.usingItem(0));
    }

    [Fact]
    public void StampHappensOnceAndRunsAfterItsDelay()
    {
        Play.Start(41);
        var lid = LevelBase41.wheelLid;
        lid.soundActivate = new Sound(AudioLib.stoneClick);
        lid.soundSkipPlays = 1;
        Assert.True(LevelBase.stampNow(lid, 2, 0.5f));
        // A soundSkipPlays of 1 keeps this first activation silent, so the stamp after unstamp
        // does play the sound.
        Assert.False(lid.soundActivate.isPlaying());
        Assert.False(LevelBase.stampNow(lid, 2, 0.5f));
        // After 0.4 s the 0.5 s delay has not passed, so the lid stays at 0; after 0.85 s in all
        // it is at 0.5.
        LevelBase.updateAnimations(0.4f);
        Assert.Equal(0, lid.current);
        LevelBase.updateAnimations(0.2f);
        LevelBase.updateAnimations(0.25f);
        Assert.Equal(0.5f, lid.current, 3);
        LevelBase.updateAnimations(1);
        Assert.False(LevelBase.isAnimating(lid));
        Assert.Equal(1, lid.commited);
        LevelBase.unstamp(lid);
        Assert.False(LevelBase.wasStamped(lid));
        LevelBase.stampNow(lid, -2);
        Assert.True(lid.soundActivate.isPlaying());
    }

    [Fact]
    public void StampTowardsTheEndItRestsAtChangesNothingUntilTheRangeGrows()
    {
        Play.Start(41);
        var lid = LevelBase41.wheelLid;
        lid.max = 0.5f;
        LevelBase.stampNow(lid, 1);
        LevelBase.updateAnimations(1);
        // The lid already rests at its max of 0.5, so a push towards +1 is refused and starts no
        // animation until max grows.
        Assert.False(LevelBase.stampNow(lid, 1));
        Assert.False(LevelBase.isAnimating(lid));
        lid.max = 1;
        Assert.True(LevelBase.stampNow(lid, 1));
        // A repeated stamp while one is running is refused, but a stamp in the opposite direction
        // is taken.
        Assert.False(LevelBase.stampNow(lid, 1));
        Assert.True(LevelBase.stampNow(lid, -1));
    }

    [Fact]
    public void TimerStartsOnceAndFiresOnceAfterItsDuration()
    {
        LevelTime.time = 10;
        float timer = -1;
        Assert.False(LevelBase.waitForTimer(ref timer, 1));
        LevelBase.stampTimer(ref timer);
        LevelTime.time = 10.5f;
        // A second stamp does not restart the timer: had it restarted at 10.5, it could not fire
        // at 11 with a duration of 1.
        LevelBase.stampTimer(ref timer);
        Assert.False(LevelBase.waitForTimer(ref timer, 1));
        LevelTime.time = 11;
        Assert.True(LevelBase.waitForTimer(ref timer, 1, true));
        Assert.False(LevelBase.waitForTimer(ref timer, 1, true));
    }

    [Fact]
    public void StateOffsetMovesFromTheCommitedStateWithinItsRange()
    {
        Play.Start(41);
        var door = LevelBase41.doorEntrance;
        LevelBase.stateOffset(door, 0.3f, false);
        LevelBase.stateOffset(door, 0.4f, true);
        // The offset counts from the commited state of 0, not from the uncommited 0.3.
        Assert.Equal(0.4f, door.commited, 3);
        LevelBase.stateOffset(door, 5);
        Assert.Equal(1, door.current);
        CameraControls.setElementAxis(door, Vector3.up, RepeatMode.Repeat, 0, 1);
        LevelBase.stateSet(door, 1.25f);
        // On a repeating axis from 0 to 1, the value 1.25 wraps to 0.25.
        Assert.Equal(0.25f, door.current, 3);
        LevelBase.moveTowardsHotspot(door, new Hotspot(1), 0.5f);
        LevelBase.moveTowardsHotspot(door, new Hotspot(1), 0.5f);
        // From 0.25, two steps of 0.5 towards 1 reach 1, which the repeating range reads as 0.
        Assert.Equal(0, door.current);
    }

    [Fact]
    public void LevelResumesFromItsSaveAndAnotherLevelIgnoresIt()
    {
        Play.Start(41);
        Play.Press(LevelBase41.doorEntrance, 0, -500);
        Play.Frames(40);
        Play.Press(LevelBase41.bridgeZoom);
        Assert.True(AudioPlayer.soundtrack.isPlaying);

        // Starting level 41 again brings back the quest, the door state and the camera from the
        // save.
        GameEngine.start(41);
        Play.Frames(2);
        Assert.True(LevelBase.quests["LowerTheGate"]);
        Assert.Equal(1, LevelBase41.doorEntrance.current);
        Assert.Same(LevelBase41.camBeforeBridge, CameraControls.getCurrentCamera());

        GameEngine.start(42);
        Play.Frames(2);
        // Level 42 carries over none of level 41's quests.
        Assert.DoesNotContain(true, LevelBase.quests.Values);
    }

    /// <summary>
    /// Loads the Secret scene, builds a puzzle with 36 toggles, switches on the ones listed in on,
    /// clicks Back or the button, and returns the name of the scene that is active 20 frames later.
    /// </summary>
    static string secretScreen(int[] on, bool back = false)
    {
        SceneManager.LoadScene("Secret");
        var screen = new GameObject("screen").AddComponent<Faraway2SecretPuzzle>();
        screen.buttons = Enumerable.Range(0, 36).Select(i => new GameObject("t" + i)).ToArray();
        foreach (int i in on) screen.buttons[i].GetComponent<Toggle>().isOn = true;
        screen.screenOverlay = new GameObject("overlay");
        screen.screenLoading = new GameObject("loading");
        Play.Frames(2);
        if (back) screen.Back(); else screen.ButtonClicked();
        Play.Frames(20);
        return SceneManager.GetActiveScene().name;
    }

    [Fact]
    public void SecretScreenLoadsLevel20OnTheRightTogglesAndMainMenuOnBack()
    {
        var right = new[] { 7, 10, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 25, 28 };
        Assert.Equal("Level20", secretScreen(right));
        // Leaving toggle 7 off is enough to stay on the Secret screen.
        Assert.Equal("Secret", secretScreen(right.Skip(1).ToArray()));
        Assert.Equal("MainMenu", secretScreen(new int[0], true));
    }
}
