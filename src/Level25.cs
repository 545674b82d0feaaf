/*
 * Runs one puzzle level as a set of static handlers: init builds the starting state, processEvent
 * reacts to each interaction event, and load/save persist the progress fields. processEvent
 * branches by event type: Down and DragEnd drag the floor sliders, the four rotators and the
 * handle; Up handles zoom cameras, item pickups and uses, gravity machine buttons and button
 * toggles on three floor boards; Update eases rotations, spins the gravity pieces, snaps sliders
 * to hotspots, cycles the hint panels and opens the door and the note lid. The floor boards,
 * rotation arrays, flags and timer are shared static state between these handlers, and load must
 * read the fields in the same order save writes them.
 */
using UnityEngine;

public class Level25 : LevelBase25
{
    /// <summary>
    /// The values are listed in the same order as the offset array and the pickup element array
    /// passed to initItems, and they are cast to int for usingItem, so reordering one list without
    /// the others changes which element and offset a value gets.
    /// </summary>
    private enum Items
    {
        CenterPiece1,
        CenterPiece2,
        GateKey1,
        GateKey2,
        Key
    }

    // Out Of Level Variables - they keep their values if the player closes the game, and are set in "load()"
    static bool isGravMachine1Enabled;
    static bool isGravMachine2Enabled;
    static bool pieceCheck;
    static bool pieceCheckTwo;
    /// <summary>
    /// One entry per pyramid floor, bottom to top, in turns of rotation: 0.25 is a quarter turn and
    /// 0 or 1 is the home position. Dragging a rotator changes the target directly, and Update
    /// eases it to the nearest quarter when the rotator is released.
    /// </summary>
    static float[] templeRotationTarget;
    /// <summary>
    /// Lags behind templeRotationTarget; Update moves it toward the target each frame and applies
    /// it to the pyramid level, while the column rotator itself shows the target.
    /// </summary>
    static float[] templeRotationCurrent;
    /// <summary>
    /// -1 marks the note-lid timer as not running; it is reset to -1 whenever the pyramid leaves
    /// the required alignment.
    /// </summary>
    static float timer;

    // regular variables (not saved)
    //elements that will be loaded only once for optimisation
    static Element[] pyramidLevels;
    static Element[] pyramidCameras;
    static Element[] pyramidViaCameras;
    /// <summary>
    /// hotspot2 serves floor 1's slider and hotspot3 serves floors 2 and 3; their positions are
    /// converted to board rows with divisors 50 and 33 respectively.
    /// </summary>
    static Hotspot[] hotspot3;
    static Hotspot[] hotspot2;
    /// <summary>
    /// The hotspot each slider last settled on; null forces Update to restamp that floor's buttons
    /// from the stored board on the first frame after init.
    /// </summary>
    static Hotspot lastHotspotSlider1 = null, lastHotspotSlider2 = null, lastHotspotSlider3 = null;

    static ParticleSystem[] pParticlesOrange;
    static ParticleSystem[] pParticlesRed;
    static ParticleSystem pFallingSand;
    static GameObject waterfall1, waterfall2;

    /// <summary>
    /// Passed to initQuests and matched by exact string in solveQuest calls, including the casing
    /// of "UseGravitymachine2Piece", so renaming an entry here requires renaming the matching call.
    /// </summary>
    static string[] quests = { "SolveFloor1Puzzle", "MoveRotator4", "GetKey1", "GetKey2", "UseKey", "GetPortalKey", "UseGravityMachine1Piece", "UseGravitymachine2Piece", "UsePortalKey" };

    // Saved local variables
    static int[][] floor1BoardLayouts;
    static int[][] floor2BoardLayouts;
    static int[][] floor3BoardLayouts;
    static float lastSliderTargetPos;
    static bool handleMovingRight;
    /// <summary>
    /// Three target patterns for floor 1; a solution needs every slider row to equal one of these,
    /// with consecutive rows following the same cyclic order as the patterns.
    /// </summary>
    static readonly int[][] floor1HintLayouts = new int[][]
    {
        new int[] { 1, 1, 1, 0, 0, 0, 0, 0, 0 },
        new int[] { 0, 0, 0, 1, 1, 1, 0, 0, 0 },
        new int[] { 0, 0, 0, 0, 0, 0, 1, 1, 1 },
    };

    /// <summary>
    /// Shown on the level 2 hint panel with cells 2 and 5 left out, and used as the solution set
    /// when checking the floor 3 board.
    /// </summary>
    static readonly int[][] floor2HintLayouts = new int[][]
    {
        new int[] { 0, 0, 0, 0, 1, 0, 1, 0, 0 },
        new int[] { 1, 0, 0, 0, 1, 0, 0, 0, 0 },
        new int[] { 0, 0, 1, 0, 1, 0, 0, 0, 0 },
        new int[] { 0, 0, 0, 0, 1, 0, 0, 0, 1 },
    };

    /// <summary>
    /// Shown on the level 3 hint panel and used as the solution set when checking the floor 2
    /// board.
    /// </summary>
    static readonly int[][] floor3HintLayouts = new int[][]
    {
        new int[] { 1, 1, 1, 0, 1, 0, 0, 0, 0 },
        new int[] { 0, 0, 1, 0, 1, 1, 0, 0, 1 },
        new int[] { 0, 0, 0, 0, 1, 0, 1, 1, 1 },
        new int[] { 1, 0, 0, 1, 1, 0, 1, 0, 0 },
    };

    /// <summary>
    /// Time of the last hint refresh; starting at -1 lets ShowNextHint refresh as soon as level
    /// time passes zero.
    /// </summary>
    static float hintTimestamp = -1;

    /// <summary>
    /// Each jagged array is read as a row count, then per row a length followed by that many ints;
    /// the rows are newly allocated, replacing whatever init created. Any change here must be
    /// mirrored in save or later fields are read from the wrong bytes.
    /// </summary>
    public static void load(System.IO.BinaryReader reader)
    {
        floor1BoardLayouts = new int[reader.ReadInt32()][];
        for (int i = 0; i < floor1BoardLayouts.Length; i++)
        {
            floor1BoardLayouts[i] = new int[reader.ReadInt32()];
            for (int j = 0; j < floor1BoardLayouts[i].Length; j++)
            {
                floor1BoardLayouts[i][j] = reader.ReadInt32();
            }
        }
        floor2BoardLayouts = new int[reader.ReadInt32()][];
        for (int i = 0; i < floor2BoardLayouts.Length; i++)
        {
            floor2BoardLayouts[i] = new int[reader.ReadInt32()];
            for (int j = 0; j < floor2BoardLayouts[i].Length; j++)
            {
                floor2BoardLayouts[i][j] = reader.ReadInt32();
            }
        }
        floor3BoardLayouts = new int[reader.ReadInt32()][];
        for (int i = 0; i < floor3BoardLayouts.Length; i++)
        {
            floor3BoardLayouts[i] = new int[reader.ReadInt32()];
            for (int j = 0; j < floor3BoardLayouts[i].Length; j++)
            {
                floor3BoardLayouts[i][j] = reader.ReadInt32();
            }
        }
        // Scalars follow the three boards in the same order save writes them.
        lastSliderTargetPos = reader.ReadSingle();
        handleMovingRight = reader.ReadBoolean();
        isGravMachine1Enabled = reader.ReadBoolean();
        isGravMachine2Enabled = reader.ReadBoolean();
        pieceCheck = reader.ReadBoolean();
        pieceCheckTwo = reader.ReadBoolean();
        // Both rotation arrays are length-prefixed like the boards, so their size comes from the
        // saved data rather than being fixed at four.
        templeRotationTarget = new float[reader.ReadInt32()];
        for (int i = 0; i < templeRotationTarget.Length; i++)
        {
            templeRotationTarget[i] = reader.ReadSingle();
        }
        templeRotationCurrent = new float[reader.ReadInt32()];
        for (int i = 0; i < templeRotationCurrent.Length; i++)
        {
            templeRotationCurrent[i] = reader.ReadSingle();
        }
        // The timer is saved too, so a running note-lid countdown resumes where it left off.
        timer = reader.ReadSingle();
    }

    /// <summary>
    /// Writes the exact sequence load reads: three length-prefixed jagged boards, the slider and
    /// flag fields, the two length-prefixed rotation arrays, then the timer. A null board row or
    /// rotation array would throw here.
    /// </summary>
    public static void save(System.IO.BinaryWriter writer)
    {
        writer.Write(floor1BoardLayouts.Length);
        for (int i = 0; i < floor1BoardLayouts.Length; i++)
        {
            writer.Write(floor1BoardLayouts[i].Length);
            for (int j = 0; j < floor1BoardLayouts[i].Length; j++)
            {
                writer.Write(floor1BoardLayouts[i][j]);
            }
        }
        writer.Write(floor2BoardLayouts.Length);
        for (int i = 0; i < floor2BoardLayouts.Length; i++)
        {
            writer.Write(floor2BoardLayouts[i].Length);
            for (int j = 0; j < floor2BoardLayouts[i].Length; j++)
            {
                writer.Write(floor2BoardLayouts[i][j]);
            }
        }
        writer.Write(floor3BoardLayouts.Length);
        for (int i = 0; i < floor3BoardLayouts.Length; i++)
        {
            writer.Write(floor3BoardLayouts[i].Length);
            for (int j = 0; j < floor3BoardLayouts[i].Length; j++)
            {
                writer.Write(floor3BoardLayouts[i][j]);
            }
        }
        writer.Write(lastSliderTargetPos);
        writer.Write(handleMovingRight);
        writer.Write(isGravMachine1Enabled);
        writer.Write(isGravMachine2Enabled);
        writer.Write(pieceCheck);
        writer.Write(pieceCheckTwo);
        writer.Write(templeRotationTarget.Length);
        for (int i = 0; i < templeRotationTarget.Length; i++)
        {
            writer.Write(templeRotationTarget[i]);
        }
        writer.Write(templeRotationCurrent.Length);
        for (int i = 0; i < templeRotationCurrent.Length; i++)
        {
            writer.Write(templeRotationCurrent[i]);
        }
        writer.Write(timer);
    }

    /// <summary>
    /// Sets up items, quests, cameras, sounds and the starting state, then pushes the first camera;
    /// processEvent indexes the arrays created here, so this must run before any event is handled.
    /// </summary>
    public static void init()
    {
        // Runs the shared level setup before any element below is configured.
        initLevel();

        //initialize item code to prefab [ItemTransformOffset]
        initItems
        (
            typeof(Items),
            new ItemTransformOffset[]
            {
                new ItemTransformOffset(-0.01f, 0.02f,    0,      -1.663f,        -94.715f,       -24.336f,       11.903f),//gravity 1
                new ItemTransformOffset(-0.01f, 0.02f,    0,      -1.663f,        -94.715f,       -24.336f,       11.903f),//gravity 2
                new ItemTransformOffset(0, 0, 0, -28.3f, 203.48f, -28.64f, 14),//gate 1
                new ItemTransformOffset(0, 0, 0, -28.3f, 203.48f, -28.64f, 14),//gate 2
                new ItemTransformOffset(0, 0, 0,25.185f ,-119.876f, -69.019f, 17),//portal
            },
            new Element[]
            {
                item_gravityMachinePiecePickup1,
                item_gravityMachinePiecePickup2,
                key1,
                key2,
                item_portalKey
            }
        );

        //initialize quests
        initQuests(quests, quests);

        // Start values in turns, bottom floor first; the stateOffset calls further down apply the
        // same 0.5, 0.25 and 0.75 to floors 2 to 4 so the visuals match these arrays.
        templeRotationTarget = new float[4]{0,.5f,.25f,.75f};
        templeRotationCurrent = new float[4]{0,.5f,.25f,.75f}; 

        // Armed so the first switch-on of each gravity machine solves its quest.
        pieceCheck = true;
        pieceCheckTwo = true;

        // Built once here and reused every Update frame instead of being recreated per slider
        // check.
        hotspot2 = regularHotspots(2);
        hotspot3 = regularHotspots(3);

        // These three arrays are index-aligned bottom to top and read together by the temple climb
        // loop.
        pyramidLevels = new Element[] { pyramidLevel1, pyramidLevel2, pyramidLevel3, pyramidLevel4 };
        pyramidCameras = new Element[] { camTempleFloor1InsideMid, camTempleFloor2InsideMid, camTempleFloor3InsideMid, camTempleTopLevel };
        pyramidViaCameras = new Element[] { camTempleFloor1, camTempleFloor2, camTempleFloor3, null };

        //initialize out of level variables
        lastHotspotSlider1 = lastHotspotSlider2 = lastHotspotSlider3 = null;
        // Row counts match the slider divisions: floor 1's index (target*100)/50 yields 0 to 2,
        // and floors 2 and 3's index (target*100)/33 yields 0 to 3.
        floor1BoardLayouts = new int[3][];
        floor2BoardLayouts = new int[4][];
        floor3BoardLayouts = new int[4][];
        lastSliderTargetPos = 0;
        handleMovingRight = true;
        // Both machines start off, so the center pieces do not spin and the ceiling pools are
        // hidden.
        isGravMachine1Enabled = isGravMachine2Enabled = false;

        // Set limits or no extended building as needed
        CameraControls.cameraDistanceThreshold = 100;

        camTempleFloor1InsideMid.cameraType = CameraType.LookX50;
        camTempleFloor2InsideMid.cameraType = CameraType.LookX50;
        camTempleFloor3InsideMid.cameraType = CameraType.LookX50;

        cam1GravityRoom2.cameraType = CameraType.LookX50;
        cam1GravityRoom4.cameraType = CameraType.LookX360;
        cam2GravityRoom4.cameraType = CameraType.LookX360;
        cam1GravityRoom5.cameraType = CameraType.LookX50;
        cam1GravityRoom8.cameraType = CameraType.LookX360;
        cam2GravityRoom8.cameraType = CameraType.LookX360;


        // Particle Effects
        waterfall1 = GameObject.Find("Waterfall35 (2)");
        // GameObject.Find returns null when no active object has that name, and the SetActive
        // calls would then throw, so these scene names must exist and be active when init runs.
        waterfall2 = GameObject.Find("Waterfall35 (3)");
        waterfall1.SetActive(false);
        waterfall2.SetActive(false);

        // Anything extra upon stamping and/or hidden ready for later
        key1InPlace.visible = false;
        // Placed keys and second center pieces stay hidden until the matching item is used, and
        // the inner zooms stay unusable until each floor puzzle is solved.
        key2InPlace.visible = false;
        gravityMachine2CenterPiece2.visible = false;
        gravityMachine1CenterPiece2.visible = false;
        floor1InsideMiddleZoom.usable = false;
        floor2InsideMidZoom.usable = false;
        floor3InsideMiddleZoom.usable = false;
        // inside keys/portal key/portal
        gravityMachine1CenterPiece1.repeatMode = RepeatMode.Repeat;
        gravityMachine1CenterPiece2.repeatMode = RepeatMode.Repeat;
        gravityMachine2CenterPiece1.repeatMode = RepeatMode.Repeat;
        gravityMachine2CenterPiece2.repeatMode = RepeatMode.Repeat;
        // Both gate keys, the portal, the portal key and the note become usable only through
        // puzzle progress in processEvent.
        key1.usable = false;
        key2.usable = false;
        Portal.usable = false;
        prednji.visible = false;
        zadnji.visible = false;
        item_portalKey.usable = false;
        item_portalKeyPlaced.visible = false;

        note3.usable = false;

        // The four rotators and the four pyramid levels turn about the same forward axis with
        // Repeat, so a rotation past 1 wraps around.
        CameraControls.setElementAxis(columnFloorRotate1, Vector3.forward, RepeatMode.Repeat);
        CameraControls.setElementAxis(columnFloorRotate2, Vector3.forward, RepeatMode.Repeat);
        CameraControls.setElementAxis(columnFloorRotate3, Vector3.forward, RepeatMode.Repeat);
        CameraControls.setElementAxis(columnFloorRotate4, Vector3.forward, RepeatMode.Repeat);

        CameraControls.setElementAxis(pyramidLevel1, Vector3.forward, RepeatMode.Repeat);
        CameraControls.setElementAxis(pyramidLevel2, Vector3.forward, RepeatMode.Repeat);
        CameraControls.setElementAxis(pyramidLevel3, Vector3.forward, RepeatMode.Repeat);
        CameraControls.setElementAxis(pyramidLevel4, Vector3.forward, RepeatMode.Repeat);

        gravityMachine1ButtonNormal.animateMaterialTo = 2;
        gravityMachine1ButtonReverse.animateMaterialTo = 2;
        gravityMachine2ButtonNormal.animateMaterialTo = 2;
        gravityMachine2ButtonReverse.animateMaterialTo = 2;
        // The loop bound is floor1gList.Length but it also indexes floor2gList, floor3gList and
        // the level 1 and level 3 hint panels, so those lists must be at least as long; only the
        // shorter level 2 hint panel is bounds-checked.
        for (int i = 0; i < floor1gList.Length; i++)
        {
            floor1gList[i].animateMaterialTo = 2;
            level1HintPanelButtonList[i].animateMaterialTo = 2;
            stampNow(level1HintPanelButtonList[i], 2);
            floor2gList[i].animateMaterialTo = 2;
            if (i < level2HintPanelButtonList.Length)
            {
                level2HintPanelButtonList[i].animateMaterialTo = 2;
                stampNow(level2HintPanelButtonList[i], 2);
            }
            floor3gList[i].animateMaterialTo = 2;
            level3HintPanelButtonList[i].animateMaterialTo = 2;
            stampNow(level3HintPanelButtonList[i], 2);
        }
        // Each board row gets one cell per button, all starting at 0, matching the all-off button
        // state.
        for (int i = 0; i < floor1BoardLayouts.Length; i++)
        {
            floor1BoardLayouts[i] = new int[floor1gList.Length];
        }
        // This loop fills floor3 rows using floor2's row count, which relies on both boards having
        // four rows.
        for (int i = 0; i < floor2BoardLayouts.Length; i++)
        {
            floor2BoardLayouts[i] = new int[floor2gList.Length];
            floor3BoardLayouts[i] = new int[floor3gList.Length];
        }
        for (int i = 0; i < floor3ActivePuzzleList.Length; i++)
        {
            stampNow(floor3ActivePuzzleList[i], 0);
            floor3ActivePuzzleList[i].animateMaterialTo = 2;
        }

        // Both particle pairs are stopped at start and only played while their gravity machine is
        // switched on.
        pParticlesOrange = new ParticleSystem[2] { GameObject.Find("L25ParticlesOrange1").GetComponent<ParticleSystem>(), GameObject.Find("L25ParticlesOrange2").GetComponent<ParticleSystem>() };
        pParticlesRed = new ParticleSystem[2] { GameObject.Find("L25ParticlesRed1").GetComponent<ParticleSystem>(), GameObject.Find("L25ParticlesRed2").GetComponent<ParticleSystem>() };
        pParticlesOrange[0].Stop();
        pParticlesOrange[1].Stop();
        pParticlesRed[0].Stop();
        pParticlesRed[1].Stop();
        pFallingSand = GameObject.Find("FallingSand").GetComponent<ParticleSystem>();
        pFallingSand.Stop();

        // Puts the column and pyramid level of floors 2 to 4 at the same positions as the rotation
        // arrays' start values.
        stateOffset(columnFloorRotate2, 0.5f, true);
        stateOffset(pyramidLevel2, 0.5f, true);
        stateOffset(columnFloorRotate3, 0.25f, true);
        stateOffset(pyramidLevel3, 0.25f, true);
        stateOffset(columnFloorRotate4, 0.75f, true);
        stateOffset(pyramidLevel4, 0.75f, true);
        // The reverse buttons start in the opposite state to the normal ones; each machine press
        // flips both buttons, which keeps them opposite.
        stampNow(gravityMachine1ButtonReverse, 2);
        stampNow(gravityMachine2ButtonReverse, 2);

        foreach (var bar in barList)
        {
            bar.animateMaterialTo = 2;
        }

        // No note-lid countdown is running at the start.
        timer = -1;

        //Sounds
        gravityMachine1ButtonNormal.soundActivate = new Sound(AudioLib.stoneClick);
        gravityMachine1ButtonReverse.soundActivate = new Sound(AudioLib.stoneClick);
        gravityMachine2ButtonNormal.soundActivate = new Sound(AudioLib.stoneClick);
        gravityMachine2ButtonReverse.soundActivate = new Sound(AudioLib.stoneClick);

        Portal.soundLoop = new Sound(AudioLib.portalAmbience, true);
        prednji.soundActivate = new Sound(AudioLib.portalOpen);

        // Looping slide sounds for the moving stone parts.
        floor1ColumnRevealer.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70f);
        level2KeyRiser.soundSlide = new Sound(AudioLib.stoneCaseSlide, true);
        level3KeyRiser.soundSlide = new Sound(AudioLib.stoneCaseSlide, true);

        key1InPlace.soundActivate = new Sound(AudioLib.stoneScrew);
        key2InPlace.soundActivate = new Sound(AudioLib.stoneScrew);
        doorPyramidCenter.soundSlide = new Sound(AudioLib.hugeStoneSlide, true);
        portalKeyRiser.soundSlide = new Sound(AudioLib.stoneCaseSlide, true);
        handle.soundSlide = new Sound(AudioLib.lever, true, 50, 70f, 0.6f);
        gravityMachine1CenterPiece2.soundActivate = new Sound(AudioLib.stoneClick);
        gravityMachine2CenterPiece2.soundActivate = new Sound(AudioLib.stoneClick);
        gravityMachine1ButtonReveal1.soundSlide = new Sound(AudioLib.stoneSlide, true);
        gravityMachine2ButtonReveal1.soundSlide = new Sound(AudioLib.stoneSlide, true);
        note3Lid.soundSlide = new Sound(AudioLib.stoneCaseSlide, true);

        // Every floor puzzle button clicks when toggled.
        foreach (var stone in floor1gList)
        {
            stone.soundActivate = new Sound(AudioLib.stoneClick);
        }
        foreach (var stone in floor2gList)
        {
            stone.soundActivate = new Sound(AudioLib.stoneClick);
        }
        foreach (var stone in floor3gList)
        {
            stone.soundActivate = new Sound(AudioLib.stoneClick);
        }
        foreach (var col in columnFloorRotateList)
        {
            col.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70f, 0.5f);//sliding column
        }
        sliderFloor1.soundSlide = new Sound(AudioLib.stoneSlide);
        sliderFloor2.soundSlide = new Sound(AudioLib.stoneSlide);
        sliderFloor3.soundSlide = new Sound(AudioLib.stoneSlide, 0.3f);
        foreach (var level in pyramidLevels)
        {
            level.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 100f, 350f);
        }

        //sound when moving between cameras
        initMovementSounds(new CameraPairSound[]
            {
                new CameraPairSound(null, camMain, new Sound(AudioLib.grassWalk, true)), // going to first camera

            new CameraPairSound(camMain, camColumn2, new Sound(AudioLib.stoneGrassRun, true)),
                new CameraPairSound(camMain,camLeftBridgeAcross, new Sound(AudioLib.stoneGrassRun, true)),

                new CameraPairSound(camLeftBridgeAcross,camColumn3, new Sound(AudioLib.stoneWalk, true)),
                new CameraPairSound(camLeftBridgeAcross,camInfrontTemple, new Sound(AudioLib.stoneWalk, true)),


                new CameraPairSound(camInfrontTemple,camTempleFloor2InsideMid, new Sound(AudioLib.stoneRun, true)),
                    new CameraPairSound(camTempleFloor2InsideMid,camTempleFloor2InsideMidKey, new Sound(AudioLib.stoneWalk, true)),
                    new CameraPairSound(camTempleFloor2InsideMid,camTempleFloor2InsideLeft, new Sound(AudioLib.stoneWalk, true)),
                    new CameraPairSound(camTempleFloor2InsideMid,camTempleFloor2InsideRight, new Sound(AudioLib.stoneWalk, true)),

                new CameraPairSound(camInfrontTemple,camTempleFloor1InsideMid, new Sound(AudioLib.stoneRun, true)),
                    new CameraPairSound(camTempleFloor1InsideMid,camTempleFloor1InsideLeft, new Sound(AudioLib.stoneWalk, true)),

                new CameraPairSound(camColumn3,camTempleTopLevel, new Sound(AudioLib.stoneWalk, true)),
                new CameraPairSound(camInfrontTemple,camTempleTopLevel, new Sound(AudioLib.stoneWalk, true)),

                new CameraPairSound(camTempleTopLevel,cam1GravityRoom2, new Sound(AudioLib.stoneRun, true)),
                    new CameraPairSound(cam1GravityRoom2,cam1GravityRoom3, new Sound(AudioLib.stoneRun, true)),
                        new CameraPairSound(cam1GravityRoom2,camGravityRoom1 , new Sound(AudioLib.stoneRun, true)),
                    new CameraPairSound(cam1GravityRoom2,cam1GravityRoom5, new Sound(AudioLib.stoneRun, true)),
                        new CameraPairSound(cam1GravityRoom5,cam1GravityRoom4  , new Sound(AudioLib.stoneRun, true)),
                        new CameraPairSound(cam1GravityRoom5,cam1GravityRoom6  , new Sound(AudioLib.stoneRun, true)),
                        new CameraPairSound(cam1GravityRoom5,cam1GravityRoom8  , new Sound(AudioLib.stoneRun, true)),
                        new CameraPairSound(cam2GravityRoom4,cam3GravityRoom4 , new Sound(AudioLib.stoneRun, true)),
                        new CameraPairSound(cam2GravityRoom8,camGravityRoom9 , new Sound(AudioLib.stoneRun, true)),
                        new CameraPairSound(camGravityRoom9,camPortal , new Sound(AudioLib.stoneRun, true)),
            }
        );

        // Links the portal, the placed portal key and the front element so portal sounds follow
        // their state.
        registerPortalSounds(Portal, item_portalKeyPlaced, prednji);

        // camMain becomes the starting view and the bottom of the camera stack.
        CameraControls.pushCamera(camMain);
    }

    /// <summary>
    /// Called with Down, DragEnd, Up or Update; each block below reacts to one type, and the Up and
    /// Update blocks change most of the shared static state.
    /// </summary>
    public static void processEvent(InteractionEventType type)
    {
        if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd)
        {
            // The sliders and the handle receive this flag through stateOffset, so only the
            // DragEnd event carries the value true.
            bool manualDragEnd = (type == InteractionEventType.DragEnd);
            // An else-if chain, so only the first focused slider or rotator in this order is moved
            // per event.
            if (sliderFloor1.focused)
            {
                // Offsets by the full drag distance scaled by -0.3, so dragging to the right moves
                // the slider toward lower values.
                LevelBase.stateOffset(sliderFloor1, CameraControls.difference.x * -0.3f, manualDragEnd);
            }
            else if (sliderFloor2.focused)
            {
                LevelBase.stateOffset(sliderFloor2, CameraControls.difference.x * -0.3f, manualDragEnd);
            }
            else if (sliderFloor3.focused)
            {
                LevelBase.stateOffset(sliderFloor3, CameraControls.difference.x * -0.3f, manualDragEnd);
            }
            else if (columnFloorRotate1.focused)
            {
                // Rotators use the per-frame difference, so each event adds only the movement
                // since the last frame; a 0.4 drag step adds 0.1, which is a 36 degree turn.
                templeRotationTarget[0] += CameraControls.differenceFrame.x * 0.25f;
            }
            else if (columnFloorRotate2.focused)
            {
                templeRotationTarget[1] += CameraControls.differenceFrame.x * 0.25f;
            }
            else if (columnFloorRotate3.focused)
            {
                templeRotationTarget[2] += CameraControls.differenceFrame.x * 0.25f;
            }
            else if (columnFloorRotate4.focused)
            {
                templeRotationTarget[3] += CameraControls.differenceFrame.x * 0.25f;
            }
            // Checked outside the chain, so the handle still moves even when a slider or rotator
            // is focused.
            if (handle.focused)
            {
                var slideValue = CameraControls.difference.x * -0.75f;

                LevelBase.stateOffset(handle, slideValue, manualDragEnd);
            }
        }
        // Up handles taps: camera zooms first, then item pickups and uses, gravity machine buttons
        // and floor button toggles.
        if (type == InteractionEventType.Up)
        {
            //regular camera actions 
            if (column1Zoom.focused)
            {
                CameraControls.pushCamera(camColumn1);
            }
            if (leftBridgeZoom.focused)
            {
                CameraControls.pushCamera(camLeftBridgeAcross, camLeftbridge, 1.5f);
            }
            if (rightBridgeZoom.focused)
            {
                CameraControls.pushCamera(camColumn2, null, 1.5f);
            }
            if (column3Zoom.focused)
            {
                CameraControls.pushCamera(camColumn3);
            }
            if (templeInFrontZoom.focused)
            {
                CameraControls.pushCamera(camInfrontTemple, null, 2);
            }
            if (templeClimbZoom.focused)
            {
                // Walks the floors from the bottom. A floor closeEnough to 0.5 (tolerance 0.1)
                // opens the view inside that floor; one near 0 or 1 is passed over to check the
                // next floor; any other angle blocks the climb. With targets {0, 0.5, 0.25, 0.75},
                // floor 1 is passed and floor 2's inside camera is pushed.
                for (int i = 0; i < pyramidLevels.Length; i++)
                {
                    bool isTop = (i == pyramidLevels.Length - 1);
                    // The rotation is wrapped into 0 to 1 first, so values like 1.5 or -0.5 count
                    // as 0.5.
                    if (closeEnough(Mathf.Repeat(templeRotationTarget[i], 1f), 0.5f, 0.1f) && !isTop)
                    {
                        CameraControls.pushCamera(pyramidCameras[i], pyramidViaCameras[i]);
                        break;
                    }
                    else if (!closeEnough(Mathf.Repeat(templeRotationTarget[i], 1f), 0f, 0.1f) && !closeEnough(Mathf.Repeat(templeRotationTarget[i], 1f), 1f, 0.1f))
                    {
                        break;
                    }
                    else if (isTop)
                    {
                        CameraControls.pushCamera(pyramidCameras[i]);
                        break;
                    }
                }
            }
            if (floor1InsideLeftZoom.focused)
            {
                CameraControls.pushCamera(camTempleFloor1InsideLeft);
            }
            if (floor1InsideMiddleZoom.focused)
            {
                CameraControls.pushCamera(camTempleFloor1InsideColumn);
            }
            if (floor1InsideRightZoom.focused)
            {
                CameraControls.pushCamera(camTempleFloor1InsideRight);
            }
            if (floor2InsideLeftZoom.focused)
            {
                CameraControls.pushCamera(camTempleFloor2InsideLeft);
            }
            if (floor2InsideMidZoom.focused)
            {
                CameraControls.pushCamera(camTempleFloor2InsideMidKey);
            }
            if (floor2InsideRightZoom.focused)
            {
                CameraControls.pushCamera(camTempleFloor2InsideRight);
            }
            if (floor3InsideLeftZoom.focused)
            {
                CameraControls.pushCamera(camTempleFloor3InsideLeft);
            }
            if (floor3InsideMiddleZoom.focused)
            {
                CameraControls.pushCamera(camTempleFloor3InsideMidKey);
            }
            if (floor3InsideRightZoom.focused)
            {
                CameraControls.pushCamera(camTempleFloor3InsideRight);
            }
            if (insideTopFloorZoom.focused)
            {
                // The upper rooms can be entered only after the central door has been stamped,
                // which Update does once both gate keys are in place.
                if (wasStamped(doorPyramidCenter))
                    CameraControls.pushCamera(cam1GravityRoom2, new Element[] { camTempleTopFloorDownstairsInside, camTempleTopFloorUpstairsInside }, 0.85f, false, false);
            }
            if (gravityRoom1Zoom.focused)
            {
                CameraControls.pushCamera(camGravityRoom1, cam1GravityRoomHelp2, 1);
            }
            if (gravityRoom5Zoom.focused)
            {
                CameraControls.pushCamera(cam1GravityRoom5);
            }
            if (gravityRoom8BackZoom.focused)
            {
                CameraControls.pushCamera(cam1GravityRoom5);
            }
            if (gravityRoom4BackZoom.focused)
            {
                CameraControls.pushCamera(cam1GravityRoom5, cam1GravityRoomHelpLeft5);
            }
            if (gravityRoom3Zoom.focused)
            {
                CameraControls.pushCamera(cam1GravityRoom3, cam2GravityRoom2);
            }
            if (gravityRoom4Zoom.focused)
            {
                CameraControls.pushCamera(cam1GravityRoom4, cam1GravityRoomHelpLeft5);
            }
            if (gravityRoom8Zoom.focused)
            {
                CameraControls.pushCamera(cam1GravityRoom8);
            }
            if (gravityRoom6Zoom.focused)
            {
                CameraControls.pushCamera(cam1GravityRoom6, cam1GravityRoomHelpRight5);
            }
            if (gravityRoom7Zoom.focused)
            {
                CameraControls.pushCamera(cam3GravityRoom4, cam2GravityRoom4Via);
            }
            if (gravityRoom9Zoom.focused)
            {
                CameraControls.pushCamera(camGravityRoom9, cam3GravityRoom8);
            }
            if (portalZoom.focused)
            {
                CameraControls.pushCamera(camPortal);
            }
            // Touching the opened portal ends the level.
            if (prednji.focused)
            {
                CameraControls.finishLevel(camPortalFinish);
            }

            // item code
            if (item_portalKey.focused)
            {
                // Picking up the portal key solves its quest and gives the Key item.
                solveQuest("GetPortalKey");
                CameraControls.takeItem<Items>(Items.Key);
            }
            // The key is consumed only when it is used on the portal keyhole; placing it shows the
            // portal parts and makes the portal usable.
            if (usingItem((int)Items.Key))
            {
                if (portalKeyHit.hit)
                {
                    item_portalKeyPlaced.visible = true;
                    Portal.usable = true;
                    prednji.visible = true;
                    zadnji.visible = true;
                    solveQuest("UsePortalKey");
                    CameraControls.removeUsedItem();
                }
            }

            // The gate keys become usable only after the floor 2 and floor 3 puzzles are solved.
            if (key1.focused)
            {
                solveQuest("GetKey1");
                CameraControls.takeItem<Items>(Items.GateKey1);
            }
            if (key2.focused)
            {
                solveQuest("GetKey2");
                CameraControls.takeItem<Items>(Items.GateKey2);
            }

            // Taking a center piece solves no quest; its quest is solved when its machine is first
            // switched on.
            if (item_gravityMachinePiecePickup1.focused)
            {
                CameraControls.takeItem<Items>(Items.CenterPiece1);
            }
            if (item_gravityMachinePiecePickup2.focused)
            {
                CameraControls.takeItem<Items>(Items.CenterPiece2);
            }
            // Either gate key fits either holder. The second key placed, in whichever holder,
            // stamps both keys and solves the quest; Update then opens the door when both keys
            // have risen past 0.9.
            if (keyHolderLeft.hit)
            {
                if (usingItem((int)Items.GateKey1) || usingItem((int)Items.GateKey2))
                {
                    CameraControls.removeUsedItem();
                    key1InPlace.visible = true;
                    if (key2InPlace.visible)
                    {
                        stampNow(key1InPlace);
                        stampNow(key2InPlace);
                        solveQuest("UseKey");
                    }

                }
            }
            if (keyHolderRight.hit)
            {
                if (usingItem((int)Items.GateKey1) || usingItem((int)Items.GateKey2))
                {
                    CameraControls.removeUsedItem();
                    key2InPlace.visible = true;
                    if (key1InPlace.visible)
                    {
                        stampNow(key1InPlace);
                        stampNow(key2InPlace);
                        solveQuest("UseKey");
                    }
                }
            }
            // Using the matching center piece reveals both buttons of that machine and shows the
            // placed piece; the normal and reverse buttons each require their reveal to be
            // stamped.
            if (gravityMachine1CenterPiecePosition.hit)
            {
                if (usingItem((int)Items.CenterPiece1))
                {
                    CameraControls.removeUsedItem();
                    stampNow(gravityMachine1ButtonReveal1);
                    stampNow(gravityMachine1ButtonReveal2);
                    gravityMachine1CenterPiece2.visible = true;
                }
            }
            if (gravityMachine2CenterPiecePosition.hit)
            {
                if (usingItem((int)Items.CenterPiece2))
                {
                    CameraControls.removeUsedItem();
                    stampNow(gravityMachine2ButtonReveal1);
                    stampNow(gravityMachine2ButtonReveal2);
                    gravityMachine2CenterPiece2.visible = true;
                }
            }
            // Switching machine 1 on sets the flag that spins its pieces, moves the view and
            // raises the three gravity stones.
            if (gravityMachine1ButtonNormal.focused)
            {
                if (wasStamped(gravityMachine1ButtonReveal1))
                {
                    AudioPlayer.play2D(new Sound(AudioLib.gravityStart));
                    isGravMachine1Enabled = true;
                    CameraControls.pushCamera(cam2GravityRoom4);
                    // Flips each button by its own current state: below 0.5 it is stamped with 2,
                    // otherwise with -2, so the two buttons stay opposite.
                    stampNow(gravityMachine1ButtonNormal, gravityMachine1ButtonNormal.current < 0.5f ? 2 : -2);
                    stampNow(gravityMachine1ButtonReverse, gravityMachine1ButtonReverse.current < 0.5f ? 2 : -2);
                    stampNow(gravityStone1, 2);
                    stampNow(gravityStone2, 2);
                    stampNow(gravityStone3, 2);
                    // The quest is solved only on the first switch-on.
                    if (pieceCheck)
                    {
                        pieceCheck = false;
                        solveQuest("UseGravityMachine1Piece");
                    }
                    for (int i = 0; i < pParticlesOrange.Length; i++)
                    {
                        pParticlesOrange[i].Play();
                    }
                }
            }
            // Switching off reverses the switch-on effects.
            if (gravityMachine1ButtonReverse.focused)
            {
                if (wasStamped(gravityMachine1ButtonReveal2))
                {
                    AudioPlayer.play2D(new Sound(AudioLib.gravityEnd));
                    isGravMachine1Enabled = false;
                    // The top camera is replaced with the room's normal view and then popped,
                    // returning the player to the view beneath it.
                    CameraControls.replaceCamera(cam1GravityRoom4);
                    CameraControls.popCamera();
                    stampNow(gravityMachine1ButtonNormal, gravityMachine1ButtonNormal.current < 0.5f ? 2 : -2);
                    stampNow(gravityMachine1ButtonReverse, gravityMachine1ButtonReverse.current < 0.5f ? 2 : -2);
                    stampNow(gravityStone1, -2);
                    stampNow(gravityStone2, -2);
                    stampNow(gravityStone3, -2);
                    for (int i = 0; i < pParticlesOrange.Length; i++)
                    {
                        pParticlesOrange[i].Stop();
                    }
                }
            }
            if (gravityMachine2ButtonNormal.focused)
            {
                if (wasStamped(gravityMachine2ButtonReveal1))
                {
                    AudioPlayer.play2D(new Sound(AudioLib.gravityStart));
                    isGravMachine2Enabled = true;
                    CameraControls.pushCamera(cam2GravityRoom8);
                    stampNow(gravityMachine2ButtonNormal, gravityMachine2ButtonNormal.current < 0.5f ? 2 : -2);
                    stampNow(gravityMachine2ButtonReverse, gravityMachine2ButtonReverse.current < 0.5f ? 2 : -2);
                    stampNow(gravityStone4, 2);
                    stampNow(gravityStone5, 2);
                    waterfall1.SetActive(true);
                    waterfall2.SetActive(true);
                    if (pieceCheckTwo)
                    {
                        pieceCheckTwo = false;
                        solveQuest("UseGravitymachine2Piece");
                    }
                    // With machine 2 on, every ceiling door is stamped with -1, and switching it
                    // off stamps them with 1.
                    for (int i = 0; i < cellinngDoorList.Length; i++)
                    {
                        stampNow(cellinngDoorList[i], -1);
                    }
                    for (int i = 0; i < pParticlesRed.Length; i++)
                    {
                        pParticlesRed[i].Play();
                    }
                }
            }
            if (gravityMachine2ButtonReverse.focused)
            {
                if (wasStamped(gravityMachine2ButtonReveal2))
                {
                    AudioPlayer.play2D(new Sound(AudioLib.gravityEnd));
                    isGravMachine2Enabled = false;
                    CameraControls.replaceCamera(cam1GravityRoom8);
                    CameraControls.popCamera();
                    stampNow(gravityMachine2ButtonNormal, gravityMachine2ButtonNormal.current < 0.5f ? 2 : -2);
                    stampNow(gravityMachine2ButtonReverse, gravityMachine2ButtonReverse.current < 0.5f ? 2 : -2);
                    stampNow(gravityStone4, -2);
                    stampNow(gravityStone5, -2);
                    waterfall1.SetActive(false);
                    waterfall2.SetActive(false);
                    for (int i = 0; i < cellinngDoorList.Length; i++)
                    {
                        stampNow(cellinngDoorList[i], 1);
                    }
                    for (int i = 0; i < pParticlesRed.Length; i++)
                    {
                        pParticlesRed[i].Stop();
                    }
                }

            }
            // Recomputed on every Up event, so the pools show while at least one machine is on.
            celingPortalPools.visible = isGravMachine1Enabled || isGravMachine2Enabled;
            //floor1
            if (!wasStamped(floor1ColumnRevealer))
            {
                // Maps the slider target to a board row: 0 gives 0, 0.5 gives 50/50 = 1 and 1.0
                // gives 100/50 = 2. The board only responds until the column revealer is stamped.
                int fl1SliderPos = (int)(sliderFloor1.target * 100) / 50;
                for (int i = 0; i < floor1gList.Length; i++)
                {
                    if (floor1gList[i].focused)
                    {
                        // The button animation and the stored cell are flipped together so the
                        // visible state matches the board row.
                        stampNow(floor1gList[i], floor1gList[i].current < 0.5f ? 2 : -2);
                        // Toggles 0 to 1 and 1 to 0 in the row for the current slider position.
                        floor1BoardLayouts[fl1SliderPos][i] = (floor1BoardLayouts[fl1SliderPos][i] + 1) % 2;
                        // Only the row just changed is used to find a matching pattern; the other
                        // rows are then checked against the following patterns in cyclic order.
                        if (CheckBoardSolution(floor1BoardLayouts, floor1HintLayouts, floor1BoardLayouts[fl1SliderPos], fl1SliderPos))
                        {
                            CameraControls.showActionCamera(camActionColumn, 1.5f);
                            stampNow(floor1ColumnRevealer);
                            floor1InsideMiddleZoom.usable = true;
                            solveQuest("SolveFloor1Puzzle");
                        }
                    }
                }
            }

            //floor2
            if (!wasStamped(level2KeyRiser))
            {
                // Four positions: 0 gives 0, 0.333 gives 33/33 = 1, 0.666 gives 66/33 = 2 and 1.0
                // gives 100/33 = 3.
                int fl2SliderPos = (int)(sliderFloor2.target * 100) / 33;
                for (int i = 0; i < floor2gList.Length; i++)
                {
                    if (floor2gList[i].focused)
                    {
                        stampNow(floor2gList[i], floor2gList[i].current < 0.5f ? 2 : -2);
                        floor2BoardLayouts[fl2SliderPos][i] = (floor2BoardLayouts[fl2SliderPos][i] + 1) % 2;
                        // The floor 2 board is checked against floor3HintLayouts, the patterns
                        // cycled on the level 3 hint panel; solving it raises the first gate key.
                        if (CheckBoardSolution(floor2BoardLayouts, floor3HintLayouts, floor2BoardLayouts[fl2SliderPos], fl2SliderPos))
                        {
                            CameraControls.showActionCamera(camTempleFloor2InsideLeftAction, 1.5f);
                            stampNow(level2KeyRiser);
                            key1.usable = true;
                            floor2InsideMidZoom.usable = true;
                        }
                    }
                }
            }

            //floor 3
            if (!wasStamped(level3KeyRiser))
            {
                int fl3SliderPos = (int)(sliderFloor3.target * 100) / 33;
                for (int i = 0; i < floor3gList.Length; i++)
                {
                    if (floor3gList[i].focused)
                    {
                        stampNow(floor3gList[i], floor3gList[i].current < 0.5f ? 2 : -2);
                        floor3BoardLayouts[fl3SliderPos][i] = (floor3BoardLayouts[fl3SliderPos][i] + 1) % 2;
                        // The floor 3 board is checked against floor2HintLayouts, the patterns
                        // cycled on the level 2 hint panel; solving it raises the second gate key.
                        if (CheckBoardSolution(floor3BoardLayouts, floor2HintLayouts, floor3BoardLayouts[fl3SliderPos], fl3SliderPos))
                        {
                            CameraControls.showActionCamera(camTempleFloor3InsideLeftAction, 1.5f);
                            stampNow(level3KeyRiser);
                            key2.usable = true;
                            floor3InsideMiddleZoom.usable = true;
                        }
                    }
                }
            }
        }//up
        // The per-frame block: rotations, machine pieces, camera stack, handle, hints, sliders,
        // door and note lid.
        if (type == InteractionEventType.Update)
        {
            for (int i = 0; i < templeRotationCurrent.Length; i++)
            {
                if (!columnFloorRotateList[i].focused)
                {
                    // A released rotator eases toward the nearest quarter at 0.25 turns per
                    // second; for example 0.62 gives Round(2.48) = 2, so it settles on 0.5 in
                    // about half a second.
                    templeRotationTarget[i] = Mathf.MoveTowards(templeRotationTarget[i], Mathf.Round(templeRotationTarget[i] * 4) * 0.25f, LevelTime.deltaTime * 0.25f);
                    //floor 3 rotator
                    if (i == 3)
                    {
                        if (columnFloorRotateList[i].usable)
                        {
                            // The top rotator solves its quest once it rests within 0.01 of 0 or
                            // 1, and it then becomes unusable, which locks that floor in its home
                            // position.
                            if (closeEnough(templeRotationTarget[i], 0, 0.01f) || closeEnough(templeRotationTarget[i], 1, 0.01f))
                            {
                                columnFloorRotateList[i].usable = false;
                                solveQuest("MoveRotator4");
                            }
                        }
                    }
                }
                // for differences between target and current in rotations (pyramid and rotators)
                var diffLevel = Mathf.Abs(templeRotationCurrent[i] - templeRotationTarget[i]);
                // The follow speed is the remaining gap times five, capped at five turns per
                // second: a gap of 0.5 moves at 2.5 and 0.1 at 0.5, so the motion slows near the
                // end and snaps once the gap is 0.001 or less.
                if (diffLevel > 0.001f)
                {
                    templeRotationCurrent[i] = Mathf.MoveTowards(templeRotationCurrent[i], templeRotationTarget[i], LevelTime.deltaTime * Mathf.Min(1f, diffLevel) * 5);
                }
                else
                {
                    templeRotationCurrent[i] = templeRotationTarget[i];
                }
                // The column shows the target at once while the pyramid level shows the lagging
                // current value, so the pyramid trails the rotator.
                stateSet(columnFloorRotateList[i], templeRotationTarget[i]);
                stateSet(pyramidLevelList[i], templeRotationCurrent[i]);
            }
            // While a machine is on, both of its center pieces turn by 0.5 per second, wrapping
            // through the Repeat mode set in init.
            if (isGravMachine1Enabled)
            {
                stateOffset(gravityMachine1CenterPiece1, LevelTime.deltaTime * 0.5f);
                stateOffset(gravityMachine1CenterPiece2, LevelTime.deltaTime * 0.5f);
            }
            if (isGravMachine2Enabled)
            {
                stateOffset(gravityMachine2CenterPiece1, LevelTime.deltaTime * 0.5f);
                stateOffset(gravityMachine2CenterPiece2, LevelTime.deltaTime * 0.5f);
            }
            // limits or unlocks the camera stack
            var camUsed = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference;
            // Checked every frame from the top of the camera stack: the stack is limited while a
            // switched-on machine view is on top and unlocked otherwise.
            if (camUsed == cam2GravityRoom4 || camUsed == cam2GravityRoom8)
            {
                CameraControls.limitCameraStackFromHere();
            }
            else
            {
                CameraControls.unlockCameraStackLimit();
            }

            // While the handle is past 0.1, the portal key riser keeps rising at 0.3 per second.
            if (handle.current > 0.1f)
            {
                LevelBase.stateOffset(portalKeyRiser, 0.3f * LevelTime.deltaTime);
                if (portalKeyRiser.current > 0.5f)
                {
                    // Past 0.5 the riser is stamped once: the handle is disabled and the portal
                    // key becomes usable, and the handle flag stops this block from running again.
                    if (handle.usable)
                    {
                        stampNow(portalKeyRiser);
                        handle.usable = false;
                        item_portalKey.usable = true;
                    }
                }
            }

            // Hints are refreshed at most about once a second inside ShowNextHint.
            ShowNextHint();
            if (!sliderFloor1.focused)
            {
                // A released slider glides toward the hotspot pickHotspot chooses, at 0.5 per
                // second.
                var bHL1 = LevelBase.pickHotspot(sliderFloor1, hotspot2);
                moveTowardsHotspot(sliderFloor1, bHL1, LevelTime.deltaTime * 0.5f);
                // When the chosen hotspot changes, every button on that floor is restamped from
                // the stored row, 0 as -2 and 1 as 2, so each slider position shows its own board.
                if (lastHotspotSlider1 != bHL1)
                {
                    lastHotspotSlider1 = bHL1;
                    // Same divisor as the Up handler, so a hotspot at 0.5 selects row 1 of floor
                    // 1's board.
                    int index = (int)(bHL1.position * 100) / 50;
                    for (int i = 0; i < floor1BoardLayouts[index].Length; i++)
                    {
                        stampNow(floor1gList[i], (floor1BoardLayouts[index][i] == 0) ? -2 : 2);
                    }
                }
            }
            if (!sliderFloor2.focused)
            {
                var bHL2 = LevelBase.pickHotspot(sliderFloor2, hotspot3);
                moveTowardsHotspot(sliderFloor2, bHL2, LevelTime.deltaTime * 0.5f);
                if (lastHotspotSlider2 != bHL2)
                {
                    lastHotspotSlider2 = bHL2;
                    int index = (int)(bHL2.position * 100) / 33;
                    for (int i = 0; i < floor2BoardLayouts[index].Length; i++)
                    {
                        stampNow(floor2gList[i], (floor2BoardLayouts[index][i] == 0) ? -2 : 2);
                    }
                }
            }
            if (!sliderFloor3.focused)
            {
                var bHL3 = LevelBase.pickHotspot(sliderFloor3, hotspot3);
                moveTowardsHotspot(sliderFloor3, bHL3, LevelTime.deltaTime * 0.5f);
                if (lastHotspotSlider3 != bHL3)
                {
                    lastHotspotSlider3 = bHL3;
                    int index = (int)(bHL3.position * 100) / 33;
                    for (int i = 0; i < floor3BoardLayouts[index].Length; i++)
                    {
                        stampNow(floor3gList[i], (floor3BoardLayouts[index][i] == 0) ? -2 : 2);
                    }
                }
            }


            //show action for gate door and final column
            if (key1InPlace.current > 0.9f && key2InPlace.current > 0.9f)
            {
                // stampNow is used as a condition here, so the action camera and falling sand run
                // only when it reports true.
                if (stampNow(doorPyramidCenter))
                {
                    CameraControls.showActionCamera(camTempleTopLevel, 0.4f);
                    pFallingSand.Play();
                }
            }
            // show action for note location
            if (!wasStamped(note3Lid))
            {
                // Runs until the note lid is stamped; every pyramid level except floor 2 must rest
                // within 0.01 of 0 or 1 before floor 2's position is judged.
                bool allPyramidLevelsStopedMoving = true;
                for (int i = 0; i < pyramidLevelList.Length; i++)
                {
                    // Floor 2 is left out because it is the level judged separately below.
                    if (i == 1)
                        continue;

                    if (!closeEnough(pyramidLevelList[i].current, 0, 0.01f) && !closeEnough(pyramidLevelList[i].current, 1, 0.01f))
                    {
                        allPyramidLevelsStopedMoving = false;
                    }
                }
                if (allPyramidLevelsStopedMoving)
                {
                    // Floor 2 must sit close to 0.04 with tolerance 0.01; while it does, the
                    // countdown runs and the bars are stamped with 0.25, and moving it away clears
                    // the countdown and stamps the bars with -1.
                    if (closeEnough(pyramidLevelList[1].current, 0.04f, 0.01f))
                    {
                        stampTimer(ref timer);

                        foreach (var bar in barList)
                        {
                            stampNow(bar, 0.25f);
                        }
                    }
                    else
                    {
                        timer = -1;
                        foreach (var bar in barList)
                        {
                            stampNow(bar, -1);
                        }
                    }

                    // After a two-second wait at the right alignment, the lid opens, the note
                    // column is shown and the note becomes usable.
                    if (waitForTimer(ref timer, 2))
                    {
                        stampNow(note3Lid);
                        CameraControls.showActionCamera(camColumn3, 1.5f);
                        note3.usable = true;
                    }
                }
                else
                {
                    // Any other level still turning cancels the countdown and stamps the bars with
                    // -1.
                    foreach (var bar in barList)
                    {
                        stampNow(bar, -1);
                    }
                    timer = -1;
                }
            }
        }
    }

    /// <summary>
    /// Returns true only if the row just changed equals one of the hint patterns and every other
    /// row matches the pattern that same number of steps further on, wrapping around. Example with
    /// three rows: slider at row 1 matching pattern 2, row 2 must equal pattern 0 and row 0 must
    /// equal pattern 1.
    /// </summary>
    static bool CheckBoardSolution(int[][] floorBoardLayouts, int[][] floorHintLayouts, int[] buttonValuesList, int sliderPosition)
    {
        bool isSolved = true;

        //check for a hint layout match
        int hintLayoutMatch = -1;
        // The first equal pattern is taken, and the search stops there.
        for (int i = 0; i < floorHintLayouts.Length; i++)
        {
            hintLayoutMatch = i;
            for (int j = 0; j < buttonValuesList.Length; j++)
            {
                if (buttonValuesList[j] != floorHintLayouts[i][j])
                {
                    hintLayoutMatch = -1;
                    break;
                }
            }
            if (hintLayoutMatch != -1)
            {
                break;
            }
        }

        //Ensure levels between the active hintLayout and current board layout match
        if (hintLayoutMatch != -1)
        {
            // Starts at 1 because the row at offset 0 is the one just matched.
            for (int levelVariance = 1; levelVariance < floorHintLayouts.Length; levelVariance++)
            {
                // Both indices wrap by the board's row count; with four rows, pattern 3 at slider
                // 1 checks pattern 0 against row 2, pattern 1 against row 3 and pattern 2 against
                // row 0.
                int hintLayoutIndex = (hintLayoutMatch + levelVariance) % floorBoardLayouts.Length;
                int floorBoardLayoutIndex = (sliderPosition + levelVariance) % floorBoardLayouts.Length;
                for (int i = 0; i < floorBoardLayouts[hintLayoutIndex].Length; i++)
                {
                    if (floorBoardLayouts[floorBoardLayoutIndex][i] != floorHintLayouts[hintLayoutIndex][i])
                    {
                        isSolved = false;
                        break;
                    }
                }
                if(!isSolved)
                {
                    break;
                }
            }
        }
        else
        {
            // No pattern equals the changed row, so the board cannot be solved.
            isSolved = false;
        }

        return isSolved;
    }

    /// <summary>
    /// Rotates the three hint panels to the pattern chosen by whole seconds of level time, so each
    /// panel steps to its next pattern roughly once a second.
    /// </summary>
    static void ShowNextHint()
    {
        if (LevelTime.time - hintTimestamp > 1)
        {
            // Floor 1 cycles three patterns and floors 2 and 3 cycle four; at time 7.2, floor 1
            // shows pattern 1 and the other panels show pattern 3.
            int hint1Index = ((int)LevelTime.time) % 3;
            int hintLayouts234Index = ((int)LevelTime.time) % 4;
            for (int i = 0; i < floor1HintLayouts[hint1Index].Length; i++)
            {
                // Unlike the floor buttons, hint buttons are stamped with 6 or -6.
                stampNow(level1HintPanelButtonList[i], (floor1HintLayouts[hint1Index][i] == 0) ? -6 : 6);
            }
            for (int i = 0; i < floor2HintLayouts[hintLayouts234Index].Length; i++)
            {
                // The level 2 panel leaves out cells 2 and 5, so cells 0 and 1 map to buttons 0
                // and 1, cells 3 and 4 to buttons 2 and 3, and cells 6 to 8 to buttons 4 to 6.
                if (i == 2 || i == 5)
                    continue;

                if (i > 5)
                {
                    stampNow(level2HintPanelButtonList[i - 2], (floor2HintLayouts[hintLayouts234Index][i] == 0) ? -6 : 6);
                }
                else if (i > 2)
                {
                    stampNow(level2HintPanelButtonList[i - 1], (floor2HintLayouts[hintLayouts234Index][i] == 0) ? -6 : 6);
                }
                else
                {
                    stampNow(level2HintPanelButtonList[i], (floor2HintLayouts[hintLayouts234Index][i] == 0) ? -6 : 6);
                }
            }
            for (int i = 0; i < floor3HintLayouts[hintLayouts234Index].Length; i++)
            {
                stampNow(level3HintPanelButtonList[i], (floor3HintLayouts[hintLayouts234Index][i] == 0) ? -6 : 6);
            }



            // Recording the refresh time limits the stamping to at most once a second instead of
            // every frame.
            hintTimestamp = LevelTime.time;
        }
    }
}
