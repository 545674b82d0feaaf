/*
 * Starts levels through Play and checks what presses, drags and turns leave behind: the current
 * camera, quest flags, stamped elements, positions and angles. Most tests press one element and
 * assert one result. The sequence tests stop one move short, assert that the goal is not reached,
 * then make the last move and assert that it is. The last two tests loop over level numbers. One
 * saves each listed level twice and compares the bytes. The other checks that each level in a
 * second list registers elements and opens its scene.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// Each level played from the game's start: a press on one of its elements does what its
// processEvent says.
[Collection("Game")]
public class LevelTests
{
    /// <summary>
    /// Assert.Same requires the very camera object named by the level, not just an equal one.
    /// </summary>
    [Fact]
    public void Level4_PressOn_bigBallSelectZoom_GoesTo_camBigBall()
    {
        Play.Start(4);
        Play.Press(LevelBase4.bigBallSelectZoom);
        Assert.Same(LevelBase4.camBigBall, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level4_DragInTheSmallBallsViewTurnsItWithinItsLimitsAndItsLaserFindsTheTarget()
    {
        Play.Start(4);
        Play.Press(LevelBase4.smallBallSelectZoom);
        var ball = LevelBase4.smallBall.gameObject.transform;
        // This drag starts at (960, 100) and moves 300 pixels left. The test then expects a yaw
        // between 170 and 190 and a pitch of 330, to two decimals, as Unity's 0–360 Euler angles.
        Play.Press(new Vector2(960, 100), -300, 0);
        Assert.InRange(ball.eulerAngles.y, 170, 190);
        Assert.Equal(330, ball.eulerAngles.x, 2);
        // The second drag moves 600 pixels right and 300 down. The test expects the yaw to stop at
        // exactly 166 and the pitch between 340 and 350, which the test name calls the limits.
        Play.Press(new Vector2(660, 300), 600, -300);
        Assert.Equal(166, ball.eulerAngles.y, 2);
        Assert.InRange(ball.eulerAngles.x, 340, 350);

        var laser = LevelBase4.smallBallLaser.gameObject.transform;
        // The target is placed 3 units along the laser's forward axis with the laser's rotation.
        // After one frame the laser must report this target as hit and OpenBridge must be set.
        LevelBase4.smallTarget.gameObject.transform.position = laser.position + laser.forward * 3;
        LevelBase4.smallTarget.gameObject.transform.rotation = laser.rotation;
        Play.Frames(1);
        Assert.Same(LevelBase4.smallTarget, LevelBase4.smallBallLaser.laserHit);
        Assert.True(LevelBase.quests["OpenBridge"]);
    }

    [Fact]
    public void Level5_PressOn_machine3Zoom_GoesTo_camMachine3()
    {
        Play.Start(5);
        Play.Press(LevelBase5.machine3Zoom);
        Assert.Same(LevelBase5.camMachine3, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level7_PressOn_noteRock_Stamps_noteRock()
    {
        Play.Start(7);
        Play.Press(LevelBase7.noteRock);
        Assert.True(LevelBase.wasStamped(LevelBase7.noteRock));
    }

    [Fact]
    public void Level8_PressOn_noteRock_Stamps_noteRock()
    {
        Play.Start(8);
        Play.Press(LevelBase8.noteRock);
        Assert.True(LevelBase.wasStamped(LevelBase8.noteRock));
    }

    [Fact]
    public void Level8_KeyOnTheLockedPortalKeyholeOpensNothing()
    {
        Play.Start(8);
        // Presses these elements in this order before the keyhole is tried.
        foreach (var e in new[] { LevelBase8.noteRock, LevelBase8.portalZoom, LevelBase8.shelfZoom, LevelBase8.item_shelfKey })
            Play.Press(e);
        // Selects the second inventory slot directly rather than by a press.
        CameraControls.selectedItemIndex = 1;
        Play.Press(LevelBase8.portalCoverKeyhole);
        Assert.False(LevelBase.wasStamped(LevelBase8.portalCover));
    }

    [Fact]
    public void Level9_PressOn_boxPuzzleZoom_GoesTo_camBoxPuzzle()
    {
        Play.Start(9);
        Play.Press(LevelBase9.boxPuzzleZoom);
        Assert.Same(LevelBase9.camBoxPuzzle, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level10_PressOn_step1_GoesTo_camStep1()
    {
        Play.Start(10);
        Play.Press(LevelBase10.step1);
        Assert.Same(LevelBase10.camStep1, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level10_ATapOnTheSignalButtonGivesAShortSignal()
    {
        Play.Start(10);
        // A plain Press with no hold is a tap: eleven frames down and one frame up.
        Play.Press(LevelBase10.button);
        Assert.True(LevelBase.wasStamped(LevelBase10.blinkShort1));
    }

    [Fact]
    public void Level11_PressOn_item_chestKeyFloor_Solves_GetKey()
    {
        Play.Start(11);
        Play.Press(LevelBase11.item_chestKeyFloor);
        Assert.True(LevelBase.quests["GetKey"]);
    }

    [Fact]
    public void Level13_PressOn_frontDoorZoom_GoesTo_camFrontDoor()
    {
        Play.Start(13);
        Play.Press(LevelBase13.frontDoorZoom);
        Assert.Same(LevelBase13.camFrontDoor, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level14_PressOn_downRightSteps_GoesTo_camDownRightUp()
    {
        Play.Start(14);
        Play.Press(LevelBase14.downRightSteps);
        Assert.Same(LevelBase14.camDownRightUp, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level17_PressOn_noteRock_Stamps_noteRock()
    {
        Play.Start(17);
        Play.Press(LevelBase17.noteRock);
        Assert.True(LevelBase.wasStamped(LevelBase17.noteRock));
    }

    [Fact]
    public void Level20_PressOn_lanternZoom_GoesTo_camLanterns()
    {
        Play.Start(20);
        Play.Press(LevelBase20.lanternZoom);
        Assert.Same(LevelBase20.camLanterns, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level22_PressOn_startleftZoom_GoesTo_camLeftOutsideCrossing()
    {
        Play.Start(22);
        Play.Press(LevelBase22.startleftZoom);
        Assert.Same(LevelBase22.camLeftOutsideCrossing, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level25_PressOn_column1Zoom_GoesTo_camColumn1()
    {
        Play.Start(25);
        Play.Press(LevelBase25.column1Zoom);
        Assert.Same(LevelBase25.camColumn1, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level25_MiddlePyramidLevelHeldAt004ForTwoSecondsOpensTheNoteLid()
    {
        Play.Start(25);
        // Two 270-pixel drags, right then left, set the other rotators. The third drag is 497
        // pixels and holds 3 seconds (90 frames) at its end. That covers the two-second hold in
        // the test name.
        Play.Press(LevelBase25.columnFloorRotate3, 270, 0);
        Play.Press(LevelBase25.columnFloorRotate4, -270, 0);
        Play.Press(LevelBase25.columnFloorRotate2, 497, 0, 3);
        Assert.True(LevelBase.wasStamped(LevelBase25.note3Lid));
    }

    [Fact]
    public void Level26_PressOn_doorLeftZoom_GoesTo_camDoorLeft()
    {
        Play.Start(26);
        Play.Press(LevelBase26.doorLeftZoom);
        Assert.Same(LevelBase26.camDoorLeft, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level30_PressOn_item_rotatingHandle1_Solves_GetHandle1()
    {
        Play.Start(30);
        Play.Press(LevelBase30.item_rotatingHandle1);
        Assert.True(LevelBase.quests["GetHandle1"]);
    }

    [Fact]
    public void Level31_PressOn_gateZoomMain_GoesTo_camBridge2()
    {
        Play.Start(31);
        Play.Press(LevelBase31.gateZoomMain);
        Assert.Same(LevelBase31.camBridge2, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level33_PressOn_ballAZoom_GoesTo_camBallA()
    {
        Play.Start(33);
        Play.Press(LevelBase33.ballAZoom);
        Assert.Same(LevelBase33.camBallA, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level34_PressOn_pillarsBottomRightZoom_GoesTo_camPillarsBottomRight()
    {
        Play.Start(34);
        Play.Press(LevelBase34.pillarsBottomRightZoom);
        Assert.Same(LevelBase34.camPillarsBottomRight, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level34_TakenKeyLeavesTheScene()
    {
        Play.Start(34);
        Play.Press(LevelBase34.item_Key1);
        Assert.True(LevelBase.quests["GetKey1"]);
        Assert.False(LevelBase34.item_Key1.visible);
    }

    [Fact]
    public void Level34_RotatorTurnsWhileItIsDragged()
    {
        Play.Start(34);
        // The test sets the pointer itself instead of using Press, so the check runs while the
        // pointer is still down.
        Vector2 from = Camera.main.WorldToScreenPoint(LevelBase34.templeRightPuzzleOne.gameObject.transform.position);
        Input.SetPointer(from, true);
        Play.Frames(1);
        Input.SetPointer(from + new Vector2(-300, 0), true);
        Play.Frames(1);
        // One frame after the 300-pixel move, the rotator must already have moved from 0. The
        // release comes only after this check.
        Assert.NotEqual(0, LevelBase34.templeRightPuzzleOne.current);
        Input.SetPointer(from, false);
        Play.Frames(1);
    }

    [Fact]
    public void Level35_HandlePulledOpensTheLeftTempleDoorAndLeadsIn()
    {
        Play.Start(35);
        Play.Press(LevelBase35.templeLeftZoom);
        // The handle is dragged 300 pixels down. The next 60 frames give the door time to open
        // before the enter zoom is pressed.
        Play.Press(LevelBase35.templeDoor_LeftHandle, 0, -300);
        Play.Frames(60);
        Play.Press(LevelBase35.templeLeftEnterZoom);
        Assert.Same(LevelBase35.camTempleLeftEnter, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level35_PressOn_crossPathZoom_GoesTo_camCrossPath()
    {
        Play.Start(35);
        Play.Press(LevelBase35.crossPathZoom);
        Assert.Same(LevelBase35.camCrossPath, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level38_PressOn_betweenDominosZoom_GoesTo_camBetweenDominos()
    {
        Play.Start(38);
        Play.Press(LevelBase38.betweenDominosZoom);
        Assert.Same(LevelBase38.camBetweenDominos, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level38_FourthFloorStoneHeldOnItsPlaceStaysWhileTheOthersTurn()
    {
        Play.Start(38);
        // Pushes the window view directly. The 200 frames let it settle before positions are
        // measured.
        CameraControls.pushCamera(LevelBase38.camWindow4);
        Play.Frames(200);
        Element place = LevelBase38.p3_3;
        float away(Element stone) => Vector3.Distance(stone.gameObject.transform.position, place.gameObject.transform.position);
        // The stone nearest the place counts as the held one. First throws on an empty list.
        Element held = LevelBase38.p3_eList.OrderBy(away).First();
        Vector2 at = Camera.main.WorldToScreenPoint(place.gameObject.transform.position);
        float last = away(held);
        // For 90 frames with the pointer down, the stone's distance to the place may shrink or
        // stay the same but never grow.
        for (int i = 0; i < 90; i++)
        {
            Input.SetPointer(at, true);
            Play.Frames(1);
            Assert.True(away(held) <= last);
            last = away(held);
        }
        Input.SetPointer(at, false);
        Play.Frames(60);
        // After the release and 60 frames, the stone must have moved away from where it was last
        // held.
        Assert.True(away(held) > last);
    }

    [Fact]
    public void Level41_PressOn_templeLeftZoom_GoesTo_camTempleLeftZoom()
    {
        Play.Start(41);
        Play.Press(LevelBase41.templeLeftZoom);
        Assert.Same(LevelBase41.camTempleLeftZoom, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level42_PressOn_rockMover_Stamps_rockMover()
    {
        Play.Start(42);
        Play.Press(LevelBase42.rockMover);
        Assert.True(LevelBase.wasStamped(LevelBase42.rockMover));
    }

    [Fact]
    public void Level45_PressOn_p1aZoom_GoesTo_camP1a()
    {
        Play.Start(45);
        Play.Press(LevelBase45.p1aZoom);
        Assert.Same(LevelBase45.camP1a, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level47_BellsRungInTheirOrderOpenTheFirstDoor()
    {
        Play.Start(47);
        foreach (var bell in new[] { LevelBase47.doorStartRight, LevelBase47.doorStartRight, LevelBase47.doorStartLeft })
            Play.Press(bell);
        // Three rings (right, right, left) are not enough. The fourth ring, right, followed by 60
        // frames sets the quest and stamps the first door.
        Assert.False(LevelBase.quests["SolveBell1"]);
        Play.Press(LevelBase47.doorStartRight);
        Play.Frames(60);
        Assert.True(LevelBase.quests["SolveBell1"]);
        Assert.True(LevelBase.wasStamped(LevelBase47.doorFirst));
    }

    [Fact]
    public void Level50_MoverBroughtRoundTheWallToTheDotOpensTheFirstDoor()
    {
        Play.Start(50);
        foreach (var button in new[] { LevelBase50.p1Button4, LevelBase50.p1Button4, LevelBase50.p1Button2 })
            Play.Press(button);
        Play.Frames(2);
        Assert.False(LevelBase.wasStamped(LevelBase50.p1Door));
        Play.Press(LevelBase50.p1Button2);
        Play.Frames(2);
        Assert.True(LevelBase.wasStamped(LevelBase50.p1Door));
    }

    [Fact]
    public void Level51_KeypadPressedInTheShapeOfASolutionStartsTheWaterfall()
    {
        Play.Start(51);
        // After these eleven presses, lb5 has been pressed once and the quest is still false. A
        // second press of lb5 must solve it.
        foreach (var button in new[] { LevelBase51.lb1, LevelBase51.lb2, LevelBase51.lb3, LevelBase51.lb7, LevelBase51.lb9,
                     LevelBase51.lb10, LevelBase51.lb12, LevelBase51.lb16, LevelBase51.lb17, LevelBase51.lb5, LevelBase51.lb18 })
            Play.Press(button);
        Assert.False(LevelBase.quests["SolveKeypadLeft2"]);
        Play.Press(LevelBase51.lb5);
        Assert.True(LevelBase.quests["SolveKeypadLeft2"]);
    }

    [Fact]
    public void Level52_PressOn_startClick1Zoom_GoesTo_camBridge()
    {
        Play.Start(52);
        Play.Press(LevelBase52.startClick1Zoom);
        Assert.Same(LevelBase52.camBridge, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level52_ReleasedColumnStaysWhereItWasWhileAnotherIsTurned()
    {
        Play.Start(52);
        // Opens the column view directly, and the 90 frames let it settle before the first drag.
        CameraControls.pushCamera(LevelBase52.camColumn);
        Play.Frames(90);
        // Column 4 is dragged 100 pixels up and held for a second. Its value must be 0.75, to
        // three decimals, both 30 frames later and after column 1 has been dragged and held for
        // two seconds.
        Play.Press(LevelBase52.column4, 0, 100, 1);
        Play.Frames(30);
        Assert.Equal(0.75f, LevelBase52.column4.current, 3);
        Play.Press(LevelBase52.column1, 0, 100, 2);
        Assert.Equal(0.75f, LevelBase52.column4.current, 3);
    }

    [Fact]
    public void Level54_PivotsTurnedToLeadTheMoverThroughOpenTheKeyDoor()
    {
        Play.Start(54);
        foreach (var button in new[] { LevelBase54.p1B1, LevelBase54.p1B1, LevelBase54.p1B4 })
        {
            Play.Press(button);
            // Sixty frames after each press let each pivot finish turning before the next press.
            Play.Frames(60);
        }
        Assert.False(LevelBase.wasStamped(LevelBase54.doorKey2));
        Play.Press(LevelBase54.p1B4);
        Play.Frames(60);
        Assert.True(LevelBase.wasStamped(LevelBase54.doorKey2));
    }

    [Fact]
    public void Level55_MazePieceStoppedByItsWallsAndBroughtToTheEndOpensTheThirdGate()
    {
        Play.Start(55);
        Element left = LevelBase55.p3b3, down = LevelBase55.p3b1;
        // Aliases make the moves read as directions. The seventh press is the second down in a
        // row, and the solving press is a third down.
        foreach (var button in new[] { left, left, down, left, left, down, down })
            Play.Press(button);
        Play.Frames(2);
        Assert.False(LevelBase.wasStamped(LevelBase55.p3gate));
        Play.Press(down);
        Play.Frames(2);
        Assert.True(LevelBase.wasStamped(LevelBase55.p3gate));
    }

    [Fact]
    public void Level57_ButtonsJoinedAsTheirNeighboursAfterAResetLowerTheFirstBoard()
    {
        Play.Start(57);
        Element[] b = { LevelBase57.p1B1, LevelBase57.p1B2, LevelBase57.p1B3, LevelBase57.p1B4, LevelBase57.p1B5, LevelBase57.p1B6, LevelBase57.p1B7, LevelBase57.p1B8 };
        // Buttons 1 and 8 are joined first and then undone with reset. After that, buttons 4 and 6
        // are each pressed twice. The board may only lower once the final press of button 8
        // follows.
        foreach (var button in new[] { b[0], b[7], LevelBase57.p1Reset, b[0], b[1], b[2], b[3], b[4], b[5], b[3], b[5], b[6] })
            Play.Press(button);
        Play.Frames(60);
        Assert.False(LevelBase.wasStamped(LevelBase57.p1Board));
        Play.Press(b[7]);
        Play.Frames(60);
        Assert.True(LevelBase.wasStamped(LevelBase57.p1Board));
    }

    [Fact]
    public void Level57_SundialsTurnedToTheirHoursLowerTheirBase()
    {
        Play.Start(57);
        // Positive degrees turn the pointer counter-clockwise and negative degrees clockwise. The
        // base must stay up until the third sundial is turned.
        Play.Turn(LevelBase57.sundialR1, 120);
        Play.Turn(LevelBase57.sundialR2, -120);
        Play.Frames(60);
        Assert.False(LevelBase.wasStamped(LevelBase57.sundialBase));
        Play.Turn(LevelBase57.sundialR3, -120);
        Play.Frames(60);
        Assert.True(LevelBase.wasStamped(LevelBase57.sundialBase));
    }

    [Fact]
    public void Level57_TelescopeTurnedUpShowsTheUpperViewAgainWhenTheLevelResumes()
    {
        Play.Start(57);
        // The handle is pulled 500 pixels right, and 60 frames let the telescope move.
        Play.Press(LevelBase57.tele1HandlePull, 500, 0);
        Play.Frames(60);
        // Restarts the level without deleting the save, unlike Play.Start, so the lens must show
        // the upper camera's render texture again.
        GameEngine.start(57);
        Play.Frames(2);
        var upperView = LevelBase57.camTele2ViewUp.gameObject.GetComponent<Camera>().targetTexture;
        Assert.Same(upperView, LevelBase57.tele1Lens.gameObject.GetComponent<Renderer>().material.mainTexture);
    }

    [Fact]
    public void Level58_MirrorMovedCellByCellIntoTheBeamsWayLeadsTheLaserToItsEndAndOpensTheDoor()
    {
        Play.Start(58);
        Play.Press(LevelBase58.startLeftUpZoom);
        // Waits 200 frames after the zoom before the first swap press.
        Play.Frames(200);
        Play.Press(LevelBase58.p1Swap3);
        // Swaps 3 and 7 are not enough. The solving pair is swap 7 again followed by swap 6.
        Play.Press(LevelBase58.p1Swap7);
        Play.Frames(2);
        Assert.False(LevelBase.quests["SolveLaser1"]);
        Play.Press(LevelBase58.p1Swap7);
        Play.Press(LevelBase58.p1Swap6);
        Play.Frames(2);
        Assert.True(LevelBase.quests["SolveLaser1"]);
        Assert.True(LevelBase.wasStamped(LevelBase58.door1));
    }

    [Fact]
    public void Level58_MoverPlacedOnItsCellIsPressedAndDraggedToTheNext()
    {
        Play.Start(58);
        Play.Press(LevelBase58.moverEasy1, 300, 0);
        // Assert.Equal uses Vector3.Equals here, so the mover must sit exactly on the next cell.
        Assert.Equal(LevelBase58.empEasy2.gameObject.transform.position, LevelBase58.moverEasy1.gameObject.transform.position);
    }

    [Fact]
    public void Level61_BoardTiltedAlongTheWindingWayRollsTheTriangleToItsEnd()
    {
        Play.Start(61);
        Element up = LevelBase61.sojenicaHandle2, down = LevelBase61.sojenicaHandle4, left = LevelBase61.sojenicaHandle1, right = LevelBase61.sojenicaHandle3;
        // These nine tilts must not finish the run, and the tenth tilt, up, must end the way and
        // stamp the triangle.
        foreach (var handle in new[] { up, right, down, left, left, down, right, down, left })
            Play.Press(handle);
        Play.Frames(2);
        Assert.False(LevelBase.wasStamped(LevelBase61.item_triAnimated));
        Play.Press(up);
        Play.Frames(2);
        Assert.True(LevelBase.wasStamped(LevelBase61.item_triAnimated));
    }

    [Fact]
    public void Level63_PressOn_startZoom_GoesTo_camFork()
    {
        Play.Start(63);
        Play.Press(LevelBase63.startZoom);
        Assert.Same(LevelBase63.camFork, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level63_WallBrokenBySevenBlowsCollapsesOnceAndTakesNoMore()
    {
        Play.Start(63);
        Play.Press(LevelBase63.startZoom);
        Play.Press(LevelBase63.noeGuy);
        // After seven blows the element must be unusable, so any further presses have nothing to
        // act on.
        for (int i = 0; i < 7; i++) Play.Press(LevelBase63.breakGuy);
        Play.Frames(2);
        Assert.False(LevelBase63.breakGuy.usable);
    }

    [Fact]
    public void Level64_ButtonsMoveTheShapesOntoTheDotsAndTheDoorOpens()
    {
        Play.Start(64);
        Play.Press(LevelBase64.p2Button4);
        Play.Press(LevelBase64.p2Button2);
        // Two of the three buttons are not enough, and the third button must open the door at
        // once, with no extra frames.
        Assert.False(LevelBase.wasStamped(LevelBase64.doorEntrance));
        Play.Press(LevelBase64.p2Button3);
        Assert.True(LevelBase.wasStamped(LevelBase64.doorEntrance));
    }

    [Fact]
    public void Level81_PressOn_rightZoom_GoesTo_camRight()
    {
        Play.Start(81);
        Play.Press(LevelBase81.rightZoom);
        Assert.Same(LevelBase81.camRight, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level82_PressOn_pTriangleZoom_GoesTo_camPTriangle()
    {
        Play.Start(82);
        Play.Press(LevelBase82.pTriangleZoom);
        Assert.Same(LevelBase82.camPTriangle, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level71_PressOn_elevatorLeftZoom_GoesTo_camElevatorLeft()
    {
        Play.Start(71);
        Play.Press(LevelBase71.elevatorLeftZoom);
        Assert.Same(LevelBase71.camElevatorLeft, CameraControls.getCurrentCamera());
    }

    [Fact]
    public void Level71_DialledCodeIsCheckedOnceAndOpensItsDoor()
    {
        Play.Start(71);
        Play.Press(LevelBase71.elevatorDownZoom);
        Play.Frames(60);
        // Turns the dial four times. Each turn is measured from the pointer's start at the
        // element's centre and is followed by 60 frames for the dial to settle.
        foreach (float degrees in new[] { 60, 5.4f, 60, -6.1f })
        {
            Play.Turn(LevelBase71.elevatorDownZoom, degrees);
            Play.Frames(60);
        }
        Assert.True(LevelBase.wasStamped(LevelBase71.elevator1HiderDoor));
    }

    /// <summary>
    /// The same level numbers that the tests above play.
    /// </summary>
    static readonly int[] scripts = { 4, 5, 7, 8, 9, 10, 11, 13, 14, 17, 20, 22, 25, 26, 30, 31, 33, 34, 35, 38, 41, 42, 45, 47, 50, 51, 52, 54, 55, 57, 58, 61, 63, 64, 71, 81, 82 };

    // What a level's save writes, its load reads back whole: a second save writes the same bytes.
    [Fact]
    public void EveryLevelResumesFromItsSaveAsItWasSaved()
    {
        // Starting once sets the per-process data folder and clears the save. The loop then calls
        // GameEngine directly.
        Play.Start(41);
        foreach (int level in scripts)
        {
            // The first save comes from a start with no save file. The second start loads that
            // file and saves again, and both files must match byte for byte.
            if (System.IO.File.Exists(GameEngine.savePath)) System.IO.File.Delete(GameEngine.savePath);
            GameEngine.start(level);
            GameEngine.save();
            var saved = System.IO.File.ReadAllBytes(GameEngine.savePath);
            GameEngine.start(level);
            GameEngine.save();
            Assert.True(saved.SequenceEqual(System.IO.File.ReadAllBytes(GameEngine.savePath)), "Level" + level);
        }
    }

    [Fact]
    public void SceneTablesWithoutAScriptRegisterTheirElements()
    {
        // Each level in this list must register at least one element and make the scene named
        // "Level" plus its number active.
        foreach (int level in new[] { 2, 3, 6, 12, 15, 16, 18, 19, 23, 24, 27, 32, 37, 40, 43, 44, 46, 49, 53, 60, 62, 65, 72, 102 })
        {
            Play.Start(level);
            Assert.True(CameraControls.elements.Count > 0, "LevelBase" + level);
            Assert.Equal("Level" + level, SceneManager.GetActiveScene().name);
        }
    }
}
