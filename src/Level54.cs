/*
 * Runs one level's puzzles entirely through static state. init resets every field and wires
 * elements, items, hotspots, the maze puzzle and sounds. processEvent receives each input and
 * per-frame event, then advances the maze, two swapper puzzles, key slots, the ice wall, doors and
 * the rotating stairs. save and load write and read the changing fields in one fixed binary order.
 * load fills arrays that init allocates, so init has to run before load.
 */
using System.IO;
using UnityEngine;

public class Level54 : LevelBase54 {
    #region loadsave

    /// <summary>
    /// Reads exactly what save writes, field by field and in the same order, so any field added to
    /// one method must be added to the other at the same position. A length of -1 stands for a null
    /// array and leaves the current array untouched. Any other length is read into the array init
    /// already allocated, so that array must have at least that many entries.
    /// </summary>
    public static void load(BinaryReader reader) { // Level54
        // The maze puzzle reads its own block first, mirroring save, so the puzzle object built in
        // init must exist before this runs.
        rotatorMazePuzzle1.load(reader);
        // Restoring this flag stops the first Update after a load from replaying the opening
        // camera move.
        startCamWasTriggered = reader.ReadBoolean();

        int nLen0 = reader.ReadInt32();
        if (nLen0 != -1) {
            for (int i = 0; i < nLen0; ++i) {
                s1Order[i] = reader.ReadInt32();
            }
        }
        int nLen1 = reader.ReadInt32();
        if (nLen1 != -1) {
            for (int i = 0; i < nLen1; ++i) {
                s2Order[i] = reader.ReadInt32();
            }
        }
        // Either swapper selection may be null, which writeElement and readElement must carry
        // through the stream.
        swapperFirst = CameraControls.readElement(reader);
        swapperSecond = CameraControls.readElement(reader);
        // The swap timer is saved as well, so a swap that was pending when the game was saved
        // finishes after loading.
        countdownToSwap = reader.ReadSingle();
        int nLen2 = reader.ReadInt32();
        if (nLen2 != -1) {
            for (int i = 0; i < nLen2; ++i) {
                keySlotAreas[i] = CameraControls.readElement(reader);
            }
        }
        int nLen3 = reader.ReadInt32();
        if (nLen3 != -1) {
            for (int i = 0; i < nLen3; ++i) {
                keySlotElements[i] = CameraControls.readElement(reader);
            }
        }
        int nLen4 = reader.ReadInt32();
        if (nLen4 != -1) {
            for (int i = 0; i < nLen4; ++i) {
                keySlotSelections[i] = reader.ReadInt32();
            }
        }
        int nLen5 = reader.ReadInt32();
        if (nLen5 != -1) {
            for (int i = 0; i < nLen5; ++i) {
                secretSelections[i] = reader.ReadInt32();
            }
        }
        solvedSwapper1Door = reader.ReadBoolean();
    }

    /// <summary>
    /// Each array is written as its length followed by its items, or as a lone -1 when the array is
    /// null. The order here is the format load expects.
    /// </summary>
    public static void save(BinaryWriter writer) { // Level54
        rotatorMazePuzzle1.save(writer);
        writer.Write(startCamWasTriggered);

        if (s1Order == null) {
            writer.Write(-1);
        } else {
            // The length written here decides how many entries load reads back.
            writer.Write(s1Order.Length);
            for (int i = 0; i < s1Order.Length; ++i) {
                writer.Write(s1Order[i]);
            }
        }
        if (s2Order == null) {
            writer.Write(-1);
        } else {
            writer.Write(s2Order.Length);
            for (int i = 0; i < s2Order.Length; ++i) {
                writer.Write(s2Order[i]);
            }
        }
        CameraControls.writeElement(writer, swapperFirst);
        CameraControls.writeElement(writer, swapperSecond);
        writer.Write(countdownToSwap);

        if (keySlotAreas == null) {
            writer.Write(-1);
        } else {
            writer.Write(keySlotAreas.Length);
            for (int i = 0; i < keySlotAreas.Length; ++i) {
                CameraControls.writeElement(writer, keySlotAreas[i]);
            }
        }
        if (keySlotElements == null) {
            writer.Write(-1);
        } else {
            writer.Write(keySlotElements.Length);
            for (int i = 0; i < keySlotElements.Length; ++i) {
                CameraControls.writeElement(writer, keySlotElements[i]);
            }
        }
        if (keySlotSelections == null) {
            writer.Write(-1);
        } else {
            writer.Write(keySlotSelections.Length);
            for (int i = 0; i < keySlotSelections.Length; ++i) {
                writer.Write(keySlotSelections[i]);
            }
        }
        if (secretSelections == null) {
            writer.Write(-1);
        } else {
            writer.Write(secretSelections.Length);
            for (int i = 0; i < secretSelections.Length; ++i) {
                writer.Write(secretSelections[i]);
            }
        }
        writer.Write(solvedSwapper1Door);
    }

    #endregion

    /// <summary>
    /// The portal effect object, hidden in init and shown once the portal key is placed.
    /// </summary>
    static GameObject portalEffect;
    /// <summary>
    /// Two snow particle systems, stopped in init and started when the bottom door key is used on
    /// its slot.
    /// </summary>
    static ParticleSystem pParticlesSnowDrop, pParticlesSnowDrop2;

    /// <summary>
    /// Target positions for the rotating stairs, which also serve the two lower-left handles. Index
    /// 0 and index 2 lead to the top-left and top-right entrances.
    /// </summary>
    static Hotspot[] hotspots3;

    /// <summary>
    /// The position of each entry gives its item index, so initItems' offset and element arrays
    /// follow this order. The numbers passed to usingItem in processEvent are these same positions:
    /// 0 to 2 for the three keys, 3 for the bottom door key and 4 for the portal key.
    /// </summary>
    enum Items {
        Key1, Key2, Key3, KeyDoorBottom, PortalKey
    }

    /// <summary>
    /// Resets every puzzle field to its starting value and looks up scene objects by name, so it
    /// must run before load and before any processEvent call.
    /// </summary>
    public static void init() { // Level54
        LevelBase54.initLevel();
        initQuests(quests, quests);
        startCamWasTriggered = false;

        // Element i of a swapper list sits at positions[order[i]]. The puzzle counts as solved
        // when order[i] == i for every i, so this scrambled start is unsolved because, for
        // example, order[0] is 4.
        s1Order = new int[] { 4, 5, 1, 0, 8, 3, 6, 2, 7 };
        s2Order = new int[] { 4, 5, 1, 0, 8, 3, 6, 2, 7 };
        swapperFirst = null;
        swapperSecond = null;
        countdownToSwap = 0;

        solvedSwapper1Door = false;

        // camera types
        camTopLeftIn.cameraType = CameraType.LookX50;
        camTopRightIn.cameraType = CameraType.LookX50;

        camStairs.cameraType = CameraType.LookX50;

        zadnji.visible = false;
        // GameObject.Find returns null for a missing or inactive object, so the named objects must
        // exist and be active when init runs.
        portalEffect = GameObject.Find("portalF3Effect");
        portalEffect.SetActive(false);

        pParticlesSnowDrop = GameObject.Find("F3SnowDrop").GetComponent<ParticleSystem>();
        pParticlesSnowDrop.Stop();

        pParticlesSnowDrop2 = GameObject.Find("F3SnowDrop2").GetComponent<ParticleSystem>();
        pParticlesSnowDrop2.Stop();

        startCamWasTriggered = false;

        // Offsets and scene elements are given in Items order, one row per enum entry.
        initItems(typeof(Items), new ItemTransformOffset[] {
            new ItemTransformOffset( 0, 0, 0,  -132.19f,69.3f,-77.3f, 16 ), // key
            new ItemTransformOffset( 0, 0, 0,  -132.19f,69.3f,-77.3f, 16 ), // key
            new ItemTransformOffset( 0, 0, 0,  -132.19f,69.3f,-77.3f, 16 ), // key
            new ItemTransformOffset( 0, 0, 0,  145.3f, 48.6f, -19.11f, 12 ), // keyDoor
            new ItemTransformOffset( 0, 0, 0,  -8.1f, -6.9f, -55.4f, 12 ), // PortalKey
        }, new Element[] {
            item_key1, 
            item_key2, 
            item_key3, 
            item_DoorBottom,
            item_portalKey, 
        });

        // item initial setup
        item_key2.usable = false;
        // Only Key1 starts usable. The other items become usable when their puzzles open: the
        // lever for key 3, the maze for the door key, and the two swappers for key 2 and the
        // portal key.
        item_key3.usable = false;
        item_DoorBottom.usable = false;
        item_portalKey.usable = false;

        note3.usable = false;
        secretZoom.usable = false;

        keySecretPlaced1.visible = false;
        keySecretPlaced2.visible = false;
        keySecretPlaced3.visible = false;
        keySecretPlaced4.visible = false;

        // keySlotAreas[i] is the clickable slot and keySlotElements[i] is the key shown in it. The
        // two arrays are index-aligned, and keySlotSelections must have at least as many entries.
        keySlotAreas = new Element[] {
            triPlace, circlePlace1, circlePlace2, circlePlace3, squarePlace1, squarePlace2
        };
        keySlotElements = new Element[] {
            triPlaced, circledPlaced1, circledPlaced2, circledPlaced3, squarePlaced1, squarePlaced2
        };
        // -1 marks an empty slot. Any other value is the id of the inventory item placed there,
        // which is handed back when the slot is clicked again.
        keySlotSelections = new int[] {
            -1, -1, -1, -1, -1, -1, -1, -1, -1
        };
        // The same empty-or-item-id scheme for the secret places, which are looked up by index in
        // processEvent.
        secretSelections = new int[] { -1, -1, -1, -1 };
        solvedSwapper1Door = false;

        // The empty positions and pivot elements form matching 2x2 grids that RotatorMazePuzzle
        // takes together.
        Element[,] mazeEmps = new Element[,] { { empP1_3, empP1_5 }, { empP1_7, empP1_9 } };
        Element[,] mazePivots = new Element[,] { { p1Roto1, p1Roto2 }, { p1Roto3, p1Roto4 } };

        rotatorMazePuzzle1 = new RotatorMazePuzzle(
            p1Mover, // mazeMover
            empP1_start, // mazeStart
            empP1_end, // mazeEnd
            mazeEmps, // mazeEmps
            mazePivots, // mazePivots
            p1BList // mazeButtons
            , null // wrongSpots
        );

        // on the top of main hole is a door
        topInsideZoom.usable = false;

        // on the bottom of main hole is a door
        leftDoorInZoom.usable = false;

        rightDoorZoom.usable = false;

        // this is a bit complicated camera - its so user can select where to put rotating stairs
        // I do it after camModel is loaded, then initialize all of KeyCameraHotspots, and change
        // element so it shows the element on the correct location

        hotspots3 = regularHotspots(2);
        // The stairs start at the middle hotspot, so neither top entrance, which needs hotspot 0
        // or 2, is reachable until keys turn them.
        currentToHotspot(rotatingStairs, hotspots3[1]);

        // initial soundings
        triPlaced.visible = false;
        circledPlaced1.visible = false;
        circledPlaced2.visible = false;
        circledPlaced3.visible = false;
        squarePlaced1.visible = false;
        squarePlaced2.visible = false;

        keyLeftPlaced.visible = false;

        portalKeyPlaced.visible = false;

        ice2.visible = false;
        ice3.visible = false;

        iceImplode1.visible = false;
        iceImplode2.visible = false;
        iceImplode3.visible = false;

        // this is to make it always start at the same point
        CameraControls.pushCamera(camStart);

        //
        // sounds
        //

        triPlaced.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);
        // Every circle and square slot gets the same placement sound as the triangle slot.
        foreach (Element element in circledPlacedList) {
            element.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);
        }
        foreach (Element element in squarePlacedList) {
            element.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);
        }

        rotatingStairs.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 500f, 1f);

        foreach (Element b in p1BList) {
            b.soundActivate = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
        }
        foreach (Element r in p1RotoList) {
            r.soundSlide = new Sound(AudioLib.rockSlide_04_F3, 0.6f);
        }
        doorLeftBottom.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
        dLefth1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        dLefth2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);

        foreach (Element ice in iceList) {
            ice.soundActivate = new Sound(AudioLib.iceCracks, false, 50f, 70f, 1f);
        }
        foreach (Element ice in iceImplodeList) {
            ice.soundActivate = new Sound(AudioLib.iceCracks, false, 50f, 70f, 1f);
        }
        foreach (Element swapper in swapperList) {
            swapper.soundCustom = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
        }
        foreach (Element swapper in swapper2_List) {
            swapper.soundCustom = new Sound(AudioLib.rockDragShort, false, 50f, 70f, 1f);
        }

        topLeftDoor.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
        leftWheelStart.soundSlide = new Sound(AudioLib.weirdMotor, false, 50f, 70f, 1f);
        mine2Hider.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);

        doorKey2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        keyLeftPlaced.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);

        columnCoverRight.soundSlide = new Sound(AudioLib.rockSlide_06_F3, false, 50f, 70f, 1f);

        rightcolumnUp.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        leftcolumnUp.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        doorRightBottom.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
        doorKeyBottom2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);

        topRightDoor.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);
        wheel2.soundSlide = new Sound(AudioLib.weirdMotor, false, 50f, 70f, 1f);
        topRightHider.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 70f, 1f);

        handle2door1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        doorPkey.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);

        gateSecret.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);
        doorSecret.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50f, 70f, 1f);

        keySecretPlaced1.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);
        keySecretPlaced2.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);
        keySecretPlaced3.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);
        keySecretPlaced4.soundActivate = new Sound(AudioLib.useSmall_01_F3, false, 50f, 70f, 1f);

        // The portal gate, placed portal key and final element get their sounds registered
        // together.
        registerPortalSounds(portalGate, portalKeyPlaced, zadnji);

        // the rest of the sounds are automatically triggered
        LevelBase.initMovementSounds(
            new CameraPairSound(null, camStart,
                new Sound(AudioLib.snowWalkDeep, true, 50f, 70f, 1f)),
            new CameraPairSound(camStart, camMain,
                new Sound(AudioLib.snowRockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camMain, camStairs,
                new Sound(AudioLib.snowWalk, true, 50f, 70f, 1f)),

            new CameraPairSound(camStairs, camDoorRightBottom,
                new Sound(AudioLib.snowWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camStairs, camDoorLeftBottom,
                new Sound(AudioLib.snowWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camDoorLeftBottom, camP1,
                new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camStairs, camTopStairs,
                new Sound(AudioLib.rockRun, true, 50f, 70f, 1f)),

            new CameraPairSound(camTopStairs, camTopLeftIn,
                new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camTopLeftIn, camTopWheel,
                new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camTopLeftIn, camMine2,
                new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camDoorRightBottom, camP3,
                new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),

            new CameraPairSound(camTopStairs, camSecretClose,
                new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camTopStairs, camTopRightIn,
                new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camTopRightIn, camWheel2,
                new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camTopRightIn, camP5,
                new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camTopRightIn, camTopPortalKey,
                new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f)),

            new CameraPairSound(camTopStairs, camPortalInside,
                new Sound(AudioLib.rockWalk, true, 50f, 70f, 1f))
            );


    }

    /// <summary>
    /// solveQuest is called with these exact strings from processEvent, so a renamed quest must be
    /// renamed in both places.
    /// </summary>
    static string[] quests = { // Level54
        "GetKey1",
        "OpenPuzzle1Hider",
        "GetKeyDoorBottom",
        "OpenSwapper1Door",
        "SolveSwapper1AndGetKey2",
        "OpenSwapper2Hider",
        "SolveSwapper2AndGetPortalKey",
        "GetKey3",
        "UsePortalKey",
    };

    /// <summary>
    /// Set by the first Update and saved, so the opening camera move plays once per level state.
    /// </summary>
    static bool startCamWasTriggered;

    /// <summary>
    /// Input events (Down, DragEnd, Up) and per-frame Update events all come through here. Both
    /// swapper updates run for every event type because they react to Up and Update themselves.
    /// </summary>
    public static void processEvent(InteractionEventType type) { // Level54
        //
        // mazes
        //

        rotatorMazePuzzle1.Process(type);
        // Both swapper puzzles share swapperFirst and swapperSecond. The validity check inside
        // updateSwapperPositions stops a pick from one list being swapped inside the other.
        updateSwapperPositions(type, swapperList, empSList, ref s1Order);
        updateSwapperPositions(type, swapper2_List, empP2_List, ref s2Order);

        //
        // rest
        //
        if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd) {
            // Down applies drag offsets as they happen, while DragEnd additionally commits them
            // through the isEnd flag.
            bool isEnd = (type == InteractionEventType.DragEnd);

            if (leverPortal.focused) {
                // A horizontal drag moves the lever and both handles by the same amount, half the
                // x difference and inverted. This keeps the three in step.
                LevelBase.stateOffset(leverPortal, -CameraControls.difference.x * 0.5f, isEnd);
                LevelBase.stateOffset(handle2door1, -CameraControls.difference.x * 0.5f, isEnd);
                LevelBase.stateOffset(handle2door2, -CameraControls.difference.x * 0.5f, isEnd);
                // Once the lever is released past halfway, all three snap fully open, the lever
                // locks, and key 3 becomes pickable.
                if (isEnd && leverPortal.current > 0.5f) {
                    LevelBase.stampNow(leverPortal, 1, 0, false);
                    LevelBase.stampNow(handle2door1, 1, 0);
                    LevelBase.stampNow(handle2door2, 1, 0);

                    leverPortal.usable = false;
                    item_key3.usable = true;
                }
            }
            if (leftWheelStart.focused) {
                LevelBase.dragRotate(type, leftWheelStart, true, -1.2f, 20f);
            }
            if (wheel2.focused) {
                LevelBase.dragRotate(type, wheel2, true, -1.2f, 20);
            }

            if (topLeftDoor.focused) {
                LevelBase.stateOffset(topLeftDoor, CameraControls.difference.y, isEnd);
            }
            if (topRightDoor.focused) {
                LevelBase.stateOffset(topRightDoor, CameraControls.difference.y, isEnd);
            }
            if (dLefth1.focused) {
                LevelBase.stateOffset(dLefth1, CameraControls.difference.y, isEnd);
            }
            if (dLefth2.focused) {
                LevelBase.stateOffset(dLefth2, CameraControls.difference.y, isEnd);
            }
            // The columns move at 0.7 of the vertical drag. Their target windows are checked in
            // Update.
            if (leftcolumnUp.focused) {
                LevelBase.stateOffset(leftcolumnUp, CameraControls.difference.y*0.7f, isEnd);
            }
            if (rightcolumnUp.focused) {
                LevelBase.stateOffset(rightcolumnUp, CameraControls.difference.y*0.7f, isEnd);
            }
        } else if (type == InteractionEventType.Up) {
            // The portal only ends the level after the portal key is placed, which also shows the
            // placed key.
            if (portalGate.focused && portalKeyPlaced.visible) {
                CameraControls.finishLevel(camPortalInside);
            }

            //
            // zooms - "pretty view"
            //

            if (middleZoom.focused) CameraControls.pushCamera(camStairs, null, 4, false);

            if (bottomLeftZoom.focused) CameraControls.pushCamera(camDoorLeftBottom, new Element[] { camLeftVia }, 1.5f);
            if (bottomRightZoom.focused) CameraControls.pushCamera(camDoorRightBottom, new Element[] { camRightVia }, 1.5f);
            if (leftDoorInZoom.focused) CameraControls.pushCamera(camP1, null);
            if (rightDoorZoom.focused) CameraControls.pushCamera(camP3, null);

            if (stairsUpZoom.focused) CameraControls.pushCamera(camTopStairs, new Element[] { camStairsVia }, 2f);

            // The same zoom leads to either top room. The choice depends on which hotspot the
            // stairs sit at and whether that side's door was already pushed open and stamped.
            if (topInsideZoom.focused && selectedHotspot(rotatingStairs, hotspots3) == 0 && wasStamped(topLeftDoor)) CameraControls.pushCamera(camTopLeftIn, null);
            if (topInsideZoom.focused && selectedHotspot(rotatingStairs, hotspots3) == 2 && wasStamped(topRightDoor)) CameraControls.pushCamera(camTopRightIn, null);

            if (topLeftZoom.focused) CameraControls.pushCamera(camTopWheel, null);
            if (mine2Zoom.focused) CameraControls.pushCamera(camMine2, null);
            if (topRightZoom.focused) CameraControls.pushCamera(camWheel2, null);
            if (topRightPortZoom.focused) CameraControls.pushCamera(camP5, null);
            if (topRightMidZoom.focused) CameraControls.pushCamera(camTopPortalKey, null);

            //
            // pick up items
            //

            if (item_key1.focused) {
                // Each pickup takes the item into inventory and solves its quest. Items are only
                // focusable once made usable elsewhere.
                CameraControls.takeItem(Items.Key1);
                solveQuest("GetKey1");
            }
            if (item_key2.focused) {
                CameraControls.takeItem(Items.Key2);
                solveQuest("SolveSwapper1AndGetKey2");
            }
            if (item_key3.focused) {
                CameraControls.takeItem(Items.Key3);
                solveQuest("GetKey3");
            }
            if (item_DoorBottom.focused) {
                CameraControls.takeItem(Items.KeyDoorBottom);
                solveQuest("GetKeyDoorBottom");
            }
            if (item_portalKey.focused) {
                CameraControls.takeItem(Items.PortalKey);
                solveQuest("SolveSwapper2AndGetPortalKey");
            }

            //
            // key places
            //

            for (int i = 0; i < keySlotAreas.Length; ++i) {
                // Clicking a filled slot returns its key to the inventory and empties the slot.
                // Clicking an empty slot while holding Key1, Key2 or Key3 moves that key's scene
                // object onto the slot's marker, records its id and removes it from the inventory.
                if (keySlotAreas[i].focused) {
                    if (keySlotSelections[i] != -1) {
                        CameraControls.takeItem(keySlotSelections[i]);
                        keySlotSelections[i] = -1;
                        keySlotElements[i].visible = false;
                    } else if (usingItem(0) || usingItem(1) || usingItem(2)) {
                        Element sceneItem = CameraControls.inventory[CameraControls.selectedItemIndex].sceneItem;
                        sceneItem.gameObject.transform.position = keySlotElements[i].gameObject.transform.position;
                        sceneItem.gameObject.transform.rotation = keySlotElements[i].gameObject.transform.rotation;
                        keySlotElements[i].visible = true;
                        // The id is read before removeUsedItem, because removal changes the
                        // inventory entry at the selected index.
                        keySlotSelections[i] = CameraControls.inventory[CameraControls.selectedItemIndex].itemId;
                        CameraControls.removeUsedItem();
                    }
                }
            }

            // need to do it here - because it is same set of actions previous with items first
            for (int i = 0; i < secretPlaceList.Length; ++i) {
                // Follows the same place-or-return rule as the key slots, with
                // keySecretPlacedList[i] as the marker. secretPlaceList must not be longer than
                // secretSelections.
                if (secretPlaceList[i].focused) {
                    if (secretSelections[i] != -1) {
                        CameraControls.takeItem(secretSelections[i]);
                        secretSelections[i] = -1;
                        keySecretPlacedList[i].visible = false;
                    } else if (usingItem(0) || usingItem(1) || usingItem(2)) {
                        Element sceneItem = CameraControls.inventory[CameraControls.selectedItemIndex].sceneItem;
                        sceneItem.gameObject.transform.position = keySecretPlacedList[i].gameObject.transform.position;
                        sceneItem.gameObject.transform.rotation = keySecretPlacedList[i].gameObject.transform.rotation;
                        keySecretPlacedList[i].visible = true;
                        secretSelections[i] = CameraControls.inventory[CameraControls.selectedItemIndex].itemId;
                        CameraControls.removeUsedItem();
                    }
                    // The pattern is only tested when a secret place was clicked. It needs places
                    // 0 and 3 filled and places 1 and 2 empty.
                    if (secretSelections[0] != -1 && secretSelections[1] == -1 && secretSelections[2] == -1
                            && secretSelections[3] != -1 && LevelBase.stampNow(doorSecret, 1, 0.125f, false)) {
                        // a way to know if it was just clicked - state check plus force stamp
                        note3.usable = true;
                    }
                }
            }

            //
            // icy walls - using keys first!
            //

            if (usingItem(3) && rigthKeyPlace.focused) {
                CameraControls.removeUsedItem();
                LevelBase.stampNow(columnCoverLeft, 0.8f, 0.4f);
                LevelBase.stampNow(columnCoverRight, 0.8f, 0.4f);
                pParticlesSnowDrop.Play();
                pParticlesSnowDrop2.Play();
                keyLeftPlaced.visible = true;
            }

            // Placing the portal key reveals the portal effect and the final element. After this,
            // clicking the gate finishes the level.
            if (usingItem(4) && portalKeyPlace.focused) {
                CameraControls.removeUsedItem();
                portalKeyPlaced.visible = true;
                zadnji.visible = true;
                portalEffect.SetActive(true);
                solveQuest("UsePortalKey");
            }

            // The stages are checked from last to first, so one click advances exactly one stage.
            // First click: ice1 is hidden and ice2 shown, and the ice2 check has already run.
            // Second click: ice2 becomes ice3. Third click: ice3 implodes and the ice can no
            // longer be clicked.
            if (destroyIce.focused) {
                if (ice3.visible) {
                    ice3.visible = false;
                    iceImplode1.visible = iceImplode2.visible = iceImplode3.visible = true;
                    destroyIce.usable = false;
                    LevelBase.stampNow(iceImplode1, 2.5f, 0);
                    LevelBase.stampNow(iceImplode2, 2.5f, 0);
                    LevelBase.stampNow(iceImplode3, 2.5f, 0);
                }
                if (ice2.visible) {
                    ice2.visible = false;
                    ice3.visible = true;
                }
                if (ice1.visible) {
                    ice1.visible = false;
                    iceCrack1.visible = false;
                    ice2.visible = true;
                }
            }

            // The gate only responds while the stairs' current value lies inside this open range.
            if (gateSecret.focused && rotatingStairs.current > 0.6304201f && rotatingStairs.current < 0.7914914f
                    && LevelBase.stampNow(gateSecret, 1, 0) /* so its once pushed! */) {
                secretZoom.usable = true;
            }
            if (secretZoom.focused) {
                CameraControls.pushCamera(camSecretClose);
            }
        } else if (type == InteractionEventType.Update) {
            //
            // first camera "demonstration" - we cannot reliably do that from load, because buttons have to be initialized
            // usually if we use pushCamera inside GameControl.stateChanged event too much is happening, so we do it here
            // with a workaround
            //
            if (!startCamWasTriggered) {
                // The flag is set before pushing, so later frames skip this block even though
                // pushCamera runs over time.
                startCamWasTriggered = true;
                CameraControls.pushCamera(camMain, new Element[] { camStart }, 0.3f);
                CameraControls.limitCameraStackFromHere();
            }
           

            // wasStamped keeps this from repeating every frame once the maze is solved and the
            // door is stamped.
            if (rotatorMazePuzzle1.IsSolved() && !wasStamped(doorKey2)) {
                stampNow(doorKey2, 1, 0);
                item_DoorBottom.usable = true;
            }

            // Runs every frame until the first swapper is solved. It then stamps the door, locks
            // every swapper piece and frees key 2.
            if (!wasStamped(doorKeyBottom2) && checkIfSwapCorrect(s1Order)) {
                stampNow(doorKeyBottom2, 1, 1);
                for (int i = 0; i < swapperList.Length; ++i) {
                    swapperList[i].usable = false;
                }
                item_key2.usable = true;
            }
            // Same as above for the second swapper, which frees the portal key.
            if (!wasStamped(doorPkey) && checkIfSwapCorrect(s2Order)) {
                stampNow(doorPkey, 1, 0.7f);
                for (int i = 0; i < swapper2_List.Length; ++i) {
                    swapper2_List[i].usable = false;
                }
                item_portalKey.usable = true;
            }

            //
            // rotating stairs
            //
            if (triPlaced.visible) {
                LevelBase.moveTowardsHotspot(rotatingStairs, hotspots3[0], LevelTime.deltaTime * 0.5f);
            } else if (circledPlaced1.visible && circledPlaced2.visible && circledPlaced3.visible) {
                LevelBase.moveTowardsHotspot(rotatingStairs, hotspots3[1], LevelTime.deltaTime * 0.5f);
            } else if (squarePlaced1.visible && squarePlaced2.visible) {
                LevelBase.moveTowardsHotspot(rotatingStairs, hotspots3[2], LevelTime.deltaTime * 0.5f);
            }
            // Keeping commited equal to current stores the automatically moved position as the
            // settled value.
            rotatingStairs.commited = rotatingStairs.current;

            // top part yeah
            if ((wasStamped(topLeftDoor) && selectedHotspot(rotatingStairs, hotspots3) == 0)
                    || (wasStamped(topRightDoor) && selectedHotspot(rotatingStairs, hotspots3) == 2) ) {
                topInsideZoom.usable = true;
            } else {
                topInsideZoom.usable = false;
            }

            // A wheel fires once it is turned past 0.7 and released. wasStamped then stops it from
            // firing again.
            if (leftWheelStart.current > 0.7f && !leftWheelStart.focused && !wasStamped(leftWheelStart)) {
                CameraControls.showActionCamera(camActions2, 2, 0, 0.8f);
                LevelBase.stampNow(leftWheelStart, 1, 0);
                LevelBase.stampNow(mine2Hider, 1, 0);

                LevelBase.solveQuest("OpenPuzzle1Hider");
                leftWheelStart.usable = false;
            }

            // right wheel, door is up
            if (wheel2.current > 0.7f && !wheel2.focused && !wasStamped(wheel2)) {
                CameraControls.showActionCamera(camActionUp, 2, 0, 0.8f);
                LevelBase.stampNow(wheel2, 1, 0);
                LevelBase.stampNow(topRightHider, 0.5f, 0);
                topRightHider.usable = false;
                wheel2.usable = false;

                LevelBase.solveQuest("OpenSwapper2Hider");
            }


            // A top door released past 0.7 snaps fully open and locks. That stamp is what the top
            // entrance checks rely on.
            if (topLeftDoor.current > 0.7f && !topLeftDoor.focused) {
                topLeftDoor.usable = false;
                LevelBase.stampNow(topLeftDoor, 1, 0);
            }
            if (topRightDoor.current > 0.7f && !topRightDoor.focused) {
                topRightDoor.usable = false;
                LevelBase.stampNow(topRightDoor, 1, 0);
            }

            // Counts how many of the two handles currently pick hotspot index 2.
            int nCount1 = 0;
            if (pickHotspotIndex(dLefth1, hotspots3) == 2) ++nCount1;
            if (pickHotspotIndex(dLefth2, hotspots3) == 2) ++nCount1;

            // this cannot be currentHotspot, beucase this door opens by 2 conditions!
            LevelBase.stateTowards(doorLeftBottom, nCount1 / 2.0f, 1f, true, false);


            // With both handles in place they lock and the inner zoom opens. Otherwise the zoom
            // stays closed.
            if (nCount1 == 2) {
                dLefth1.usable = dLefth2.usable = false;
                leftDoorInZoom.usable = true;
            } else {
                leftDoorInZoom.usable = false;
            }
            // Released handles drift toward whichever hotspot pickHotspot chooses, so a drag only
            // needs to get close.
            if (!dLefth1.focused)
                LevelBase.moveTowardsHotspot(dLefth1, LevelBase.pickHotspot(dLefth1, hotspots3), LevelTime.deltaTime);
            if (!dLefth2.focused)
                LevelBase.moveTowardsHotspot(dLefth2, LevelBase.pickHotspot(dLefth2, hotspots3), LevelTime.deltaTime);

            // Each column counts while its current value is inside its own window. The right
            // bottom door then opens by half per column.
            int nCount = 0;
            if (leftcolumnUp.current > 0.2f && leftcolumnUp.current < 0.45f) {
                ++nCount;
            }
            if (rightcolumnUp.current > 0.55f && rightcolumnUp.current < 0.78f) {
                ++nCount;
            }

            LevelBase.stateTowards(doorRightBottom, nCount / 2.0f, 1f, true, false);
            // The door only counts as solved once both columns are in their windows and neither is
            // still being dragged.
            if (nCount==2 && !leftcolumnUp.focused && !rightcolumnUp.focused) {
                rightDoorZoom.usable = true;
                leftcolumnUp.usable = false;
                rightcolumnUp.usable = false;

                // This saved flag makes the quest solve only once, even though the condition stays
                // true every frame.
                if (!solvedSwapper1Door) {
                    solvedSwapper1Door = true;
                    LevelBase.solveQuest("OpenSwapper1Door");
                }
            } else {
                rightDoorZoom.usable = false;
            }
        }
    }

    /// <summary>
    /// The pending swap shared by both swapper puzzles: the first pick, the second pick and the
    /// time left before the swap. Clicking the same piece twice fills both picks with it, and that
    /// swap then leaves the order unchanged.
    /// </summary>
    static Element swapperFirst, swapperSecond;
    static float countdownToSwap;
    /// <summary>
    /// On Up, the first focused piece becomes swapperFirst and the next one becomes swapperSecond,
    /// which starts a 0.25 second countdown. Clicks after that are ignored until the swap clears
    /// both picks. On Update, each piece slides toward positions[order[i]], and the picked pieces
    /// are pushed forward along their local rotation as visual feedback.
    /// </summary>
    static void updateSwapperPositions(InteractionEventType type, Element[] elements, Element[] positions, ref int[] order) {
        if (type == InteractionEventType.Up) {
            for (int i = 0; i < elements.Length; ++i) {
                if (elements[i].focused) { // there is no need for another check, because we are selecting only focused element
                    if (swapperFirst == null) {
                        swapperFirst = elements[i];
                        if (swapperFirst.soundCustom != null) {
                            AudioPlayer.play(swapperFirst.soundCustom);
                        }
                    } else if (swapperSecond == null) {
                        swapperSecond = elements[i];
                        // A second click on the same piece plays no second sound.
                        if (swapperSecond != swapperFirst && swapperSecond.soundCustom != null) {
                            AudioPlayer.play(swapperSecond.soundCustom);
                        }
                        // start countdown
                        countdownToSwap = 0.25f;
                    }
                }
            }
        } else if (type == InteractionEventType.Update) {
            for (int i = 0; i < elements.Length; ++i) {
                // order maps each piece to the position it currently occupies, so moving a piece
                // only means changing its entry in order.
                Vector3 gotoposition = positions[order[i]].gameObject.transform.localPosition;
                if (elements[i] == swapperFirst) {
                    // The first pick stands out by 2 units and the second by 1, so the player can
                    // see which piece was chosen first.
                    gotoposition = gotoposition + elements[i].gameObject.transform.localRotation * Vector3.forward * 2.0f;
                } else if (elements[i] == swapperSecond) {
                    gotoposition = gotoposition + elements[i].gameObject.transform.localRotation * Vector3.forward * 1.0f;
                }
                // The piece moves at 20 units per second toward its target and stops exactly on
                // it.
                elements[i].gameObject.transform.localPosition = Vector3.MoveTowards(elements[i].gameObject.transform.localPosition,
                    gotoposition, Time.deltaTime * 20);
            }

            // start swap
            if (swapperFirst != null && swapperSecond != null) {
                bool isFirstValid = false;
                bool isSecondValid = false;
                // Checks that both picks belong to this call's list, because the same shared
                // fields are read by both swapper puzzles.
                for (int i = 0; i < elements.Length; ++i) {
                    if (swapperFirst == elements[i]) {
                        isFirstValid = true;
                    }
                    if (swapperSecond == elements[i]) {
                        isSecondValid = true;
                    }
                }
                // Both picks belong here, so the countdown runs. When it reaches zero the two
                // order entries are exchanged. For example, with picks 0 and 3 and order starting
                // {4,5,1,0,...}, the swap gives order[0]=0 and order[3]=4, and the pieces slide to
                // their new places on later frames.
                if (isFirstValid && isSecondValid) {
                    countdownToSwap -= Time.deltaTime;
                    if (countdownToSwap <= 0) {
                        if (swapperFirst.soundCustom != null) {
                            AudioPlayer.play(swapperFirst.soundCustom);
                        }

                        //
                        // find
                        //
                        int first = -1;
                        int second = -1;
                        for (int i = 0; i < elements.Length; ++i) {
                            if (elements[i] == swapperFirst) {
                                first = i;
                            }
                            if (elements[i] == swapperSecond) {
                                second = i;
                            }
                        }

                        // first and second are never -1 here, because the validity loop above
                        // found both picks in this same list.
                        int tmp = order[first];
                        order[first] = order[second];
                        order[second] = tmp;

                        swapperFirst = null;
                        swapperSecond = null;
                    }
                } else {
                    // Picks split across the two lists are dropped entirely. If neither pick
                    // belongs here, the other list's call handles the swap.
                    if (isFirstValid && !isSecondValid || !isFirstValid && isSecondValid) { // you never know what people will do
                        swapperFirst = null;
                        swapperSecond = null;
                    }
                }
            }
        }
    }

    static Element[] keySlotAreas;
    static Element[] keySlotElements;
    static int[] keySlotSelections;
    static int[] secretSelections;

    /// <summary>
    /// The current permutation of each swapper puzzle, swapped in place by updateSwapperPositions
    /// and saved as plain int arrays.
    /// </summary>
    static int[] s1Order, s2Order;
    static bool solvedSwapper1Door;

    static RotatorMazePuzzle rotatorMazePuzzle1;

    /// <summary>
    /// Returns true only when every entry equals its index, meaning every piece is at its own
    /// position. The loop does not stop at the first mismatch, and an empty array counts as solved.
    /// </summary>
    static bool checkIfSwapCorrect(int[] order) {
        bool retVal = true;
        for (int i = 0; i < order.Length; ++i) {
            if (i != order[i]) retVal = false;
        }
        return retVal;
    }
}
