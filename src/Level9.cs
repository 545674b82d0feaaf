/*
 * Runs one dungeon level as static puzzle state driven by two interaction events. init builds the
 * element tables, hotspot tables, sounds and starting camera, and must run before anything else
 * here. On Up events processEvent turns clicks into queued target hotspots for disks, rings, locks
 * and monoliths, takes and uses items, and moves the camera. On Update events it moves queued
 * elements a step per frame and checks each puzzle's solved condition. save and load write and
 * read the puzzle arrays in one fixed order, so the two must change together.
 */
using System;
using System.IO;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Level9 - part of the Prologue
/// Find your way through the dungeon by solving puzzle using rotating disks
/// and levers.
/// </summary>

public class Level9 : LevelBase9
{
    /// <summary>
    /// The numeric values are the inventory slots passed to takeItem and usingItem; initItems gets
    /// its offsets and item elements in this same order.
    /// </summary>
    enum Items
    {
        DoorKey = 0,
        Key = 1,
        Sticks = 2
    }

    /// <summary>
    /// Quest names solved through LevelBase.solveQuest; the names built as "SolveButton" + (i+1) in
    /// the Update branch must match entries here, and there is no SolveButton1 or SolveButton5.
    /// </summary>
    private static string[] quests = new string[]{ "OpenBoxDoor", "GetScrew",
        "UseScrew", "OpenLeverDoor", "SolveButton2", "SolveButton3",
        "SolveButton4", "SolveButton6", "SolveButton7", "GetSticks",
        "UseSticks", "GetKey", "SolveRings", "UseKey"};

    /// <summary>
    /// Hotspot tables built once in init by regularHotspots and shared by every element of that
    /// kind; the getNextRotationHotspot methods index into them.
    /// </summary>
    private static Hotspot[] rotObjects4Hotspots;
    private static Hotspot[] rotObjects6Hotspots;
    private static Hotspot[] rotObjects8Hotspots;

    /// <summary>
    /// Pending target per element, index-aligned with its element array; null means idle, a click
    /// is accepted only while null, and Update clears it when the element arrives.
    /// </summary>
    private static Hotspot[] boxPuzzleNextHotspots;
    private static Hotspot[] secondDoorLocksNextHotspots;
    /// <summary>
    /// Index-aligned with monolithRotations and monolithButtons (18 entries each).
    /// </summary>
    private static Hotspot[] monolithRotationsNextHotsposts;
    /// <summary>
    /// One pending target for monolithRight shared by both levers; a lever pull overwrites it even
    /// while the monolith is still moving.
    /// </summary>
    private static Hotspot monolithButtonsNextHotspot;
    private static Hotspot[] rotationPuzzleNextHotspots;

    private static Element[] boxPuzzle;
    /// <summary>
    /// Target position of each box disk at the same index, compared with exact float equality, so
    /// disks must rest exactly on quarter positions.
    /// </summary>
    private static float[] boxPuzzleCorrectMask;

    private static Element[] secondDoorLocks;
    /// <summary>
    /// Each lock's value from the previous frame; rotate stops a lock once its value stops
    /// changing, and the -1 start can never equal a real position.
    /// </summary>
    private static float[] secondDoorLocksLastFrameCurrent;

    private static Element[] monolithButtons;

    private static Element[] monolithRotations;

    /// <summary>
    /// These four arrays are index-aligned over the seven stick slots: slot i shows
    /// allPlacedSticks[i] and switches to floorCameras[i].
    /// </summary>
    private static Element[] monolithRotationsWithSlots;
    private static Element[] allPlacedSticks;
    private static Element[] floorCameras;
    /// <summary>
    /// Camera opened by the left monolith zoom; it follows the floor camera of the most recently
    /// placed stick.
    /// </summary>
    private static Element currentRotationsCamera;
    /// <summary>
    /// Numeric id parsed from each slot's monolith name once a stick is placed there, -1 while
    /// empty; a monolith whose id is listed here can no longer be turned by its button.
    /// </summary>
    private static int[] monolithRotationsWithPlacedSticks;
    /// <summary>
    /// One flag per stick slot so each SolveButton quest is solved only once.
    /// </summary>
    private static bool[] buttonsQuestSolved;

    private static Element[] rotationPuzzle;
    private static float[] rotationPuzzleLastFrameCurrent;
    /// <summary>
    /// One flag per ring pair, set in checkIfRotationPuzzleIsSolved once both rings of that pair
    /// rest at 0.
    /// </summary>
    private static bool[] rotationQuestSolved;

    /// <summary>
    /// Reads the puzzle arrays in exactly the order save writes them: an Int32 length, then that
    /// many items. Array lengths come from the stream, replacing the ones init built. The hotspot
    /// tables and pending targets are not read, so they keep whatever init left.
    /// </summary>
    public static void load(BinaryReader reader)
    {
        boxPuzzle = new Element[reader.ReadInt32()];
        for (int i = 0; i < boxPuzzle.Length; i++)
        {
            boxPuzzle[i] = CameraControls.readElement(reader);
        }
        boxPuzzleCorrectMask = new float[reader.ReadInt32()];
        for (int i = 0; i < boxPuzzleCorrectMask.Length; i++)
        {
            boxPuzzleCorrectMask[i] = reader.ReadSingle();
        }

        secondDoorLocks = new Element[reader.ReadInt32()];
        for (int i = 0; i < secondDoorLocks.Length; i++)
        {
            secondDoorLocks[i] = CameraControls.readElement(reader);
        }
        secondDoorLocksLastFrameCurrent = new float[reader.ReadInt32()];
        for (int i = 0; i < secondDoorLocksLastFrameCurrent.Length; i++)
        {
            secondDoorLocksLastFrameCurrent[i] = reader.ReadSingle();
        }

        monolithButtons = new Element[reader.ReadInt32()];
        for (int i = 0; i < monolithButtons.Length; i++)
        {
            monolithButtons[i] = CameraControls.readElement(reader);
        }

        monolithRotations = new Element[reader.ReadInt32()];
        for (int i = 0; i < monolithRotations.Length; i++)
        {
            monolithRotations[i] = CameraControls.readElement(reader);
        }

        monolithRotationsWithSlots = new Element[reader.ReadInt32()];
        for (int i = 0; i < monolithRotationsWithSlots.Length; i++)
        {
            monolithRotationsWithSlots[i] = CameraControls.readElement(reader);
        }
        allPlacedSticks = new Element[reader.ReadInt32()];
        for (int i = 0; i < allPlacedSticks.Length; i++)
        {
            allPlacedSticks[i] = CameraControls.readElement(reader);
        }
        floorCameras = new Element[reader.ReadInt32()];
        for (int i = 0; i < floorCameras.Length; i++)
        {
            floorCameras[i] = CameraControls.readElement(reader);
        }
        // A single element with no length prefix, matching save.
        currentRotationsCamera = CameraControls.readElement(reader);
        monolithRotationsWithPlacedSticks = new int[reader.ReadInt32()];
        for (int i = 0; i < monolithRotationsWithPlacedSticks.Length; i++)
        {
            monolithRotationsWithPlacedSticks[i] = reader.ReadInt32();
        }
        buttonsQuestSolved = new bool[reader.ReadInt32()];
        
        for (int i = 0; i < buttonsQuestSolved.Length; i++)
        {
            buttonsQuestSolved[i] = reader.ReadBoolean();
        }

        rotationPuzzle = new Element[reader.ReadInt32()];
        for (int i = 0; i < rotationPuzzle.Length; i++)
        {
            rotationPuzzle[i] = CameraControls.readElement(reader);
        }
        rotationPuzzleLastFrameCurrent = new float[reader.ReadInt32()];
        for (int i = 0; i < rotationPuzzleLastFrameCurrent.Length; i++)
        {
            rotationPuzzleLastFrameCurrent[i] = reader.ReadSingle();
        }
        rotationQuestSolved = new bool[reader.ReadInt32()];
        for (int i = 0; i < rotationQuestSolved.Length; i++)
        {
            rotationQuestSolved[i] = reader.ReadBoolean();
        }
    }

    /// <summary>
    /// Writes the same fields in the same order load reads them; every array must already exist
    /// (from init or load), since reading .Length on null throws a NullReferenceException.
    /// </summary>
    public static void save(BinaryWriter writer)
    {
        writer.Write(boxPuzzle.Length);
        for (int i = 0; i < boxPuzzle.Length; i++)
        {
            CameraControls.writeElement(writer, boxPuzzle[i]);
        }
        writer.Write(boxPuzzleCorrectMask.Length);
        for (int i = 0; i < boxPuzzleCorrectMask.Length; i++)
        {
            writer.Write(boxPuzzleCorrectMask[i]);
        }

        writer.Write(secondDoorLocks.Length);
        for (int i = 0; i < secondDoorLocks.Length; i++)
        {
            CameraControls.writeElement(writer, secondDoorLocks[i]);
        }
        writer.Write(secondDoorLocksLastFrameCurrent.Length);
        for (int i = 0; i < secondDoorLocksLastFrameCurrent.Length; i++)
        {
            writer.Write(secondDoorLocksLastFrameCurrent[i]);
        }

        writer.Write(monolithButtons.Length);
        for (int i = 0; i < monolithButtons.Length; i++)
        {
            CameraControls.writeElement(writer, monolithButtons[i]);
        }
        writer.Write(monolithRotations.Length);
        for (int i = 0; i < monolithRotations.Length; i++)
        {
            CameraControls.writeElement(writer, monolithRotations[i]);
        }

        writer.Write(monolithRotationsWithSlots.Length);
        for (int i = 0; i < monolithRotationsWithSlots.Length; i++)
        {
            CameraControls.writeElement(writer, monolithRotationsWithSlots[i]);
        }
        writer.Write(allPlacedSticks.Length);
        for (int i = 0; i < allPlacedSticks.Length; i++)
        {
            CameraControls.writeElement(writer, allPlacedSticks[i]);
        }
        writer.Write(floorCameras.Length);
        for (int i = 0; i < floorCameras.Length; i++)
        {
            CameraControls.writeElement(writer, floorCameras[i]);
        }
        CameraControls.writeElement(writer, currentRotationsCamera);
        writer.Write(monolithRotationsWithPlacedSticks.Length);
        for (int i = 0; i < monolithRotationsWithPlacedSticks.Length; i++)
        {
            writer.Write(monolithRotationsWithPlacedSticks[i]);
        }
        writer.Write(buttonsQuestSolved.Length);
        for (int i = 0; i < buttonsQuestSolved.Length; i++)
        {
            writer.Write(buttonsQuestSolved[i]);
        }

        writer.Write(rotationPuzzle.Length);
        for (int i = 0; i < rotationPuzzle.Length; i++)
        {
            CameraControls.writeElement(writer, rotationPuzzle[i]);
        }

        writer.Write(rotationPuzzleLastFrameCurrent.Length);
        for (int i = 0; i < rotationPuzzleLastFrameCurrent.Length; i++)
        {
            writer.Write(rotationPuzzleLastFrameCurrent[i]);
        }
        writer.Write(rotationQuestSolved.Length);
        for (int i = 0; i < rotationQuestSolved.Length; i++)
        {
            writer.Write(rotationQuestSolved[i]);
        }
    }



    /// <summary>
    /// Builds the level in dependency order: LevelBase9's elements, quests and items first, then
    /// the hotspot and element tables, starting visibility and usability, sounds, and finally the
    /// first camera.
    /// </summary>
    public static void init()
    {
        // Runs first because every LevelBase9 element used below comes from it.
        LevelBase9.initLevel();
        LevelBase.initQuests(quests, new string[]{ "OpenBoxDoor", "GetScrew",
            "UseScrew", "OpenLeverDoor", "SolveButton2", "SolveButton3",
            "SolveButton4", "SolveButton6", "SolveButton7", "GetSticks",
            "UseSticks", "GetKey", "SolveRings", "UseKey"});
        // Two ring pairs and seven stick slots; the Update loop over buttonsQuestSolved runs to 7,
        // so this size must match.
        rotationQuestSolved = new bool[2];
        buttonsQuestSolved = new bool[7];
        // Three offsets for the three item elements that follow, in the order of the Items values.
        LevelBase.initItems(typeof(Items),
            new ItemTransformOffset[]
            {
                    // key
                    new ItemTransformOffset(-0.01f, -0.15f, 0f, -83.3f, 502.2f, 0f, 26f),
                    new ItemTransformOffset(0f, 0f, 0f, 165.1f, 127.2f, 42.8f, 25f),
                    new ItemTransformOffset(-0.36f, -0.61f, 0.353f, -43.79f, 508.524f, -63.501f, 25f)
            },
            LevelBase9.item_doorKey,
            LevelBase9.item_chestKeyPickup,
            LevelBase9.item_Sticks
        );

        // prepare continously increased/decreased positions for different types of elements
        rotObjects4Hotspots = LevelBase.regularHotspots(4);
        // Only indices 0 to 6 of the six-way table are used, by getNextRotationHotspot6.
        rotObjects6Hotspots = LevelBase.regularHotspots(6);
        rotObjects8Hotspots = LevelBase.regularHotspots(8);
        
        // Sized to match rotationPuzzle (4), boxPuzzle (6) and monolithRotations (18); they are
        // indexed in parallel.
        rotationPuzzleNextHotspots = new Hotspot[4];
        boxPuzzleNextHotspots = new Hotspot[6];
        monolithRotationsNextHotsposts = new Hotspot[18];

        boxPuzzle = new Element[]
        {
            LevelBase9.rotationPuzzleOne,
            LevelBase9.rotationPuzzleTwo,
            LevelBase9.rotationPuzzleThree,
            LevelBase9.rotationPuzzleFour,
            LevelBase9.rotationPuzzleFive,
            LevelBase9.rotationPuzzleSix
        };
        // Every box disk turns about the forward axis.
        for (int i = 0; i < boxPuzzle.Length; i++)
        {
            CameraControls.setElementAxis(boxPuzzle[i], Vector3.forward);
        }

        // Target positions for the six box disks in boxPuzzle order; the sixth disk must rest at
        // 0, which the wrap from 1 to 0 in Update makes reachable after a full turn.
        boxPuzzleCorrectMask = new float[]
        {
            0.25f, 0.5f, 0.75f,
            0.5f, 0.75f,
            0f
        };

        // Monoliths 13 to 15 are absent, so from index 12 on the index no longer tracks the
        // number: index 12 is monolith16. monolithButtons lists its buttons at the same indices.
        monolithRotations = new Element[]
        {
            LevelBase9.monolith1,
            LevelBase9.monolith2,
            LevelBase9.monolith3,
            LevelBase9.monolith4,
            LevelBase9.monolith5,
            LevelBase9.monolith6,
            LevelBase9.monolith7,
            LevelBase9.monolith8,
            LevelBase9.monolith9,
            LevelBase9.monolith10,
            LevelBase9.monolith11,
            LevelBase9.monolith12,
            LevelBase9.monolith16,
            LevelBase9.monolith17,
            LevelBase9.monolith18,
            LevelBase9.monolith19,
            LevelBase9.monolith20,
            LevelBase9.monolith21
        };
        // Slots that take a stick; monolithstatic14 is not in monolithRotations, so no button in
        // this class turns it.
        monolithRotationsWithSlots = new Element[]
        {
            LevelBase9.monolith2,
            LevelBase9.monolith6,
            LevelBase9.monolith7,
            LevelBase9.monolith11,
            LevelBase9.monolithstatic14,
            LevelBase9.monolith18,
            LevelBase9.monolith19
        };
        allPlacedSticks = new Element[]
        {
            LevelBase9.placedStick2,
            LevelBase9.placedStick6,
            LevelBase9.placedStick7,
            LevelBase9.placedStick11,
            LevelBase9.placedStick14,
            LevelBase9.placedStick18,
            LevelBase9.placedStick19
        };
        // The last entry is camMonolithTop, which is opened through camMonolithTopVia and skipped
        // by the camera-type loop below.
        floorCameras = new Element[]
        {
            LevelBase9.camFloor2,
            LevelBase9.camFloor3,
            LevelBase9.camFloor4,
            LevelBase9.camFloor5,
            LevelBase9.camFloor6,
            LevelBase9.camFloor7,
            LevelBase9.camMonolithTop
        };
        monolithButtons = new Element[]
        {
            LevelBase9.button1,
            LevelBase9.button2,
            LevelBase9.button3,
            LevelBase9.button4,
            LevelBase9.button5,
            LevelBase9.button6,
            LevelBase9.button7,
            LevelBase9.button8,
            LevelBase9.button9,
            LevelBase9.button10,
            LevelBase9.button11,
            LevelBase9.button12,
            LevelBase9.button16,
            LevelBase9.button17,
            LevelBase9.button18,
            LevelBase9.button19,
            LevelBase9.button20,
            LevelBase9.button21
        };

        rotationPuzzle = new Element[]
        {
            LevelBase9.firstPuzzleSmallRotation,
            LevelBase9.firstPuzzleBigRotation,
            LevelBase9.secondPuzzleSmallRotation,
            LevelBase9.secondPuzzleBigRotation
        };
        // -1 cannot equal a ring position, so the first frame of a move never looks unchanged.
        rotationPuzzleLastFrameCurrent = new float[]
        {
            -1, -1, -1, -1
        };
        for (int i = 0; i < rotationPuzzle.Length; i++)
        {
            CameraControls.setElementAxis(rotationPuzzle[i], Vector3.forward);
            // Random.Range with int arguments excludes the maximum, so each ring starts on
            // eight-way hotspot 1 to 5, never index 0; current and commited are set together.
            rotationPuzzle[i].current = rotationPuzzle[i].commited = rotObjects8Hotspots[UnityEngine.Random.Range(1, 6)].position;
        }
        secondDoorLocks = new Element[] {
            LevelBase9.lockSecondDoorTwo,
            LevelBase9.lockSecondDoorOne,
            LevelBase9.lockSecondDoorThree
        };
        secondDoorLocksLastFrameCurrent = new float[] {
            -1, -1, -1
        };
        // Sized to the three locks; filled on click, cleared in rotate.
        secondDoorLocksNextHotspots = new Hotspot[3];

        // Matches slot 0, which starts with a stick already placed.
        currentRotationsCamera = LevelBase9.camFloor2;

        LevelBase9.key.visible = false;
        // Slot 0 (monolith2) starts filled with id 2, so button2 cannot turn monolith2 from the
        // start; -1 marks the other empty slots.
        monolithRotationsWithPlacedSticks = new int[]
        {
            2, -1, -1, -1, -1, -1, -1
        };
        // Starts at 1 so slot 0's stick stays visible.
        for (int i = 1; i < allPlacedSticks.Length; i++)
        {
            allPlacedSticks[i].visible = false;
        }

        // Stops one short so camMonolithTop keeps its own camera type.
        for(int i = 0; i < floorCameras.Length - 1; i++)
        {
            floorCameras[i].cameraType = CameraType.LookX100;
        }

        // These zooms stay unusable until a puzzle opens them: RightSideZoom in rotate, chestZoom
        // in checkIfRotationPuzzleIsSolved, boxPuzzleZoomInside in checkIfBoxPuzzleSolved.
        LevelBase9.RightSideZoom.usable = LevelBase9.chestZoom.usable = false;

        LevelBase9.camMain.cameraType = LevelBase9.camInner.cameraType = CameraType.PanLookX100;
        LevelBase9.boxPuzzleZoomInside.usable = false;
        // Passing false to SetParent keeps the particles' local transform relative to
        // portalEnergy; they stay inactive until the chest key is placed.
        LevelBase.portalParticles = (GameObject)GameObject.Instantiate(Resources.Load("PortalParticles"));
        LevelBase.portalParticles.transform.SetParent(LevelBase9.portalEnergy.gameObject.transform, false);
        LevelBase.portalParticles.SetActive(false);
        LevelBase9.chestKey.visible = false;
        LevelBase9.portalEnergy.visible = false;
        // The portal becomes usable only when the chest key is placed in processEvent.
        LevelBase9.portal.usable = false;

        // Sounds for sliding, activation and looping; each element gets its own Sound instance.
        LevelBase9.chestKey.soundActivate = new Sound(AudioLib.gateStoneInsert, false, 50f, 70f, 1);
        LevelBase9.portal.soundLoop = new Sound(AudioLib.portalAmbience, true, 50f, 70f, 1);
        LevelBase9.portalEnergy.soundActivate = new Sound(AudioLib.portalOpen, false, 50f, 70f, 1);
        LevelBase9.rotationPuzzleOne.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 1);
        LevelBase9.rotationPuzzleTwo.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 1);
        LevelBase9.rotationPuzzleSix.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 1);
        LevelBase9.rotationPuzzleFive.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 1);
        LevelBase9.rotationPuzzleFour.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 1);
        LevelBase9.rotationPuzzleThree.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 1);
        LevelBase9.key.soundActivate = new Sound(AudioLib.stoneScrew, false, 50f, 70f, 1);
        LevelBase9.boxPuzzleDoor.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50f, 70f, 1);
        LevelBase9.doorWithKey.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50f, 70f, 1);
        LevelBase9.secondDoorLeftWing.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50f, 70f, 1);
        LevelBase9.lockSecondDoorOne.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 1);
        LevelBase9.lockSecondDoorTwo.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 1);
        LevelBase9.lockSecondDoorThree.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 1);
        LevelBase9.monolithRight.soundSlide = new Sound(AudioLib.earthquake, true, 300f, 300f, 0.8f);
        // Every monolith shares the same slide sound settings.
        foreach (var monolith in LevelBase9.monolithList)
        {
            monolith.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 140f, 150f, 1f);
        }
        // Every stick slot plays the same insert sound on activation.
        foreach (var stick in LevelBase9.placedStickList)
        {
            stick.soundActivate = new Sound(AudioLib.stickStoneInsert, .4f);
        }
        LevelBase9.mainDoorRightWing.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50f, 70f, 1f);
        LevelBase9.firstPuzzleSmallRotation.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50f, 70f, 0.6f);
        LevelBase9.firstPuzzleBigRotation.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50f, 70f, 0.6f);
        LevelBase9.secondPuzzleSmallRotation.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50f, 70f, 0.6f);
        LevelBase9.secondPuzzleBigRotation.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50f, 70f, 0.6f);
        LevelBase9.leverUp.soundActivate = new Sound(AudioLib.lever, .6f);
        LevelBase9.leverDown.soundActivate = new Sound(AudioLib.lever, .6f);
        LevelBase9.flap.soundSlide = new Sound(AudioLib.stoneCaseSlide, .6f);

        // Footstep sounds for moves between camera pairs; the first pair with null covers arriving
        // at camMain.
        LevelBase.initMovementSounds(new CameraPairSound[]
        {
            new CameraPairSound(null, LevelBase9.camMain,
                        new Sound(AudioLib.sandWalk, true, 50, 70, 1)),
            new CameraPairSound(LevelBase9.camMain, LevelBase9.camDoorWithKey,
                        new Sound(AudioLib.sandWalk, true, 50, 70, 1)),
            new CameraPairSound(LevelBase9.camMain, LevelBase9.camBoxPuzzleHints,
                        new Sound(AudioLib.sandRun, true, 50, 70, 1)),
            new CameraPairSound(LevelBase9.camMain, LevelBase9.camBoxPuzzle,
                        new Sound(AudioLib.sandRun, true, 50, 70, 1)),
            new CameraPairSound(LevelBase9.camBoxPuzzle, LevelBase9.camBoxPuzzleInside,
                        new Sound(AudioLib.sandWalk, true, 50, 70, 1)),
            new CameraPairSound(LevelBase9.camBoxPuzzleHints, LevelBase9.camRightSideLevelrs,
                        new Sound(AudioLib.sandWalk, true, 50, 70, 1)),
            new CameraPairSound(LevelBase9.camDoorWithKey, LevelBase9.camInner,
                        new Sound(AudioLib.sandWalk, true, 50, 70, 1)),
            new CameraPairSound(LevelBase9.camInner, LevelBase9.camSecondDoorRotHint,
                        new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(LevelBase9.camInner, LevelBase9.camLeftMonolith,
                        new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
            new CameraPairSound(LevelBase9.camInner, LevelBase9.cam1stRotationPuzzle,
                        new Sound(AudioLib.sandRun, true, 50, 70, 1)),
            new CameraPairSound(LevelBase9.camInner, LevelBase9.cam2ndRotationPuzzle,
                        new Sound(AudioLib.sandRun, true, 50, 70, 1)),
            new CameraPairSound(LevelBase9.camInner, LevelBase9.camSteps,
                        new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
            new CameraPairSound(LevelBase9.camSteps, LevelBase9.camChest,
                        new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
            new CameraPairSound(LevelBase9.camInner, LevelBase9.camFloor2,
                        new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
        });

        // Pushed last so the view opens only after all state above is set.
        CameraControls.pushCamera(LevelBase9.camMain);
    }

    /// <summary>
    /// Up events handle clicks; Update events advance pending motion and check the puzzles every
    /// frame.
    /// </summary>
    public static void processEvent(InteractionEventType type)
    {

        // The checks are separate ifs, not an else-if chain, so every focused or hit element is
        // handled in one event.
        if (type == InteractionEventType.Up)
        {
            if (LevelBase9.boxPuzzleZoom.focused)
                CameraControls.pushCamera(LevelBase9.camBoxPuzzle);

            if (LevelBase9.boxPuzleHintsZoom.focused)
                CameraControls.pushCamera(LevelBase9.camBoxPuzzleHints);

            if (LevelBase9.doorWithKeyZoom.focused)
                CameraControls.pushCamera(LevelBase9.camDoorWithKey);

            if (LevelBase9.innerZoom.focused)
                CameraControls.pushCamera(LevelBase9.camInner);

            // Reopens the floor view chosen by the last stick placement; camMonolithTop needs its
            // via camera and a 1.5 transition.
            if (LevelBase9.leftMonolithZoom.focused)
            {
                if (currentRotationsCamera == LevelBase9.camMonolithTop)
                {
                    CameraControls.pushCamera(LevelBase9.camMonolithTop, LevelBase9.camMonolithTopVia, 1.5f);
                }
                else
                {
                    CameraControls.pushCamera(currentRotationsCamera);
                }
            } 

            if (LevelBase9.RightSideZoom.focused)
            {
                CameraControls.pushCamera(LevelBase9.camRightSideLevelrs);
            }

            if (LevelBase9.firstRotationPuzzleZoom.focused)
            {
                CameraControls.pushCamera(LevelBase9.cam1stRotationPuzzle,
                    null, 1.5f);
            }

            if (LevelBase9.secondRotationPuzzleZoom.focused)
            {
                CameraControls.pushCamera(LevelBase9.cam2ndRotationPuzzle,
                    null, 1.5f);
            }

            if (LevelBase9.secondDoorRotationHintZoom.focused)
                CameraControls.pushCamera(LevelBase9.camSecondDoorRotHint);

            if (LevelBase9.stepsZoom.focused)
                CameraControls.pushCamera(LevelBase9.camSteps, null, 1.5f);

            if (LevelBase9.chestZoom.focused)
                CameraControls.pushCamera(LevelBase9.camChest, null, 2f);

            if (LevelBase9.boxPuzzleZoomInside.focused)
            {
                CameraControls.pushCamera(LevelBase9.camBoxPuzzleInside);
            }

            // Taking an item fills its Items slot and solves its quest.
            if (LevelBase9.item_chestKeyPickup.focused)
            {
                CameraControls.takeItem(LevelBase9.item_chestKeyPickup, (int)Items.Key);
                LevelBase.solveQuest("GetKey");
            }

            if (LevelBase9.item_doorKey.focused)
            {
                CameraControls.takeItem(LevelBase9.item_doorKey, (int)Items.DoorKey);
                LevelBase.solveQuest("GetScrew");
            }

            if (LevelBase9.item_Sticks.focused)
            {
                CameraControls.takeItem(LevelBase9.item_Sticks, (int)Items.Sticks);
                LevelBase.solveQuest("GetSticks");
            }

            // Lock clicks count only until the second door has been stamped open, and only while
            // that lock has no pending target.
            if (!LevelBase.wasStamped(LevelBase9.secondDoorLeftWing))
            {
                for (int i = 0; i < secondDoorLocks.Length; i++)
                {
                    if (secondDoorLocks[i].focused && secondDoorLocksNextHotspots[i] == null)
                    {
                        secondDoorLocksNextHotspots[i] = getNextRotationHotspot6(
                            secondDoorLocks[i]
                        );
                    }
                }
            }
            // Accepted only when the lever rests near an end (below 0.1 or above 0.9), so a lever
            // still moving ignores clicks.
            if(LevelBase9.leverDown.focused && (LevelBase9.leverDown.current < 0.1f || LevelBase9.leverDown.current > 0.9f))
            {
                monolithButtonsNextHotspot = getNextRotationHotspot4(
                    LevelBase9.monolithRight
                );
                // The camera shakes unless monolithRight is already at 1.
                if(LevelBase9.monolithRight.current != 1)
                {
                    CameraControls.shakeCamera();
                }
                // Sends the lever to the opposite end: from 0.2 it is stamped toward 1, from 0.95
                // toward -1.
                LevelBase.stampNow(LevelBase9.leverDown, LevelBase9.leverDown.current < 0.5f ? 1 : -1);
            }
            // Same as the down lever but turns monolithRight backward, shaking unless it is
            // already at 0.
            if (LevelBase9.leverUp.focused && (LevelBase9.leverUp.current < 0.1f || LevelBase9.leverUp.current > 0.9f))
            {
                monolithButtonsNextHotspot = getNextRotationHotspot4(
                    LevelBase9.monolithRight,
                    false
                );
                if (LevelBase9.monolithRight.current != 0)
                {
                    CameraControls.shakeCamera();
                }
                LevelBase.stampNow(LevelBase9.leverUp, LevelBase9.leverUp.current < 0.5f ? 1 : -1);
            }
            // A click on a disk already moving is ignored until Update clears its target.
            for (int i = 0; i < boxPuzzle.Length; i++)
            {
                if (boxPuzzle[i].focused && boxPuzzleNextHotspots[i] == null)
                {
                    boxPuzzleNextHotspots[i] = getNextRotationHotspot4(boxPuzzle[i]);
                }
            }
            // Using the door key on its placement shows the key, uses up the item and stamps
            // doorWithKey open.
            if (LevelBase.usingItem((int)Items.DoorKey) && LevelBase9.keyPlacement1.focused)
            {
                LevelBase9.key.visible = true;
                CameraControls.removeUsedItem();
                LevelBase.stampNow(LevelBase9.doorWithKey, 1, 0.25f);
                LevelBase.solveQuest("UseScrew");
            }

            // Button i turns monolithRotations[i], as the two arrays share indices.
            for (int i = 0; i < monolithButtons.Length; i++)
            {
                // Needs names of the form "monolith" plus a number, or int.Parse throws a
                // FormatException; "monolith16" gives 16.
                int rotationObjectPlacementId = int.Parse(monolithRotations[i].name.Replace("monolith", ""));

                // The button works only if its monolith holds no stick and is not already moving.
                if(monolithButtons[i].focused && 
                    !monolithRotationsWithPlacedSticks.Contains(rotationObjectPlacementId) && 
                    monolithRotationsNextHotsposts[i] == null)
                {
                    LevelBase.stampNow(monolithButtons[i],
                        monolithButtons[i].current < 0.5f ? 1 : -1);

                    // Index 7 (button8) animates the button but queues no monolith turn.
                    if (i != 7)
                    {
                        monolithRotationsNextHotsposts[i] = getNextRotationHotspot4(monolithRotations[i]);

                        // Indices 0 to 11 (monolith1 to monolith12) use the lower action camera,
                        // the rest the upper one.
                        if (i <= 11)
                        {
                            CameraControls.showActionCamera(LevelBase9.camActionMonolithBot, 0.1f, 0f);
                        }
                        else
                        {
                            CameraControls.showActionCamera(LevelBase9.camActionMonolithTop, 0.1f, 0f);
                        }
                    }
                }
            }
            // A stick goes in only when the stick item is in use, the slot is hit and its monolith
            // rests at the angle canStickBePlaced requires.
            for (int i = 0; i < monolithRotationsWithSlots.Length; i++)
            {
                if (LevelBase.usingItem((int)Items.Sticks)
                        && monolithRotationsWithSlots[i].hit
                        && canStickBePlaced(i))
                {
                    // The static slot gets its own prefix because removing only "monolith" from
                    // "monolithstatic14" leaves "static14", which int.Parse rejects.
                    if (!monolithRotationsWithSlots[i].name.Contains("static"))
                    {
                        monolithRotationsWithPlacedSticks[i] =
                            int.Parse(monolithRotationsWithSlots[i].name.Replace("monolith", ""));
                    } else
                    {
                        monolithRotationsWithPlacedSticks[i] =
                            int.Parse(monolithRotationsWithSlots[i].name.Replace("monolithstatic", ""));
                    }
                    allPlacedSticks[i].visible = true;
                    // Placing a stick moves the player to that slot's floor camera and makes it
                    // the left monolith zoom's target.
                    currentRotationsCamera = floorCameras[i];
                    if (currentRotationsCamera == LevelBase9.camMonolithTop)
                    {
                        CameraControls.replaceCamera(LevelBase9.camMonolithTop, LevelBase9.camMonolithTopVia,
                            1f);
                    }
                    else
                    {
                        CameraControls.replaceCamera(currentRotationsCamera);
                    }
                    // The stick item is used up only at slot 6, so it stays in use for the earlier
                    // slots.
                    if (i == 6 && LevelBase.usingItem((int)Items.Sticks))
                    {
                        CameraControls.removeUsedItem();
                        LevelBase.solveQuest("UseSticks");
                    }
                }
                else if (monolithRotationsWithSlots[i].focused
                        && allPlacedSticks[i].visible)
                {
                    // Clicking a slot that already has a stick returns to its floor camera.
                    if (floorCameras[i] == LevelBase9.camMonolithTop)
                    {
                        CameraControls.pushCamera(LevelBase9.camMonolithTop,
                            LevelBase9.camMonolithTopVia, 1.5f);
                    }
                    else
                    {
                        CameraControls.pushCamera(floorCameras[i]);
                    }
                }
            }
            // Queues the next eight-way position for a clicked ring unless it is already moving.
            for (int i = 0; i < rotationPuzzle.Length; i++)
            {
                if (rotationPuzzle[i].focused && rotationPuzzleNextHotspots[i] == null)
                {
                    rotationPuzzleNextHotspots[i] = getNextRotationHotspot8(rotationPuzzle[i]);
                }
            }
            // Entering the portal ends the level and mutes the portal's ambient loop.
            if (LevelBase9.portal.focused)
            {
                CameraControls.finishLevel(LevelBase9.camThroughPortal);
                LevelBase9.portal.soundLoop.source.mute = true;
            }
            // stampNow runs only after the first two checks pass, and the rest runs only when it
            // returns true.
            if (LevelBase.usingItem((int)Items.Key) 
                && LevelBase9.placeKey.hit 
                && LevelBase.stampNow(LevelBase9.chestKey, 2))
            {
                LevelBase9.portal.usable = true;
                LevelBase9.placeKey.usable = false;
                CameraControls.removeUsedItem();
                LevelBase9.chestKey.visible = true;
                LevelBase9.portalEnergy.visible = true;
                if (LevelBase.portalParticles)
                    LevelBase.portalParticles.SetActive(true);
                LevelBase.solveQuest("UseKey");
            }
        }
        else if (type == InteractionEventType.Update)
        {
            // rotate moves the locks, monoliths and rings before the box puzzle and checks below.
            rotate();
            // After the box door is stamped the disks stop moving and are no longer checked.
            if (!LevelBase.wasStamped(LevelBase9.boxPuzzleDoor))
            {
                for (int i = 0; i < boxPuzzle.Length; i++)
                {
                    if (boxPuzzleNextHotspots[i] != null)
                    {
                        LevelBase.moveTowardsHotspot(boxPuzzle[i], boxPuzzleNextHotspots[i],
                                          0.5f * Time.deltaTime);
                    }
                    // Clears the target once the value is an exact multiple of 0.25: at 0.5, 50 %
                    // 25 is 0; at 0.37 it is 12, so motion goes on.
                    if (boxPuzzle[i].current * 100 % 25 == 0)
                    {
                        // Turns a full rotation into 0 so the position compares equal to the mask
                        // and the four-way table again.
                        if (boxPuzzle[i].current == 1) boxPuzzle[i].current = 0;
                        boxPuzzleNextHotspots[i] = null;
                    }
                }
                // Checked every frame until solved, because stampNow on the door then stops this
                // branch.
                checkIfBoxPuzzleSolved();
            }
            // Moves monolithRight toward the lever's target and clears it on exact arrival.
            if (monolithButtonsNextHotspot != null)
            {
                LevelBase.moveTowardsHotspot(LevelBase9.monolithRight, monolithButtonsNextHotspot,
                                          0.5f * Time.deltaTime);
                if (LevelBase9.monolithRight.current == monolithButtonsNextHotspot.position)
                {
                    monolithButtonsNextHotspot = null;
                }
            }
            // A button quest counts once its slot monolith reaches its stick angle; slots 0 and 4
            // have no quest, so i+1 gives SolveButton2, 3, 4, 6 and 7.
            for (int i = 0; i < 7; i++)
            {
                if (canStickBePlaced(i) && !buttonsQuestSolved[i] && i != 0 && i != 4)
                {
                    buttonsQuestSolved[i] = true;
                    LevelBase.solveQuest("SolveButton" + (i+1));
                }
            }

            // Ring checks stop once the main door wing has been stamped.
            if(!LevelBase.wasStamped(LevelBase9.mainDoorRightWing))
            {
                checkIfRotationPuzzleIsSolved();
            }

            // Opens the flap once when the rings rest at 0.125, 0.375, 0.75 and 0.25, shows it
            // with an action camera and makes note3 usable.
            if(!LevelBase.wasStamped(LevelBase9.flap) &&
                rotationPuzzle[0].current == 0.25/2f &&
               rotationPuzzle[1].current == 0.75f/2f &&
               rotationPuzzle[2].current == 1.5f/2f &&
               rotationPuzzle[3].current == 0.5f/2f)
            {
                CameraControls.showActionCamera(LevelBase9.camBoxPuzzleInside, 2f, 0.25f);
                LevelBase.stampNow(LevelBase9.flap, 1, 0.5f);
                LevelBase9.note3.usable = true;
            }
        }
    }

    /// <summary>
    /// Required angle of each slot's monolith before a stick fits: slot 0 needs 0, slot 1 0.5, slot
    /// 2 0.75, slot 3 0.5, slot 4 0, slot 5 0.75, slot 6 0.25. Any other index returns false.
    /// </summary>
    private static bool canStickBePlaced(int rotationIndex)
    {
        if (rotationIndex == 0) return monolithRotationsWithSlots[rotationIndex].current == 0;
        if (rotationIndex == 1) return monolithRotationsWithSlots[rotationIndex].current == 0.5f;
        if (rotationIndex == 2) return monolithRotationsWithSlots[rotationIndex].current == 0.75f;
        if (rotationIndex == 3) return monolithRotationsWithSlots[rotationIndex].current == 0.5f;
        if (rotationIndex == 4) return monolithRotationsWithSlots[rotationIndex].current == 0;
        if (rotationIndex == 5) return monolithRotationsWithSlots[rotationIndex].current == 0.75f;
        if (rotationIndex == 6) return monolithRotationsWithSlots[rotationIndex].current == 0.25f;
        if (rotationIndex == 7) return monolithRotationsWithSlots[rotationIndex].current == 0.25f;
        return false;
    }

    /// <summary>
    /// Per-frame motion of the locks, monoliths and rings, plus the second door check.
    /// </summary>
    static void rotate()
    {
        for (int i = 0; i < secondDoorLocks.Length; i++) 
        {
            if (secondDoorLocksNextHotspots[i] != null)
            {
                LevelBase.moveTowardsHotspot(secondDoorLocks[i], secondDoorLocksNextHotspots[i],
                                          0.5f * Time.deltaTime);
                // A lock stops when its value matches last frame's, meaning it reached its target;
                // a full turn is stored as 0.
                if (secondDoorLocksLastFrameCurrent[i] == secondDoorLocks[i].current)
                {
                    if (secondDoorLocks[i].current == 1) secondDoorLocks[i].current = 0;
                    secondDoorLocksNextHotspots[i] = null;
                }
                secondDoorLocksLastFrameCurrent[i] = secondDoorLocks[i].current;
            }
        }
        // The door opens when lock 0 (lockSecondDoorTwo) is exactly 0.5 and the other two round to
        // 0.83.
        bool allLocksChangedTheirPositionToSolveThePuzzle = true;
        if (secondDoorLocks[0].current != 0.5f)
        {
            allLocksChangedTheirPositionToSolveThePuzzle = false;
        }
        // Rounding to two places and formatting with the invariant culture gives "0.83" in every
        // locale; 0.8333 becomes "0.83".
        if (Math.Round(secondDoorLocks[1].current, 2).ToString(CultureInfo.InvariantCulture) != "0.83")
        {
            allLocksChangedTheirPositionToSolveThePuzzle = false;
        }
        if (Math.Round(secondDoorLocks[2].current, 2).ToString(CultureInfo.InvariantCulture) != "0.83")
        {
            allLocksChangedTheirPositionToSolveThePuzzle = false;
        }
        if (allLocksChangedTheirPositionToSolveThePuzzle &&
            !LevelBase.wasStamped(LevelBase9.secondDoorLeftWing))
        {
            LevelBase9.RightSideZoom.usable = true;
            // The action camera and quest run only when stampNow returns true for the door wing.
            if (LevelBase.stampNow(LevelBase9.secondDoorLeftWing, 1, 0.5f))
            {
                CameraControls.showActionCamera(LevelBase9.camBoxPuzzleHints, 2.5f, 0.5f);
                LevelBase.solveQuest("OpenLeverDoor");
            }
        }

        // Monoliths snap like the box disks: they stop on an exact multiple of 0.25 and 1 becomes
        // 0.
        for (int i = 0; i < monolithRotations.Length; i++)
        {
            if (monolithRotationsNextHotsposts[i] != null)
            {
                LevelBase.moveTowardsHotspot(monolithRotations[i], monolithRotationsNextHotsposts[i],
                                          0.5f * Time.deltaTime);
                if (monolithRotations[i].current * 100 % 25 == 0)
                {
                    if (monolithRotations[i].current == 1) monolithRotations[i].current = 0;
                    monolithRotationsNextHotsposts[i] = null;
                }
            }
        }

        for (int i = 0; i < rotationPuzzle.Length; i++)
        {
            if (rotationPuzzleNextHotspots[i] != null)
            {
                LevelBase.moveTowardsHotspot(rotationPuzzle[i], rotationPuzzleNextHotspots[i],
                                          0.5f * Time.deltaTime);
                // A ring stops when it stops changing or lands on 0; reaching 1 is stored as 0 so
                // the solved check sees it.
                if (rotationPuzzleLastFrameCurrent[i] == rotationPuzzle[i].current ||
                    rotationPuzzle[i].current == 0f)
                {
                    if (rotationPuzzle[i].current == 1) rotationPuzzle[i].current = 0;
                    rotationPuzzleNextHotspots[i] = null;
                }
                rotationPuzzleLastFrameCurrent[i] = rotationPuzzle[i].current;
            }
        }
    }

    // Switches rotation between 6 different hotspot positions
    static Hotspot getNextRotationHotspot6(Element rotObject)
    {
        // Sixths are not exact in floats, so the value is rounded to two places and compared with
        // rounded sixths: 0.3333 becomes 0.33 and returns hotspot 3. Values that match none, such
        // as mid-motion ones, fall back to LevelBase.pickHotspot.
        float currentPosition = (float)Math.Round(rotObject.current, 2);
        if (Mathf.Approximately(currentPosition, 0))
        {
            return rotObjects6Hotspots[1];
        }
        if (Mathf.Approximately(currentPosition, 0.17f))
        {
            return rotObjects6Hotspots[2];
        }
        if (Mathf.Approximately(currentPosition, 0.33f))
        {
            return rotObjects6Hotspots[3];
        }
        if (Mathf.Approximately(currentPosition, 0.5f))
        {
            return rotObjects6Hotspots[4];
        }
        if (Mathf.Approximately(currentPosition, 0.67f))
        {
            return rotObjects6Hotspots[5];
        }
        if (Mathf.Approximately(currentPosition, 0.83f))
        {
            return rotObjects6Hotspots[6];
        }

        return LevelBase.pickHotspot(rotObject, rotObjects6Hotspots);
    }

    // Switches rotation between 8 different hotspot positions
    static Hotspot getNextRotationHotspot8(Element rotObject)
    {
        // Rounds to three places, enough for eighths such as 0.125, and returns the hotspot after
        // the first matching one; the last entry is never matched, so it has no successor.
        float currentPosition = (float)Math.Round(rotObject.current, 3);
        for (int i = 0; i < rotObjects8Hotspots.Length - 1; i++)
        {
            if (Mathf.Approximately(currentPosition, rotObjects8Hotspots[i].position))
            {
                return rotObjects8Hotspots[i + 1];
            }
        }

        return LevelBase.pickHotspot(rotObject, rotObjects8Hotspots);
    }

    // Switches rotation between 4 different hotspot positions
    static Hotspot getNextRotationHotspot4(Element rotObject, bool forward = true)
    {
        // Exact comparisons, so this expects quarter positions; forward from 1, backward from 0
        // and any in-between value fall back to LevelBase.pickHotspot.
        float currentPosition = rotObject.current;
        if (currentPosition == 0f)
        {
            if (forward) return rotObjects4Hotspots[1];
        }
        if (currentPosition == 0.25f)
        {
            if (forward) return rotObjects4Hotspots[2];
            else return rotObjects4Hotspots[0];
        }
        if (currentPosition == 0.5f)
        {
            if (forward) return rotObjects4Hotspots[3];
            else return rotObjects4Hotspots[1];
        }
        if (currentPosition == 0.75f)
        {
            if (forward) return rotObjects4Hotspots[4];
            else return rotObjects4Hotspots[2];
        }
        if (currentPosition == 1f)
        {
            if (!forward) return rotObjects4Hotspots[3];
        }
        return LevelBase.pickHotspot(rotObject, rotObjects4Hotspots);
    }

    /// <summary>
    /// The box is solved only when all six disks equal their mask values exactly, then the quest is
    /// solved, the inside zoom opens and the door is stamped.
    /// </summary>
    private static void checkIfBoxPuzzleSolved()
    {
        bool resultCorrect = true;
        for (int i = 0; i < boxPuzzle.Length; i++)
        {
            if (boxPuzzle[i].current != boxPuzzleCorrectMask[i])
            {
                resultCorrect = false;
            }
        }
        if (resultCorrect) {
            LevelBase.solveQuest("OpenBoxDoor");
            LevelBase9.boxPuzzleZoomInside.usable = true;
            LevelBase.stampNow(LevelBase9.boxPuzzleDoor);
        }
    }
    /// <summary>
    /// All four rings must rest at 0; the door wing, its two locks, the chest zoom and the quest
    /// follow only when stampNow accepts the wing.
    /// </summary>
    private static void checkIfRotationPuzzleIsSolved()
    {
        bool resultCorrect = true;
        for (int i = 0; i < rotationPuzzle.Length; i++)
        {
            if (rotationPuzzle[i].current != 0f)
            {
                resultCorrect = false;
            }
        }
        if (resultCorrect && LevelBase.stampNow(LevelBase9.mainDoorRightWing, 0.5f, 0.5f)) {

            CameraControls.showActionCamera(LevelBase9.camSteps, 3, .5f);
            LevelBase9.chestZoom.usable = true;
            LevelBase.stampNow(LevelBase9.mainDoorLock1);
            LevelBase.stampNow(LevelBase9.mainDoorLock2);
            LevelBase.solveQuest("SolveRings");
        }

        // Each pair flag is set once both its rings rest at 0 in the same frame and stays set
        // afterwards.
        if (!rotationQuestSolved[0] && rotationPuzzle[0].current == 0f && rotationPuzzle[1].current == 0f) 
        {
            rotationQuestSolved[0] = true;
        }
        if (!rotationQuestSolved[1] && rotationPuzzle[2].current == 0f && rotationPuzzle[3].current == 0f) 
        {
            rotationQuestSolved[1] = true;
        }
    }
}
