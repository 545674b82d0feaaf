/*
 * Runs one multi-room puzzle level from static state that init fills in and that processEvent
 * reads and changes for Up, Drag/DragEnd and Update events. The level has several linked
 * mechanisms. Rotating the elevator dial on camElevator2 records up to four positions and lights
 * one phone hint per step. A timer then compares the recorded sequence with four stored sequences,
 * and each match opens its own hider. Three arrow-grid puzzles, built on handleArrowPuzzle, reveal
 * keys. Keys placed in seven slots open doors, and the portal key ends the level. save and load
 * write and read a subset of this state in one fixed order, and load fills an array that init
 * allocates, so init must run first.
 */
using System.IO;
using UnityEngine;

public class Level71 : LevelBase71
{
    /// <summary>
    /// Dial positions on elevatorRotator.current, matched with closeEnough when the dial is
    /// released. The index of the matching entry (0 to 4) is what gets recorded in
    /// selectedPhoneHints.
    /// </summary>
    private static readonly float[] hintPositions = new float[] {
        0.175f,
        0.34f,
        0.5f,
        0.67f,
        0.84f,
    };
    /// <summary>
    /// Maps a dial position index to the element index inside a phone hint row. For example,
    /// releasing at 0.5 gives position 2, so element phoneHintIndexes[2] = 0 of the current row is
    /// shown.
    /// </summary>
    private static readonly int[] phoneHintIndexes = new int[] {
        1,
        4,
        0,
        3,
        2,
    };
    /// <summary>
    /// Sequences are written as dial position indexes, not element indexes. This one means 0.175,
    /// 0.34, 0.175, 0.67, and a match opens elevator1HiderDoor, which exposes Key2.
    /// </summary>
    private static readonly int[] phoneSolution1 = new int[] {
        0,
        1,
        0,
        3,
    };
    /// <summary>
    /// A match opens elevator2HiderDoor, which exposes the portal key.
    /// </summary>
    private static readonly int[] phoneSolution2 = new int[] {
        3,
        1,
        1,
        4,
    };
    /// <summary>
    /// A match opens hiderLeverElevator, which is the precondition for dragging leverSecret.
    /// </summary>
    private static readonly int[] phoneSolution3 = new int[] {
        1,
        3,
        0,
        4,
    };
    /// <summary>
    /// Four dials at 0.84; a match opens note3Hider, which is the precondition for the downSZoom
    /// zoom.
    /// </summary>
    private static readonly int[] phoneSolutionSecret = new int[] {
        4,
        4,
        4,
        4,
    };

    /// <summary>
    /// Quest ids addressed by position through solveQuest(quests[n]), so reordering this array
    /// changes which action solves which quest. For example, index 7 is solved by the 5x5 arrow
    /// puzzle.
    /// </summary>
    private static string[] quests = {
        "Puzzle1",
        "Hint1",
        "Key1",
        "Hint2",
        "PortalKey",
        "Circular",
        "Puzzle3",
        "Puzzle4",
        "Hint3",
        "SecretBasement",
        "PlacePortalKey"
    };

    private static bool activatedPortalLevel;

    /// <summary>
    /// Enum values 0 to 3 serve as item ids. usingItem(0..2) in the key-slot code means Key1 to
    /// Key3, so the portal key (3) can never be put in a key slot.
    /// </summary>
    private enum Items
    {
        Key1,
        Key2,
        Key3,
        PortalKey,
    }

    /// <summary>
    /// Bit flags. A cell can combine Start with one direction, and handleArrowPuzzle tests each bit
    /// with a mask.
    /// </summary>
    private enum ArrowDirection
    {
        Up = 1,
        Down = 2,
        Left = 4,
        Right = 8,
        End = 16,
        Start = 32,
    }

    /// <summary>
    /// Row-major 3x3 grid, with one entry per arrow and hint element. The start is index 6
    /// (bottom-left) pointing right, and the end is index 8.
    /// </summary>
    private static ArrowDirection[] puzzle1 = new ArrowDirection[] {
        ArrowDirection.Right,
        ArrowDirection.Down,
        ArrowDirection.Down,
        ArrowDirection.Right,
        ArrowDirection.Down,
        ArrowDirection.Right,
        ArrowDirection.Start | ArrowDirection.Right,
        ArrowDirection.Left,
        ArrowDirection.End,
    };

    /// <summary>
    /// Row-major 4x4 grid; the start is index 12 (bottom-left) pointing right, and the end is index
    /// 10.
    /// </summary>
    private static ArrowDirection[] puzzle2 = new ArrowDirection[] {
        ArrowDirection.Left,
        ArrowDirection.Right,
        ArrowDirection.Down,
        ArrowDirection.Left,
        ArrowDirection.Right,
        ArrowDirection.Down,
        ArrowDirection.Up,
        ArrowDirection.Down,
        ArrowDirection.Down,
        ArrowDirection.Left,
        ArrowDirection.End,
        ArrowDirection.Up,
        ArrowDirection.Start | ArrowDirection.Right,
        ArrowDirection.Up,
        ArrowDirection.Left,
        ArrowDirection.Up
    };

    /// <summary>
    /// Row-major 5x5 grid; the start is index 24 (bottom-right) pointing left, and the end is index
    /// 5.
    /// </summary>
    private static ArrowDirection[] puzzle3 = new ArrowDirection[] {
        ArrowDirection.Down,
        ArrowDirection.Down,
        ArrowDirection.Down,
        ArrowDirection.Right,
        ArrowDirection.Left,
        ArrowDirection.End,
        ArrowDirection.Right,
        ArrowDirection.Right,
        ArrowDirection.Right,
        ArrowDirection.Down,
        ArrowDirection.Right,
        ArrowDirection.Left,
        ArrowDirection.Down,
        ArrowDirection.Up,
        ArrowDirection.Right,
        ArrowDirection.Down,
        ArrowDirection.Up,
        ArrowDirection.Up,
        ArrowDirection.Left,
        ArrowDirection.Left,
        ArrowDirection.Right,
        ArrowDirection.Left,
        ArrowDirection.Up,
        ArrowDirection.Left,
        ArrowDirection.Start | ArrowDirection.Left
    };

    /// <summary>
    /// Dial position indexes recorded in order. It holds at most four, because dialing is refused
    /// once the count reaches 4, and it is cleared after each solution check.
    /// </summary>
    private static System.Collections.Generic.List<int> selectedPhoneHints;
    /// <summary>
    /// Timer started with stampTimer when the fourth position is recorded; init sets it to -1.
    /// LevelBase.waitForTimer on it gates the solution check in Update.
    /// </summary>
    private static float dDoPhone;

    /// <summary>
    /// One entry per key slot, parallel to keyInteractionAreas and keyWorldElements. Each entry
    /// holds the placed item id, or -1 when the slot is empty.
    /// </summary>
    private static int[] keySlotCurrentKeys;
    /// <summary>
    /// Time.time of the last solution check. Hint rows are cleaned up 1.5 seconds later.
    /// </summary>
    private static float phoneStampDelay = 0;
    /// <summary>
    /// False from a solution check until the delayed cleanup of the hint rows has run.
    /// </summary>
    private static bool phoneStampReset;

    /// <summary>
    /// Elevator stops. The code reads positions 0 to 3 and compares pickHotspotIndex results with
    /// them.
    /// </summary>
    private static Hotspot[] hotspot4;
    private static Element[] keyInteractionAreas;
    private static Element[] keyWorldElements;
    /// <summary>
    /// One row of hint elements per dial step. The row is chosen by how many positions are already
    /// recorded, and the column by phoneHintIndexes.
    /// </summary>
    private static Element[][] phoneHints;
    /// <summary>
    /// Makes quests[5] fire once, on the first Update that sees interactDoor1 stamped.
    /// </summary>
    private static bool checkCircular;

    /// <summary>
    /// Signed speeds of the three driven rotors, each clamped to [-1, 1]. They are fed by dragging
    /// roto1 and decay when roto1 is not held.
    /// </summary>
    private static float rotoauto1Rotation;
    private static float rotoauto2Rotation;
    private static float rotoauto3Rotation;

    /// <summary>
    /// Reads the fields in exactly the order save writes them, so any change has to be mirrored in
    /// both methods. A slot count of -1 means the array was null when saved. Otherwise the values
    /// are written into the existing keySlotCurrentKeys, which therefore must already be allocated
    /// (init makes 7 entries) and at least as long as the stored count.
    /// </summary>
    public static void load(BinaryReader reader)
    {
        activatedPortalLevel = reader.ReadBoolean();
        int count = reader.ReadInt32();
        selectedPhoneHints = new System.Collections.Generic.List<int>(count);
        for (int i = 0; i < count; i++)
        {
            selectedPhoneHints.Add(reader.ReadInt32());
        }
        dDoPhone = reader.ReadSingle();

        int keySlotCurrentKeyLength = reader.ReadInt32();
        if (keySlotCurrentKeyLength != -1)
        {
            for (int i = 0; i < keySlotCurrentKeyLength; i++)
            {
                keySlotCurrentKeys[i] = reader.ReadInt32();
            }
        }

        phoneStampDelay = reader.ReadSingle();
        phoneStampReset = reader.ReadBoolean();
    }

    /// <summary>
    /// The slot array is written as its length followed by its entries, or as -1 alone when it is
    /// null, which is the marker load checks for.
    /// </summary>
    public static void save(BinaryWriter writer)
    {
        writer.Write(activatedPortalLevel);
        writer.Write(selectedPhoneHints.Count);
        for (int i = 0; i < selectedPhoneHints.Count; i++)
        {
            writer.Write(selectedPhoneHints[i]);
        }
        writer.Write(dDoPhone);

        if (keySlotCurrentKeys == null)
        {
            writer.Write(-1);
        }
        else
        {
            writer.Write(keySlotCurrentKeys.Length);
            for (int i = 0; i < keySlotCurrentKeys.Length; i++)
            {
                writer.Write(keySlotCurrentKeys[i]);
            }
        }

        writer.Write(phoneStampDelay);
        writer.Write(phoneStampReset);
    }

    /// <summary>
    /// Resets all level state and wires elements, sounds and cameras. It must run before
    /// processEvent or load, because the arrays they index are created here.
    /// </summary>
    public static void init()
	{
        initLevel();
        initQuests(quests, quests);

        camElevator.cameraType = CameraType.LookX50;

        // Offsets are listed in the same order as the Items enum and the item elements passed
        // after them.
        initItems(typeof(Items),
            new ItemTransformOffset[]
            {
                new ItemTransformOffset(0, 0, 0, -40, 270, 0, 26f),
                new ItemTransformOffset(0, 0, 0, -40, 270, 0, 26f),
                new ItemTransformOffset(0, 0, 0, -40, 270, 0, 26f),
                new ItemTransformOffset(0, 0, 0, -129.622f, -120.151f, 87.598f, 26f)
            }
            , item_key1, item_key2, item_key3, item_portalKey);

        leverElevator.dragPriority = true;
        leverSecret.dragPriority = true;

        hotspot4 = regularHotspots(3);

        // Only Start cells are lit here. handleArrowPuzzle never resets Start cells, so the start
        // cell stays lit while every other cell is cleared on each press.
        for (int i = 0; i < p1hList.Length; i++)
        {
            p1hList[i].animateMaterialTo = -1;
            if ((puzzle1[i] & ArrowDirection.Start) != 0)
                stampNow(p1hList[i],1, 0, false);
        }

        for (int i = 0; i < p2hList.Length; i++)
        {
            p2hList[i].animateMaterialTo = -1;
            if ((puzzle2[i] & ArrowDirection.Start) != 0)
                stampNow(p2hList[i], 1, 0, false);
        }

        for (int i = 0; i < p3hList.Length; i++)
        {
            p3hList[i].animateMaterialTo = -1;
            if ((puzzle3[i] & ArrowDirection.Start) != 0)
                stampNow(p3hList[i], 1, 0, false);
        }


        activatedPortalLevel = false;
        checkCircular = true;

        // 0.5 is the handle's neutral point. Update moves the elevator only above 0.55 or below
        // 0.45, and eases the handle back to 0.5 when the lever is released.
        handle.current = handle.commited = 0.5f;
        // The elevator starts parked at hotspot 1, the stop that the camHint and camSecret zooms
        // require.
        boundsSet(elevatorGo, hotspot4[1].position);
        elevatorGo.current = elevatorGo.commited = hotspot4[1].position;

        CameraControls.setElementAxis(elevatorRotator, Vector3.forward);
        CameraControls.setElementAxis(roto1, Vector3.up);
        CameraControls.setElementAxis(rotoauto1, Vector3.up);
        CameraControls.setElementAxis(rotoauto2, Vector3.up);
        CameraControls.setElementAxis(rotoauto3, Vector3.up);

        phoneHints = new Element[][] {
            phone1_List, phone2_List, phone3_List, phone4_List
        };

        // Hint elements stay hidden until a dial step makes one of them visible.
        for (int i = 0; i < phoneHints.Length; i++)
        {
            for (int j = 0; j < phoneHints[i].Length; j++)
            {
                phoneHints[i][j].visible = false;
            }
        }
        selectedPhoneHints = new System.Collections.Generic.List<int>();
        // -1 marks the phone timer as idle until the fourth dial step starts it.
        dDoPhone = -1;

        CameraControls.pushCamera(camElevator);

        keyInteractionAreas = new Element[] {
            itemLeftPlace,
            itemRight,
            itemPlaceUp1,
            itemPlaceUp2,
            itemPlaceUp2_1,
            itemPlaceUp2_2,
            itemPlaceUp2_3
        };
        keyWorldElements = new Element[]{
            item1Placed,
            item2Placed,
            itemUpPlaced1,
            itemUpPlaced2,
            itemUpPlaced2_1,
            itemUpPlaced2_2,
            itemUpPlaced2_3
        };
        // Seven empty slots. Slots 0 and 1 open doorUp, slots 2 and 3 open doorUpLeft, and slots 4
        // to 6 open doorUpRight.
        keySlotCurrentKeys = new int[] {-1, -1, -1, -1, -1, -1, -1 };

        foreach (var item in keyWorldElements)
        {
            item.visible = false;
        }
        // The placed portal key and the portal parts stay hidden, and Portal stays unusable, until
        // the portal key is used on portalKeyHit.
        portalKeyPlaced.visible = false;
        prednji.visible = false;
        zadnji.visible = false;
        Portal.usable = false;

        for (int i = 0; i < phone1_List.Length; i++)
        {
            phone1_List[i].animateMaterialTo = -1;
        }
        for (int i = 0; i < phone2_List.Length; i++)
        {
            phone2_List[i].animateMaterialTo = -1;
        }
        for (int i = 0; i < phone3_List.Length; i++)
        {
            phone3_List[i].animateMaterialTo = -1;
        }
        for (int i = 0; i < phone4_List.Length; i++)
        {
            phone4_List[i].animateMaterialTo = -1;
        }
        // Nothing is pending, so the delayed hint cleanup in Update is skipped until a solution
        // check clears this flag.
        phoneStampReset = true;

        elevatorRotator.soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50, 70, 1);
        elevator1HiderDoor.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70, 1);
        elevator2HiderDoor.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70, 1);
        hiderLeverElevator.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50, 70, 1);
        handle.soundActivate = new Sound(AudioLib.lever_01_F3, false, 50, 1000, 1);
        elevatorGo.soundSlide = new Sound(AudioLib.weirdMotor, false, 50, 70, 1);
        leverSecret.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70, 1);
        door1Mover.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70, 1);
        door3.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 70, 1);
        leverHint1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70, 1);
        elevator1HiderDoor.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70, 1);
        item1Hider.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70, 1);
        hint1Hider.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 1000, 1);

        foreach (var arrow1 in p1bList)
        {
            arrow1.soundCustom = new Sound(AudioLib.rockDragShort, false, 50, 70, 1);
        }

        item1Placed.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50, 70, 1);
        item1Placed.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50, 70, 1);
        item2Placed.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50, 70, 1);
        item2Placed.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50, 70, 1);
        doorUp.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 70, 1);
        hint2Hider.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 1000, 1);
        leverHint2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70, 1);

        itemUpPlaced1.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50, 70, 1);
        itemUpPlaced1.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50, 70, 1);
        itemUpPlaced2.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50, 70, 1);
        itemUpPlaced2.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50, 70, 1);
        doorUpLeft.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 70, 1);
        item3Hider.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70, 1);
        hint3Hider.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 1000, 1);
        leverHint3.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70, 1);

        foreach (var arrow2 in p2bList)
        {
            arrow2.soundCustom = new Sound(AudioLib.rockDragShort, false, 50, 70, 1);
        }

        itemUpPlaced2_1.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50, 70, 1);
        itemUpPlaced2_1.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50, 70, 1);
        itemUpPlaced2_2.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50, 70, 1);
        itemUpPlaced2_2.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50, 70, 1);
        itemUpPlaced2_3.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50, 70, 1);
        itemUpPlaced2_3.soundSlide = new Sound(AudioLib.rockSlide_03_F3, false, 50, 70, 1);
        doorUpRight.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 70, 1);
        item2Hider.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70, 1);

        foreach (var arrow3 in p3bList)
        {
            arrow3.soundCustom = new Sound(AudioLib.rockDragShort, false, 50, 70, 1);
        }

        roto1.soundSlide = new Sound(AudioLib.rockSlide_06_F3, false,50, 70, 1);
        interactDoor1.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 70, 1);

        registerPortalSounds(Portal, portalKeyHit, prednji);
        // Each pair assigns a looping walk sound to movement between two cameras; the first pair
        // has no source camera.
        initMovementSounds(
            new CameraPairSound(null, camElevator, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(camElevator, camElevator2, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(camElevator, camHint, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(camHint, camCross1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(camCross1, camDoorBottom, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(camDoorBottom, camPuzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(camCross1, camRightDoor, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(camRightDoor, callever1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(camElevator, camHint2, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(camHint2, camCross2, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(camCross2, camRightDoorUp, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(camCross2, camUpLeft, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(camUpLeft, camUpHint, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(camElevator, camHint3, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(camHint3, camCross3, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(camCross3, camDoorUp1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(camDoorUp1, camRotator, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(camRotator, camPuzzle2, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(camCross3, camUpTripleDoor, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(camUpTripleDoor, camPuzzleRightTop, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(camElevator, camPortal, new Sound(AudioLib.stoneWalk, true, 50, 70, 1))
            );

    }

	/// <summary>
	/// Handles three groups of events. Up events cover clicks: arrow puzzles, navigation, items and
	/// key slots. Drag and DragEnd cover levers and dials, with the value committed only on
	/// DragEnd. Update events cover per-frame motion, the phone check and automatic key return.
	/// </summary>
	public static void processEvent(InteractionEventType type)
	{
		if (type == InteractionEventType.Up)
		{
            // Each wasStamped guard reveals a hider only the first time its grid is solved. The
            // last argument is the grid width: 3 for 3x3, 4 for 4x4, 5 for 5x5.
            if (!wasStamped(item1Hider) && handleArrowPuzzle(p1bList, p1hList, puzzle1, 3))
            {
                stampNow(item1Hider, 1, 0.5f, false);
            }
            if (!wasStamped(item3Hider) && handleArrowPuzzle(p2bList, p2hList, puzzle2, 4))
            {
                stampNow(item3Hider, 1, 0.5f, false);
            }
            if (!wasStamped(item2Hider) && handleArrowPuzzle(p3bList, p3hList, puzzle3, 5))
            {
                stampNow(item2Hider, 1, 0.5f, false);
                solveQuest(quests[7]);
            }

			// Zooms from the elevator apply only when the nearest stop matches. For example,
			// camHint needs the elevator at hotspot index 1.
			if (down0Zoom.focused && pickHotspotIndex(elevatorGo, hotspot4) == 0)
			{
                CameraControls.pushCamera(camPortal, null, 2);
			}
			if (down1Zoom.focused && pickHotspotIndex(elevatorGo, hotspot4) == 1)
			{
                CameraControls.pushCamera(camHint, null, 2);
			}
			// The secret camera also needs note3Hider stamped, which happens only after the
			// 4,4,4,4 dial sequence.
			if (downSZoom.focused && wasStamped(note3Hider) && pickHotspotIndex(elevatorGo, hotspot4) == 1)
			{
                CameraControls.pushCamera(camSecret, null, 2);
			}
			if (mid1Zoom.focused && pickHotspotIndex(elevatorGo, hotspot4) == 2)
			{
                CameraControls.pushCamera(camHint2, null, 2);
			}
			if (mid3Zoom.focused && pickHotspotIndex(elevatorGo, hotspot4) == 3)
			{
                CameraControls.pushCamera(camHint3, null, 2);
			}

			// Each corridor zoom is accepted only from one specific current camera, so rooms must
			// be entered in chain order, for example camHint then camCross1 then camDoorBottom.
			if (down2Zoom.focused && CameraControls.getCurrentCamera() == camHint)
			{
                CameraControls.pushCamera(camCross1, null, 2);
			}
			if (cross1LeftZoom.focused && CameraControls.getCurrentCamera() == camCross1)
			{
                CameraControls.pushCamera(camDoorBottom, null, 2);
			}
			if (cross1RightZoom.focused && CameraControls.getCurrentCamera() == camCross1)
			{
                CameraControls.pushCamera(camRightDoor, null, 2);
			}
            // Door-guarded zooms wait until the door is stamped open and has stopped animating.
            if (rightHintBottomZoom.focused && wasStamped(door3) && !isAnimating(door3) && CameraControls.getCurrentCamera() == camRightDoor)
			{
                CameraControls.pushCamera(callever1, null, 2);
			}
			if (p1Zoom.focused && CameraControls.getCurrentCamera() == camDoorBottom)
			{
                CameraControls.pushCamera(camPuzzle1, null, 2);
			}

			if (middle2Zoom.focused && CameraControls.getCurrentCamera() == camHint2)
			{
                CameraControls.pushCamera(camCross2, null, 2);
			}
			if (cross21LeftZoom.focused && CameraControls.getCurrentCamera() == camCross2)
			{
                CameraControls.pushCamera(camUpLeft, null, 2);
			}
			if (cross21RightZoom.focused && CameraControls.getCurrentCamera() == camCross2)
			{
                CameraControls.pushCamera(camRightDoorUp, null, 2);
			}
            if (h2Zoom.focused && wasStamped(doorUp) && !isAnimating(doorUp) && CameraControls.getCurrentCamera() == camUpLeft)
			{
                CameraControls.pushCamera(camUpHint, null, 2);
			}

			if (middle3Zoom.focused && CameraControls.getCurrentCamera() == camHint3)
			{
                CameraControls.pushCamera(camCross3, null, 2);
			}
			if (cross3LeftZoom.focused && CameraControls.getCurrentCamera() == camCross3)
			{
                CameraControls.pushCamera(camDoorUp1, null, 2);
			}
			if (cross3RightZoom.focused && CameraControls.getCurrentCamera() == camCross3)
			{
                CameraControls.pushCamera(camUpTripleDoor, null, 2);
			}
            if (puzzle2Zoom.focused && wasStamped(interactDoor1) && CameraControls.getCurrentCamera() == camRotator)
            {
                CameraControls.pushCamera(camPuzzle2, null, 2);
            }
            if (p3Zoom.focused && wasStamped(doorUpRight) && !isAnimating(doorUpRight) && CameraControls.getCurrentCamera() == camUpTripleDoor)
			{
                CameraControls.pushCamera(camPuzzleRightTop, null, 2);
			}
            if (rotationDoorZoom.focused && wasStamped(doorUpLeft) && CameraControls.getCurrentCamera() == camDoorUp1)
            {
                CameraControls.pushCamera(camRotator, null, 2);
            }

            if (elevatorLeftZoom.focused && CameraControls.getCurrentCamera() == camElevator)
			{
                CameraControls.pushCamera(camElevatorLeft);
			}
			if (elevatorRightZoom.focused && CameraControls.getCurrentCamera() == camElevator)
			{
                CameraControls.pushCamera(camElevatorRight);
			}
			if (elevatorDownZoom.focused && CameraControls.getCurrentCamera() == camElevator)
			{
                CameraControls.pushCamera(camElevator2);
			}

			// An item can be taken only once its hider has moved past the halfway mark. Key2 and
			// the portal key come from the elevator doors opened by dial sequences 1 and 2.
			if (item_key1.focused && item1Hider.current > 0.5f)
			{
                CameraControls.takeItem(Items.Key1);
                solveQuest(quests[0]);
            }
            if (item_key2.focused && elevator1HiderDoor.current > 0.5f)
            {
                CameraControls.takeItem(Items.Key2);
                solveQuest(quests[2]);
            }
            if (item_key3.focused && item3Hider.current > 0.5f)
            {
                CameraControls.takeItem(Items.Key3);
                solveQuest(quests[6]);
            }
            if (item_portalKey.focused && elevator2HiderDoor.current > 0.5f)
            {
                CameraControls.takeItem(Items.PortalKey);
                solveQuest(quests[4]);
            }

            // Using the portal key on portalKeyHit consumes it, shows the placed key and the
            // portal parts, and enables Portal.
            if (usingItem((int)Items.PortalKey) && portalKeyHit.hit)
            {
                portalKeyPlaced.visible = true;
                prednji.visible = true;
                zadnji.visible = true;
                Portal.usable = true;
                CameraControls.removeUsedItem();
                solveQuest(quests[10]);
            }

            if (Portal.focused)
			{
                CameraControls.finishLevel(camPortalFinish);
			}


			// Focusing an occupied slot returns its key to the inventory and empties the slot.
			// Focusing an empty slot while Key1, Key2 or Key3 is selected moves that item's scene
			// object onto the slot's placeholder transform, records its id and removes it from the
			// inventory.
			for (int i = 0; i < keyInteractionAreas.Length; i++)
			{
				if (keyInteractionAreas[i].focused)
				{
                    if (keySlotCurrentKeys[i] != -1)
					{
                        CameraControls.takeItem(keySlotCurrentKeys[i]);
                        keySlotCurrentKeys[i] = -1;
                        keyWorldElements[i].visible = false;
					}
                    else if (usingItem(0) || usingItem(1) || usingItem(2))
					{
                        Element itemElement = CameraControls.inventory[CameraControls.selectedItemIndex].sceneItem;
                        itemElement.gameObject.transform.position = keyWorldElements[i].gameObject.transform.position;
                        itemElement.gameObject.transform.rotation = keyWorldElements[i].gameObject.transform.rotation;
                        keyWorldElements[i].visible = true;
                        keySlotCurrentKeys[i] = CameraControls.inventory[CameraControls.selectedItemIndex].itemId;
                        CameraControls.removeUsedItem();
					}
				}
			}

			// A door opens once every slot in its group holds a key; any of the three keys counts
			// in any slot.
			if (keySlotCurrentKeys[0] != -1 && keySlotCurrentKeys[1] != -1 && !isAnimating(doorUp))
			{
                stampNow(doorUp, 1, 0, false);
			}
			if (keySlotCurrentKeys[2] != -1 && keySlotCurrentKeys[3] != -1 && !isAnimating(doorUpLeft))
			{
                stampNow(doorUpLeft, 1, 0, false);
			}
			if (keySlotCurrentKeys[4] != -1 && keySlotCurrentKeys[5] != -1 && keySlotCurrentKeys[6] != -1 && !isAnimating(doorUpRight))
			{
                stampNow(doorUpRight, 1, 0, false);
			}
		}
		else if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd)
		{
			// Dragging applies offsets live, but only the DragEnd pass counts as a release for
			// dial recording and the lever thresholds.
			bool stamp = (type == InteractionEventType.DragEnd);
            if (leverElevator.focused)
			{
                // Horizontal drag is doubled and negated, so a full handle travel needs only half
                // the drag distance.
                stateOffset(handle, -CameraControls.difference.x * 2, stamp);
			}

			if (elevatorDownZoom.focused && CameraControls.getCurrentCamera() == camElevator2)
			{
                // The dial turns only on camElevator2. A release is recorded only if it lands
                // close enough to one of the five positions and fewer than four steps are
                // recorded. For example, the third release at 0.84 shows element
                // phoneHintIndexes[4] = 2 of row 2.
                float rotation = dragRotate(type, elevatorRotator, false, 1, 20);
                stateOffset(elevatorRotator, -rotation);
				if (stamp && selectedPhoneHints.Count < 4)
				{
					int newHintIndex = -1;
					for (int i = 0; i < hintPositions.Length; i++)
					{
						if (closeEnough(elevatorRotator.current, hintPositions[i]))
						{
							newHintIndex = i;
							break;
						}
					}
					if (newHintIndex != -1)
					{
                        Element hint = phoneHints[selectedPhoneHints.Count][phoneHintIndexes[newHintIndex]];
                        hint.visible = true;
                        // Unstamping first lets the same element replay its reveal if it was
                        // already stamped.
                        unstamp(hint);
                        stampNow(hint, 1.5f, 0);
						selectedPhoneHints.Add(newHintIndex);
						// The fourth step starts the timer; the sequence is checked in Update
						// after it expires.
						if (selectedPhoneHints.Count == 4)
						{
                            stampTimer(ref dDoPhone);
						}
					}
				}
			}
			// Dragging roto1 drives a chain. Rotor 1 gains 0.4 of the rotation. Rotor 2 gains 0.2
			// only while |rotor 1| is at least 0.2, and rotor 3 gains 0.1 only while |rotor 2| is
			// at least 0.4. For example, a rotation of 1 per event fills rotor 1 in three events
			// (0.4, 0.8, 1.0).
			if (roto1.focused && CameraControls.getCurrentCamera() == camRotator)
			{
                float rotation = dragRotate(type, roto1, false, 1, 20);
                stateOffset(roto1, rotation);
                rotoauto1Rotation = Mathf.Clamp(rotoauto1Rotation + rotation * 0.4f, -1, 1);
				if (Mathf.Abs(rotoauto1Rotation) >= 0.2f)
				{
                    rotoauto2Rotation = Mathf.Clamp(rotoauto2Rotation + rotation * 0.2f, -1, 1);
				}
				if (Mathf.Abs(rotoauto2Rotation) >= 0.4f)
				{
                    rotoauto3Rotation = Mathf.Clamp(rotoauto3Rotation + rotation * 0.1f, -1, 1);
				}
			}

			if (door1Mover.focused && door1Mover.usable)
			{
				// The door follows an L-shaped path. Below 0.25 and at 0.75 or above it follows
				// horizontal drag; strictly between 0.25 and 0.75 it follows vertical drag. A
				// value of exactly 0.25 falls to the horizontal branch.
				if (door1Mover.current < 0.25f)
				{
                    stateOffset(door1Mover, CameraControls.differenceFrame.x * 0.2f);
				}
				else if (door1Mover.current > 0.25f && door1Mover.current < 0.75f)
				{
                    stateOffset(door1Mover, CameraControls.differenceFrame.y * 0.17f);
				}
				else
				{
                    stateOffset(door1Mover, CameraControls.differenceFrame.x * 0.2f);
				}

				// Releasing with the door past 0.95 opens door3, which in turn unlocks the
				// callever1 zoom.
				if (door1Mover.current > 0.95f && stamp)
				{
                    stampNow(door3, 1, 0);
				}
			}

			// Each hint lever works once. A release past 0.95 plays an action camera, opens the
			// hint hider, solves the quest and disables the lever.
			if (leverHint1.focused && leverHint1.usable)
			{
                stateOffset(leverHint1, CameraControls.differenceFrame.y * -0.35f);
				if (leverHint1.current > 0.95f && stamp)
				{
                    CameraControls.showActionCamera(camHAction, 1.5f, 0, 0.8f);
                    stampNow(hint1Hider, 1, 0, false);
                    leverHint1.usable = false;
                    solveQuest(quests[1]);
				}
			}

			if (leverHint2.focused && leverHint2.usable)
			{
                stateOffset(leverHint2, CameraControls.differenceFrame.y * -0.35f);
				if (leverHint2.current > 0.95f && stamp)
				{
                    CameraControls.showActionCamera(camHint2, 1.5f, 0, 0.8f);
                    stampNow(hint2Hider, 1, 0);
                    leverHint2.usable = false;
                    solveQuest(quests[3]);
				}
			}

			// Lever 3 can be dragged only after item2Hider, opened by the 5x5 arrow puzzle, has
			// moved past 0.6.
			if (leverHint3.focused && leverHint3.usable && item2Hider.current > 0.6f)
			{
                stateOffset(leverHint3, CameraControls.differenceFrame.x * 0.42f);
				if (leverHint3.current > 0.95f && stamp)
				{
                    CameraControls.showActionCamera(camHint3, 1.5f, 0, 0.8f);
                    stampNow(hint3Hider, 1, 0);
                    leverHint3.usable = false;
                    solveQuest(quests[8]);
				}
			}

			// Usable only after dial sequence 3 has opened hiderLeverElevator. A release past 0.95
			// rebounds the elevator without a hotspot position, unlike init, and stamps it toward
			// -0.5.
			if (leverSecret.focused && leverSecret.usable && wasStamped(hiderLeverElevator))
			{
                stateOffset(leverSecret, CameraControls.differenceFrame.x * 1.1f);
				if (leverSecret.current > 0.95f && stamp)
				{
                    boundsSet(elevatorGo);
                    stampNow(elevatorGo, -0.5f, 0);
                    leverSecret.usable = false;
                    solveQuest(quests[9]);
				}
			}
		}
		if (type == InteractionEventType.Update)
		{
			// Quest 5 follows the rotor door opening, whichever frame that happens on.
			if (wasStamped(interactDoor1) && checkCircular)
			{
				checkCircular = false;
                solveQuest(quests[5]);
			}

			if (CameraControls.getCurrentCamera() == camRotator)
			{
                // Rotors advance by speed times frame time. Once roto1 is released, the speeds
                // decay toward 0 at 1, 0.5 and 0.25 per second, so rotor 3 holds its speed
                // longest.
                stateOffset(rotoauto1, rotoauto1Rotation * LevelTime.deltaTime);
                stateOffset(rotoauto2, rotoauto2Rotation * LevelTime.deltaTime);
                stateOffset(rotoauto3, rotoauto3Rotation * LevelTime.deltaTime);
				if (!roto1.focused)
				{
                    rotoauto1Rotation = Mathf.MoveTowards(rotoauto1Rotation, 0, Time.deltaTime);
                    rotoauto2Rotation = Mathf.MoveTowards(rotoauto2Rotation, 0, Time.deltaTime * 0.5f);
                    rotoauto3Rotation = Mathf.MoveTowards(rotoauto3Rotation, 0, Time.deltaTime * 0.25f);
				}

				// The door opens only while all three speeds are beyond 0.99 in magnitude at once.
				if (Mathf.Abs(rotoauto1Rotation) > 0.99f && Mathf.Abs(rotoauto2Rotation) > 0.99f && Mathf.Abs(rotoauto3Rotation) > 0.99f)
				{
                    stampNow(interactDoor1, 1, 0);
				}
			}
			else
			{
				// Leaving the rotor room discards all accumulated rotor speed.
				rotoauto1Rotation = 0;
				rotoauto2Rotation = 0;
				rotoauto3Rotation = 0;
			}

			if (leverElevator.focused)
			{
				// While the lever is held, the handle moves the elevator at 0.5 units per second
				// past a dead zone of 0.45 to 0.55. Once released, the handle eases back and the
				// elevator glides to its nearest stop at 0.4 units per second.
				if (handle.current > 0.55f)
				{
                    stateOffset(elevatorGo, Time.deltaTime * 0.5f);
				}
				else if (handle.current < 0.45f)
				{
                    stateOffset(elevatorGo, -Time.deltaTime * 0.5f);
				}
			}
			else
			{
                stateTowards(handle, 0.5f, 1.5f, true, false);
                moveTowardsHotspot(elevatorGo, pickHotspot(elevatorGo, hotspot4), Time.deltaTime * 0.4f);
			}

			// Clears the stamp from the secret lever once the elevator has come back close to 0.
			if (closeEnough(elevatorGo.current, 0, 0.01f))
			{
                unstamp(elevatorGo);
			}

			if (!elevatorDownZoom.focused)
			{
				// When not held, the dial returns to 1 from 0.5 or above, and to 0 from below 0.5.
				// A value of exactly 0 is left alone.
				if (elevatorRotator.current >= 0.5f)
				{
                    stateTowards(elevatorRotator, 1, Time.deltaTime * 100f);
				}
				else if (elevatorRotator.current > 0.0f && elevatorRotator.current < 0.5f)
				{
                    stateTowards(elevatorRotator, 0, Time.deltaTime * 100f);
				}
			}

			// Runs 1.5 seconds after a check. The list was cleared at the check, so this hides
			// every hint except ones dialed during that 1.5-second window, which stay visible in
			// their rows.
			if (!phoneStampReset && Time.time > phoneStampDelay + 1.5f)
			{
				for (int i = 0; i < phoneHints.Length; i++)
				{
					int index = -1;
					if (selectedPhoneHints.Count > i)
					{
						index = selectedPhoneHints[i];
					}
					for (int j = 0; j < phoneHints[i].Length; j++)
					{
						if (index != -1)
						{
							if (phoneHintIndexes[index] != j)
							{
								phoneHints[i][j].visible = false;
							}
						}
						else
						{
							phoneHints[i][j].visible = false;
						}
					}
				}
				phoneStampReset = true;
			}

			// Fires once the timer set on the fourth step expires. Indexing
			// selectedPhoneHints[0..3] relies on the list holding exactly four entries at this
			// point.
			if (LevelBase.waitForTimer(ref dDoPhone, 0.75f, true))
			{
				// Every visible hint that has finished animating is stamped back toward -2 before
				// the comparison.
				for (int i = 0; i < phoneHints.Length; i++)
				{
					for (int j = 0; j < phoneHints[i].Length; j++)
					{
						if (phoneHints[i][j].visible && !isAnimating(phoneHints[i][j]))
						{
                            stampNow(phoneHints[i][j], -2, 0);
						}
					}
				}

				// Each sequence is compared entry by entry, and each match opens its target only
				// once. At most one sequence can match, since all four differ. For example,
				// dialing 3,1,1,4 opens elevator2HiderDoor only.
				bool sameAsSolution1 = true;
				for (int i = 0; i < phoneSolution1.Length; i++)
				{
					if (phoneSolution1[i] != selectedPhoneHints[i])
					{
						sameAsSolution1 = false;
					}
				}
				if (sameAsSolution1 && !wasStamped(elevator1HiderDoor))
				{
                    CameraControls.showActionCamera(camActionEl1, 1.5f, 0, 0.8f);
                    stampNow(elevator1HiderDoor, 1, 0);
				}

				bool sameAsSolution2 = true;
				for (int i = 0; i < phoneSolution2.Length; i++)
				{
					if (phoneSolution2[i] != selectedPhoneHints[i])
					{
						sameAsSolution2 = false;
					}
				}
				if (sameAsSolution2 && !wasStamped(elevator2HiderDoor))
				{
                    CameraControls.showActionCamera(camActionEl2, 1.5f, 0, 0.8f);
                    stampNow(elevator2HiderDoor, 1, 0);
				}

				bool sameAsSolution3 = true;
				for (int i = 0; i < phoneSolution3.Length; i++)
				{
					if (phoneSolution3[i] != selectedPhoneHints[i])
					{
						sameAsSolution3 = false;
					}
				}
				if (sameAsSolution3 && !wasStamped(hiderLeverElevator))
				{
                    CameraControls.showActionCamera(camActionEl3, 1.5f, 0, 0.8f);
                    stampNow(hiderLeverElevator, 1, 0.5f);
				}

				bool sameAsSolutionSecret = true;
				for (int i = 0; i < phoneSolutionSecret.Length; i++)
				{
					if (phoneSolutionSecret[i] != selectedPhoneHints[i])
					{
						sameAsSolutionSecret = false;
					}
				}
				if (sameAsSolutionSecret && !wasStamped(note3Hider))
				{
                    CameraControls.showActionCamera(camSecretAction, 2, 0.25f, 0.5f);
                    stampNow(note3Hider, 1, 0.5f);
				}

				// Schedules the delayed hint cleanup and empties the list so a new four-step
				// sequence can begin.
				phoneStampReset = false;
                phoneStampDelay = Time.time;
                selectedPhoneHints.Clear();
			}

			// Once a door has finished opening, its keys go back to the inventory and their slots
			// empty, so the keys can be reused on another door.
			if (keySlotCurrentKeys[0] != -1 && keySlotCurrentKeys[1] != -1 && wasStamped(doorUp) && !isAnimating(doorUp))
			{
                TakeItem(0);
                TakeItem(1);
			}
			if (keySlotCurrentKeys[2] != -1 && keySlotCurrentKeys[3] != -1 && wasStamped(doorUpLeft) && !isAnimating(doorUpLeft))
			{
                TakeItem(2);
                TakeItem(3);
			}
			if (keySlotCurrentKeys[4] != -1 && keySlotCurrentKeys[5] != -1 && keySlotCurrentKeys[6] != -1 && wasStamped(doorUpRight) && !isAnimating(doorUpRight))
			{
                TakeItem(4);
                TakeItem(5);
                TakeItem(6);
			}
		}
	}

    /// <summary>
    /// Processes one click on the arrow grid. If a focused arrow is found, every non-Start cell is
    /// stamped toward -2 and every arrow toward -1. The clicked arrow is accepted if its cell is
    /// lit or is the Start cell; it then lights cells from itself to the grid edge in each
    /// direction bit it carries. The method returns true only when the accepted arrow's cell is
    /// End.
    /// </summary>
    private static bool handleArrowPuzzle(Element[] arrows, Element[] hints, ArrowDirection[] directions, int size)
    {
        for (int i = 0; i < arrows.Length; i++)
        {
            if (arrows[i].focused)
            {
                for (int j = 0; j < hints.Length; j++)
                {
                    if ((directions[j] & ArrowDirection.Start) == 0)
                    {
                        stampNow(hints[j], -2, 0);
                    }
                    // The click sound plays when stampNow reports true and that arrow still reads
                    // exactly 1.
                    if (stampNow(arrows[j], -1, 0))
                    {
                        if (arrows[j].current == 1)
                        {
                            AudioPlayer.play(arrows[i].soundCustom);
                        }
                    }
                }
                ArrowDirection directionValue = directions[i];
                // The check reads hints[i].current after the reset stamps above were issued. A
                // Start cell passes regardless of its value.
                if (hints[i].current > 0.5f || (directionValue & ArrowDirection.Start) != 0)
                {
                    stampNow(arrows[i], 2, 0);
                    AudioPlayer.play(arrows[i].soundCustom);

                    if ((directionValue & ArrowDirection.Up) != 0)
                    {
                        // The Up loop steps back one row at a time. With size 4 and i = 6 it
                        // lights cells 6 and 2.
                        for (int k = i; k >= 0; k -= size)
                        {
                            stampNow(hints[k], 1, 0);
                        }
                    }
                    if ((directionValue & ArrowDirection.Right) != 0)
                    {
                        // The Right loop stops at the last column. With size 4 and i = 6 it lights
                        // 6 and 7, breaking because (7 + 1) % 4 == 0.
                        for (int k = i; k < hints.Length; k++)
                        {
                            stampNow(hints[k], 1, 0);
                            if ((k + 1) % size == 0)
                            {
                                break;
                            }
                        }
                    }
                    if ((directionValue & ArrowDirection.Down) != 0)
                    {
                        // The Down loop steps forward one row at a time. With size 4 and i = 6 it
                        // lights 6, 10 and 14.
                        for (int k = i; k < hints.Length; k += size)
                        {
                            stampNow(hints[k], 1, 0);
                        }
                    }
                    if ((directionValue & ArrowDirection.Left) != 0)
                    {
                        // The Left loop stops at the first column. With size 4 and i = 6 it lights
                        // 6, 5 and 4, breaking because 4 % 4 == 0.
                        for (int k = i; k >= 0; k--)
                        {
                            stampNow(hints[k], 1, 0);
                            if (k % size == 0)
                            {
                                break;
                            }
                        }
                    }
                    if ((directionValue & ArrowDirection.End) != 0)
                    {
                        return true;
                    }
                }
            }
        }

        return false;
    }

	/// <summary>
	/// Returns the key in one slot to the inventory and empties the slot. Callers invoke it only
	/// after checking that the slot holds a key.
	/// </summary>
	private static void TakeItem(int currentKey)
	{
        CameraControls.takeItem(keySlotCurrentKeys[currentKey]);
        keySlotCurrentKeys[currentKey] = -1;
        keyWorldElements[currentKey].visible = false;
	}
}
