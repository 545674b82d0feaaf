/*
 * Runs game levels for tests by setting pointer input between fixed 1/30-second host frames. Start
 * points the data folder at a temp directory for this process, deletes any save so the level
 * begins fresh, then starts the level. Press and Turn spread a gesture over one pointer position
 * per frame, so the game sees a held drag. Level41Tests plays the opening of level 41 in order,
 * and each step relies on the state the previous step left.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Plays levels as the game's start joins them: GameEngine loads the scene and feeds pointer input.
public static class Play
{
    public static void Start(int level)
    {
        // The folder name includes the process id, so separate test processes do not share a data
        // folder or a save.
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId));
        if (File.Exists(GameEngine.savePath)) File.Delete(GameEngine.savePath);
        GameEngine.start(level);
        // The two frames let the loaded level update before the first input arrives.
        Frames(2);
    }

    public static void Frames(int n)
    {
        for (int i = 0; i < n; i++) Host.Frame(1 / 30f);
    }

    // Presses on an element, drags by (dx, dy) pixels, holds there for some seconds, releases.
    public static void Press(Element e, float dx = 0, float dy = 0, float hold = 0)
    {
        Press(Camera.main.WorldToScreenPoint(e.gameObject.transform.position), dx, dy, hold);
    }

    public static void Press(Vector2 from, float dx = 0, float dy = 0, float hold = 0)
    {
        // Eleven steps, i from 0 to 10, move the pointer a tenth of the offset per frame while it
        // is held down. For example, dx = -300 moves it 30 pixels each frame.
        for (int i = 0; i <= 10; i++)
        {
            Input.SetPointer(from + new Vector2(dx, dy) * (i / 10f), true);
            Frames(1);
        }
        // The hold is converted to frames at 30 per second. For example, hold 3 gives 90 frames at
        // the end point before the release.
        Frames((int)(hold * 30));
        Input.SetPointer(from + new Vector2(dx, dy), false);
        Frames(1);
    }

    // Presses on an element, moves out from its centre and round it by the degrees (negative:
    // clockwise), releases.
    public static void Turn(Element e, float degrees)
    {
        Vector2 center = Camera.main.WorldToScreenPoint(e.gameObject.transform.position);
        Input.SetPointer(center, true);
        Frames(1);
        // The loop makes 37 points from 0 to the full angle on a circle of 200 pixels. The first
        // point is 200 pixels to the right of the centre. For example, 120 degrees is about 3.33
        // degrees per frame.
        for (int i = 0; i <= 36; i++)
        {
            float a = degrees * i / 36 * Mathf.Deg2Rad;
            Input.SetPointer(center + new Vector2(Mathf.Cos(a), Mathf.Sin(a)) * 200, true);
            Frames(1);
        }
        Input.SetPointer(Input.mousePosition, false);
        Frames(1);
    }
}

/// <summary>
/// Every test here shares static game state and one save path, so tests in this collection must run
/// one at a time.
/// </summary>
[CollectionDefinition("Game", DisableParallelization = true)]
public class GameCollection { }

[Collection("Game")]
public class Level41Tests
{
    [Fact]
    public void Level41PlaysFromItsStart()
    {
        Play.Start(41);
        Assert.Same(LevelBase41.camDoor1, CameraControls.getCurrentCamera());
        Assert.True(LevelBase41.portalGate.soundLoop.isPlaying());
        Assert.False(LevelBase41.zadnji.soundActivate.isPlaying());

        Play.Press(LevelBase41.doorEntrance, 0, -500);
        Play.Frames(40);
        Assert.True(LevelBase.quests["LowerTheGate"]);
        Assert.Equal(1, LevelBase41.doorEntrance.current);

        Play.Press(LevelBase41.bridgeZoom);
        Assert.Same(LevelBase41.camBeforeBridge, CameraControls.getCurrentCamera());

        Play.Press(LevelBase41.item_portalKey);
        Assert.True(LevelBase.quests["GetKey"]);
        Assert.NotNull(CameraControls.inventory[0]);

        CameraControls.selectedItemIndex = 0;
        Play.Press(LevelBase41.portalKeyHit);
        Assert.True(LevelBase.quests["UseKey"]);
        Assert.Null(CameraControls.inventory[0]);
        Assert.True(LevelBase41.item_portalKeyPlaced.visible);
    }
}
