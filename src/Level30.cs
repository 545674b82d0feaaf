/*
 * Runs one puzzle level as static handlers built on LevelBase30. init wires scene elements into
 * parallel arrays and sets rotation axes, sounds and starting states; save and load persist the
 * few flags that change at runtime; processEvent reacts to drag, click and per-frame update
 * events. Drags turn three handle-and-circle pairs and a lever. Clicks take and place items,
 * toggle buttons and push cameras. Each Update recomputes laser visibility, counts raised risers
 * and triggers doors, action cameras and quest completions once their conditions hold. All state
 * is static, and the hotspot sets and element arrays are assigned only in init, so init must run
 * before processEvent.
 */
using UnityEngine;
using System.IO;
using LB30 = LevelBase30;

/// <summary>
/// Hides the base class's static load, save and init with new; the LB30 alias used throughout names
/// the same base, whose static members hold the scene elements.
/// </summary>
public class Level30 : LevelBase30
{

    #region Quests and Items

    /// <summary>
    /// Quest names handed to initQuests; the solveQuest calls in processEvent repeat these same
    /// literals, so a renamed quest must be renamed at its call too.
    /// </summary>
    private static string[] quests = { "GetHandle1", "PlaceHandle1", "GetHandle2", "PlaceHandle2", "RaiseStatue2", "GetHandle3", "PlaceHandle3", "RaiseStatue3", "GetPortalKey", "SolvePortalDoorPuzzle", "UsePortalKey" };

    /// <summary>
    /// The offsets and scene elements passed to initItems follow this order, and the integers 0 to
    /// 3 given to usingItem in processEvent sit at the same positions, so 3 goes with PortalKey.
    /// </summary>
    enum Items { Circle1, Circle2, Circle3, PortalKey }

    #endregion

    #region Rest Variables
    //hotspot positions
    private static Hotspot[] hotspots8, hotspots6, hotspots5, hotspots4;

    //puzzle arrays
    private static Element[] puzzle1cameras, puzzle1areas, puzzle2cameras, puzzle2areas, portalPuzzleareas;

    //Lasers, Risers, Buttons for each puzzle element
    private static Element[] LeftTempleLasers, LeftTempleRisers, LeftTempleButtons, RightTempleLasersLeft, RightTempleRisersLeft, RightTempleButtonsLeft, RightTempleLasersRight, RightTempleRisersRight, RightTempleButtonsRight, PortalDoorLasers, PortalDoorRisers, PortalDoorButtons;

    //Neeeded for start animation of the first level element puzzle
    private static bool[] canRotate;

    //needed for Pull out animation of the Portal attatchement element puzzle
    private static bool direction;

    //Particlesystems
    private static ParticleSystem pParticlesSand1, pParticlesSand2, pParticlesSand3;

    //needed for event processing of hint puzzle
    static private Element lastFrameLaserFirstHit, lastFrameLaserSecondHit;
    /// <summary>
    /// Set while the matching hint arrow collider is focused; the first Update after focus is lost
    /// uses the flag to copy the other arrow's committed state, then clears it.
    /// </summary>
    static private bool leftHintUsed, rightHintUsed;

    #endregion

    #region Level Management

    /// <summary>
    /// Reads fields in exactly the order save writes them: the canRotate length and entries,
    /// direction, the two last-frame laser hits, then the two hint flags. A field added to one
    /// method must go at the same position in the other, or every later read is shifted.
    /// </summary>
    public static new void load(BinaryReader reader)
    {
        // The array is sized from the stream, but BlockRotation writes indices 0 to 3, so the
        // stored length has to be at least four.
        canRotate = new bool[reader.ReadInt32()];
        for (int i = 0; i < canRotate.Length; i++)
            canRotate[i] = (reader.ReadBoolean());

        // Restoring direction lets the portal door hint resume its swing the same way.
        direction = reader.ReadBoolean();
        // The previous hits come back so the first Update after loading compares against them and
        // restamps the hit areas only if a hit really differs.
        lastFrameLaserFirstHit = CameraControls.readElement(reader);
        lastFrameLaserSecondHit = CameraControls.readElement(reader);
        leftHintUsed = reader.ReadBoolean();
        rightHintUsed = reader.ReadBoolean();
    }

    /// <summary>
    /// Counterpart of load; element arrays, hotspot sets and particle systems are not written
    /// because init rebuilds them from the scene.
    /// </summary>
    public static new void save(BinaryWriter writer)
    {
        // Length goes first so load can size the array before reading the entries.
        writer.Write(canRotate.Length);
        for (int i = 0; i < canRotate.Length; i++)
            writer.Write(canRotate[i]);

        writer.Write(direction);
        CameraControls.writeElement(writer, lastFrameLaserFirstHit);
        CameraControls.writeElement(writer, lastFrameLaserSecondHit);
        writer.Write(leftHintUsed);
        writer.Write(rightHintUsed);
    }


    /// <summary>
    /// Builds everything processEvent reads: items, quests, parallel element arrays, hotspot sets,
    /// rotation axes, initial states, visibility, sounds and finally the start camera camMain. The
    /// flags that load restores are set here to their starting values.
    /// </summary>
    public static new void init()
    {
        //Inititializes everything that is created in the Unity Scene
        initLevel();

        //Initializes Items in Inventory
        initItems(typeof(Items), new ItemTransformOffset[] { new ItemTransformOffset(0, 0, 0, -61.500f, -156.000f, -139, 014.000f), new ItemTransformOffset(0, 0, 0, -125.890f, +010.400f, 000, 022.000f), new ItemTransformOffset(0, 0, 0, -056.700f, -170.000f, 001.2f, 030.000f), new ItemTransformOffset(0, 0, 0, -001.936f, -017.655f, -075.703f, 017.600f) }, new Element[] { LB30.item_rotatingHandle1, LB30.item_rotatingHandle2, LB30.item_rotatingHandle3, LB30.item_portalKey });

        //Initializes Quests
        initQuests(quests, quests);

        // initialize Element arrays
        PortalDoorLasers=new Element[]{LB30.laserEnd3,LB30.laserEnd5,LB30.laserEnd6,LB30.laserEnd4,LB30.laserEnd2,LB30.laserEnd1};
        // Same slot order as PortalDoorLasers above, so slot i of lasers, risers and buttons is
        // one door part; this order maps the adjusted rotatingHint hotspot index to a part.
        PortalDoorRisers=new Element[]{LB30.portalBlocker3,LB30.portalBlocker5,LB30.portalBlocker6,LB30.portalBlocker4,LB30.portalBlocker2,LB30.portalBlocker1};
        PortalDoorButtons=new Element[]{LB30.portalButton3,LB30.portalButton5,LB30.portalButton6,LB30.portalButton4,LB30.portalButton2,LB30.portalButton1};

        // The right temple has two four-slot walls, each read by one hint arrow's hotspots4 index;
        // slot i of the lasers, risers and buttons of a wall belongs together.
        RightTempleLasersRight=new Element[]{LB30.rTLaser2,LB30.rTLaser6,LB30.rTLaser12,LB30.rTLaser8};
        RightTempleRisersRight=new Element[]{LB30.rTRiser2,LB30.rTRiser6,LB30.rTRiser12,LB30.rTRiser8};
        RightTempleButtonsRight=new Element[]{LB30.rTButton2,LB30.rTButton6,LB30.rTButton12,LB30.rTButton8};

        // Left wall, driven by arrowHinftLeft; the wall above is driven by arrowHintRight.
        RightTempleLasersLeft=new Element[]{LB30.rTLaser11,LB30.rTLaser7,LB30.rTLaser1,LB30.rTLaser5};
        RightTempleRisersLeft=new Element[]{LB30.rTRiser11,LB30.rTRiser7,LB30.rTRiser1,LB30.rTRiser5};
        RightTempleButtonsLeft=new Element[]{LB30.rTButton11,LB30.rTButton7,LB30.rTButton1,LB30.rTButton5};

        // Six slots selected by the hotspots6 index of arrowPuzzle1 through ClockPuzzle; the
        // listed order decides which part each arrow position switches off.
        LeftTempleLasers = new Element[] { LB30.lTLaser6, LB30.lTLaser3, LB30.lTLaser5, LB30.lTLaser2, LB30.lTLaser1, LB30.lTLaser4 };
        LeftTempleRisers = new Element[] { LB30.lTRiser6, LB30.lTRiser3, LB30.lTRiser5, LB30.lTRiser2, LB30.lTRiser1, LB30.lTRiser4 };
        LeftTempleButtons = new Element[] { LB30.lTButton6, LB30.lTButton3, LB30.lTButton5, LB30.lTButton2, LB30.lTButton1, LB30.lTButton4 };

        // Parallel with puzzle1areas and with LB30.camPuz1ActionList: focusing area i pushes
        // camera i, and the position of the current camera here selects the action camera when the
        // left temple opens.
        puzzle1cameras = new Element[] { LB30.cam1Puzzle1, LB30.cam2Puzzle1, LB30.cam3Puzzle1, LB30.cam4Puzzle1, LB30.cam5Puzzle1, LB30.cam6Puzzle1 };
        puzzle1areas = new Element[] { LB30.templeLeft1Zoom, LB30.templeLeft2Zoom, LB30.templeLeft3Zoom, LB30.templeLeft4Zoom, LB30.templeLeft5Zoom, LB30.templeLeft6Zoom };

        // Only four right temple views exist, so these two arrays stay four long and in the same
        // order.
        puzzle2cameras = new Element[] { LB30.cam1Puzzle2, LB30.cam3Puzzle2, LB30.cam4Puzzle2, LB30.cam6Puzzle2 };
        puzzle2areas = new Element[] { LB30.templeRight1Zoom, LB30.templeRight3Zoom, LB30.templeRight4Zoom, LB30.templeRight6Zoom };

        // Clicking area i pushes LB30.camPortalPuzzleList[i], so both lists need the same order.
        portalPuzzleareas = new Element[] { LB30.portalPuzzle1Zoom, LB30.portalPuzzle2Zoom, LB30.portalPuzzle3Zoom, LB30.portalPuzzle4Zoom, LB30.portalPuzzle5Zoom, LB30.portalPuzzle6Zoom };

        //element rotation allowed in both directions at start
        canRotate = new bool[] { true, true, true, true };

        //intialize State Settings and Materials
        LB30.secondCircle.current = LB30.secondCircle.commited = 0.125f;
        // Both start states lie on the 0.125 and 0.875 limits that BlockRotation checks, so each
        // gated circle begins at an edge of its drag range.
        LB30.circle3.current = LB30.circle3.commited = 0.875f;

        // All three button puzzles start with the same material target of 2.
        for (int i = 0; i < LB30.lTButtonList.Length; i++)
            LB30.lTButtonList[i].animateMaterialTo = 2;

        for (int i = 0; i < LB30.rTButtonList.Length; i++)
            LB30.rTButtonList[i].animateMaterialTo = 2;

        for (int i = 0; i < LB30.portalButtonList.Length; i++)
            LB30.portalButtonList[i].animateMaterialTo = 2;

        // Starting value only; once the portal door is unsolved, Update restamps every rhList
        // entry each frame by whether its slot's laser is hidden.
        foreach (Element e in LB30.rhList)
            e.animateMaterialTo = -1;

        //initialize positions
        hotspots8 = regularHotspots(8);
        // hotspots8 serves the three circles and their handles, hotspots6 the left temple arrow,
        // hotspots5 the portal door hint and hotspots4 the two right temple hint arrows.
        hotspots6 = regularHotspots(6);
        hotspots5 = regularHotspots(5);
        hotspots4 = regularHotspots(4);

        CameraControls.cameraDistanceThreshold = 100F;
        // replacement camera for crane mounted to pole

        LB30.camCenter.cameraType = CameraType.LookCraneHorizontal;
        LB30.camCenter.cameraCrane = LB30.empCamCenter;

        //horizontal elements rotate around the forward axis
        LB30.rotator1Placeholder.dragPriority = true;
        // Placeholder and circle share one axis and repeat mode, so they stay aligned when
        // processEvent offsets both by the same amount.
        CameraControls.setElementAxis(LB30.rotator1Placeholder, Vector3.forward, RepeatMode.Repeat, float.NaN, float.NaN);
        CameraControls.setElementAxis(LB30.firstCircle, Vector3.forward, RepeatMode.Repeat, float.NaN, float.NaN);

        LB30.rotator2Placeholder.dragPriority = true;
        CameraControls.setElementAxis(LB30.rotator2Placeholder, Vector3.forward, RepeatMode.Repeat, float.NaN, float.NaN);
        CameraControls.setElementAxis(LB30.secondCircle, Vector3.forward, RepeatMode.Repeat, float.NaN, float.NaN);

        LB30.rotator3Placeholder.dragPriority = true;
        CameraControls.setElementAxis(LB30.rotator3Placeholder, Vector3.forward, RepeatMode.Repeat, float.NaN, float.NaN);
        CameraControls.setElementAxis(LB30.circle3, Vector3.forward, RepeatMode.Repeat, float.NaN, float.NaN);

        //rotatable parts of elements rotate towards the camera
        CameraControls.setElementAxis(LB30.arrowPuzzle1, -Vector3.right, RepeatMode.Repeat, float.NaN, float.NaN);
        CameraControls.setElementAxis(LB30.arrowHinftLeft, Vector3.right, RepeatMode.Repeat, float.NaN, float.NaN);
        CameraControls.setElementAxis(LB30.arrowHintRight, -Vector3.right, RepeatMode.Repeat, float.NaN, float.NaN);
        LB30.arrowHinftLeft.dragPriority = true;
        LB30.arrowHintRight.dragPriority = true;

        //camera somewhere else to create scene then shown hidden piece
        LB30.camInsideLeft.cameraType = CameraType.LookX100;
        LB30.caminsideRight.cameraType = CameraType.LookX100;
        LB30.camCenterDoor.cameraType = CameraType.LookX100;
        LB30.camMain.cameraType = CameraType.LookX50;
        // The portal door hint starts its swing toward state 1.
        direction = true;

        //Tranparent objects
        LB30.LaserCentersecond.visible = false;
        // The placeholders stay hidden until the matching handle item is placed on centerPlacer in
        // processEvent.
        LB30.rotator1Placeholder.visible = false;
        LB30.rotator2Placeholder.visible = false;
        LB30.rotator3Placeholder.visible = false;
        // Both portal parts stay hidden, and the portal unusable, until the portal key is placed;
        // clicking either part then finishes the level.
        LB30.prednji.visible = LB30.zadnji.visible = false;
        // Shown only when the portal door opens in Update.
        LB30.portalDoorZoom.visible = false;
        LB30.Portal.usable = false;
        // note3 becomes usable only when the puzzle 3 lid is stamped.
        LB30.note3.usable = false;
        LB30.item_portalKeyPlaced.visible = false;

        //second laser splits and goes against view direction to show it hitting ground
        LB30.LaserCenterfirst.laserMaxLength = 1000F;
        LB30.LaserCentersecond.laserMaxLength = 1000F;
        // These three hit areas are the ones the laser change detection in Update restamps.
        LB30.column2HitArea.animateMaterialTo = -0.6f;
        LB30.column3HitArea.animateMaterialTo = -0.6f;
        LB30.rec1.animateMaterialTo = -0.6f;

        // Only the renderers are turned off; the GameObjects and their other components stay in
        // the scene.
        foreach (Element e in LB30.blockList)
            e.gameObject.GetComponent<MeshRenderer>().enabled = false;

        LB30.rotator1Placeholder.gameObject.GetComponent<MeshCollider>().convex = false;
        LB30.rotator2Placeholder.gameObject.GetComponent<MeshCollider>().convex = false;
        LB30.rotator3Placeholder.gameObject.GetComponent<MeshCollider>().convex = false;

        // Cleared so the first Update does not copy one hint arrow's state onto the other.
        leftHintUsed = false;
        rightHintUsed = false;

        // initialize particle systems
        pParticlesSand1 = GameObject.Find("FallingSand2").GetComponent<ParticleSystem>();
        // GameObject.Find returns null when no active object has the name, and the chained
        // GetComponent would then throw, so these three names must match the scene.
        pParticlesSand2 = GameObject.Find("FallingSand2 (1)").GetComponent<ParticleSystem>();
        pParticlesSand3 = GameObject.Find("FallingSand2 (2)").GetComponent<ParticleSystem>();



        // initialize movement sounds

        LB30.note3Lid.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50F, 70F, 1F);
        LB30.handle.soundSlide = new Sound(AudioLib.lever, false, 50f, 70f, 1);
        LB30.rotator1Placeholder.soundActivate = new Sound(AudioLib.stoneClickShort, false, 50, 70, 1);
        LB30.firstCircle.soundSlide = new Sound(AudioLib.moveLogsWater, 0.3f);
        LB30.secondCircle.soundSlide = new Sound(AudioLib.moveLogsWater, 0.3f);
        LB30.circle3.soundSlide = new Sound(AudioLib.moveLogsWater, 0.3f);
        LB30.rotator1Placeholder.soundSlide = new Sound(AudioLib.stoneSlide, false, 50F, 70F, 1F);
        LB30.rotator2Placeholder.soundSlide = new Sound(AudioLib.stoneSlide, false, 50F, 70F, 1F);
        LB30.rotator3Placeholder.soundSlide = new Sound(AudioLib.stoneSlide, false, 50F, 70F, 1F);

        foreach (Element e in LB30.lTButtonList)
            e.soundActivate = new Sound(AudioLib.stoneClick, false, 50f, 70f, 1);

        foreach (Element e in LB30.lTRiserList)
            e.soundSlide = new Sound(AudioLib.stoneSlide, false, 50F, 70F, 1F);

        LB30.wallClock.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50F, 70F, 1F);

        LB30.column2.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50F, 70F, 1F);

        // These eight buttons, and the eight risers below, are the slots of the two right temple
        // walls built above.
        LB30.rTButton1.soundActivate = new Sound(AudioLib.stoneClick, false, 50f, 70f, 1);
        LB30.rTButton2.soundActivate = new Sound(AudioLib.stoneClick, false, 50f, 70f, 1);
        LB30.rTButton7.soundActivate = new Sound(AudioLib.stoneClick, false, 50f, 70f, 1);
        LB30.rTButton8.soundActivate = new Sound(AudioLib.stoneClick, false, 50f, 70f, 1);
        LB30.rTButton11.soundActivate = new Sound(AudioLib.stoneClick, false, 50f, 70f, 1);
        LB30.rTButton12.soundActivate = new Sound(AudioLib.stoneClick, false, 50f, 70f, 1);
        LB30.rTButton5.soundActivate = new Sound(AudioLib.stoneClick, false, 50f, 70f, 1);
        LB30.rTButton6.soundActivate = new Sound(AudioLib.stoneClick, false, 50f, 70f, 1);

        LB30.rTRiser1.soundSlide = new Sound(AudioLib.stoneSlide, false, 50F, 70F, 1F);
        LB30.rTRiser2.soundSlide = new Sound(AudioLib.stoneSlide, false, 50F, 70F, 1F);
        LB30.rTRiser5.soundSlide = new Sound(AudioLib.stoneSlide, false, 50F, 70F, 1F);
        LB30.rTRiser6.soundSlide = new Sound(AudioLib.stoneSlide, false, 50F, 70F, 1F);
        LB30.rTRiser7.soundSlide = new Sound(AudioLib.stoneSlide, false, 50F, 70F, 1F);
        LB30.rTRiser8.soundSlide = new Sound(AudioLib.stoneSlide, false, 50F, 70F, 1F);
        LB30.rTRiser12.soundSlide = new Sound(AudioLib.stoneSlide, false, 50F, 70F, 1F);
        LB30.rTRiser11.soundSlide = new Sound(AudioLib.stoneSlide, false, 50F, 70F, 1F);

        LB30.topCover1.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50, 200, 1);
        LB30.topCover2.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50, 200, 1);

        foreach (Element e in LB30.portalButtonList)
            e.soundActivate = new Sound(AudioLib.stoneClick, false, 50f, 70f, 1);

        foreach (Element e in LB30.portalBlockerList)
            e.soundSlide = new Sound(AudioLib.stoneSlide, false, 50F, 70F, 1F);

        LB30.door.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50F, 70F, 1F);
        LB30.keyDoor.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50F, 200F, 1F);
        // Each pair links two cameras with the looping footstep sound used when moving between
        // them; the first pair has null as its start and camMain as its end.
        initMovementSounds(new CameraPairSound[] {
            new CameraPairSound(null, LB30.camMain, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
        new CameraPairSound(LB30.camMain, LB30.camCenter, new Sound(AudioLib.stoneGrassRun, true, 50, 70, 1)),
        new CameraPairSound(LB30.camCenter, LB30.camLever, new Sound(AudioLib.stoneGrassWalk, true, 50, 70, 1)),
        new CameraPairSound(LB30.camCenter, LB30.camPortalPiece, new Sound(AudioLib.stoneGrassWalk, true, 50, 70, 1)),
        new CameraPairSound(LB30.camMain, LB30.camLever, new Sound(AudioLib.stoneGrassRun, true, 50, 70, 1)),
        new CameraPairSound(LB30.camCenter, LB30.camInsideLeft, new Sound(AudioLib.stoneRun, true, 50, 70, 1)),
        new CameraPairSound(LB30.camInsideLeft, LB30.cam4Puzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
        new CameraPairSound(LB30.camInsideLeft, LB30.cam1Puzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
        new CameraPairSound(LB30.cam4Puzzle1, LB30.cam1Puzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
        new CameraPairSound(LB30.cam4Puzzle1, LB30.cam2Puzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
        new CameraPairSound(LB30.camInsideLeft, LB30.cam2Puzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
        new CameraPairSound(LB30.camInsideLeft, LB30.cam6Puzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
        new CameraPairSound(LB30.camInsideLeft, LB30.cam3Puzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
        new CameraPairSound(LB30.cam6Puzzle1, LB30.cam3Puzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
        new CameraPairSound(LB30.cam6Puzzle1, LB30.cam2Puzzle1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
        new CameraPairSound(LB30.camInsideLeft, LB30.camHint1, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
        new CameraPairSound(LB30.camCenter, LB30.caminsideRight, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
        new CameraPairSound(LB30.caminsideRight, LB30.cam4Puzzle2, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
        new CameraPairSound(LB30.cam4Puzzle2, LB30.cam1Puzzle2, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
        new CameraPairSound(LB30.caminsideRight, LB30.cam6Puzzle2, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
        new CameraPairSound(LB30.cam6Puzzle2, LB30.cam3Puzzle2, new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
        new CameraPairSound(LB30.caminsideRight, LB30.cam3Puzzle2,  new Sound(AudioLib.stoneWalk, true, 50, 70, 1)),
        new CameraPairSound(LB30.camCenter, LB30.camCenterDoor, new Sound(AudioLib.stoneWalk, true, 50F, 70F, 1F)),

        new CameraPairSound(LB30.caminsideRight, LB30.camItemRightTemple, new Sound(AudioLib.stoneWalk, true, 50F, 70F, 1F)),
        new CameraPairSound(LB30.camCenterDoor, LB30.camPortalPuzzle1, new Sound(AudioLib.grassWalk, true, 50F, 70F, 1F)),
         new CameraPairSound(LB30.camCenterDoor, LB30.camPortalPuzzle2, new Sound(AudioLib.stoneWalk, true, 50F, 70F, 1F)),
         new CameraPairSound(LB30.camCenterDoor, LB30.camPortalPuzzle3, new Sound(AudioLib.grassWalk, true, 50F, 70F, 1F)),
        new CameraPairSound(LB30.camCenterDoor, LB30.camPortalPuzzle4, new Sound(AudioLib.grassWalk, true, 50F, 70F, 1F)),
         new CameraPairSound(LB30.camCenterDoor, LB30.camPortalPuzzle5, new Sound(AudioLib.grassWalk, true, 50F, 70F, 1F)),
        new CameraPairSound(LB30.camCenterDoor, LB30.camPortalPuzzle6, new Sound(AudioLib.stoneWalk, true, 50F, 70F, 1F)),

        new CameraPairSound(LB30.camCenterDoor, LB30.camPortal, new Sound(AudioLib.stoneWalk, true, 50F, 70F, 1F)),
        });

        registerPortalSounds(LB30.Portal, LB30.item_portalKeyPlaced, LB30.prednji);

        // push start camera
        CameraControls.pushCamera(LB30.camMain, null, 1F);

    }

    /// <summary>
    /// Single entry point for input and per-frame work. Drag and DragEnd turn rotators and the
    /// lever, Up handles clicks, and Update re-evaluates every puzzle; the event types are
    /// distinct, so each call runs one of the three blocks.
    /// </summary>
    public static void processEvent(InteractionEventType type)
    {
        if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd)
        {
            // Only the lever gets this flag as the last stateOffset argument; the rotator calls
            // always pass true.
            bool stop = (type == InteractionEventType.DragEnd);

            //fixing value range
            bool axis = (Mathf.Abs(CameraControls.difference.x) > Mathf.Abs(CameraControls.difference.y));
            // Uses whichever drag component is larger in magnitude and clamps it to plus or minus
            // 0.2 before scaling by deltaTime. Example: difference (0.5, -0.1) picks x and gives
            // 0.2; difference (0.05, -0.3) picks y and gives -0.2.
            float amount = Mathf.Clamp((axis ? CameraControls.difference.x : CameraControls.difference.y), -0.2f, 0.2f);


            //rotation
            if (LB30.rotator1Placeholder.focused)
            {
                // Rotator 1 has no canRotate gate, so it and firstCircle move both ways without
                // limit.
                stateOffset(LB30.rotator1Placeholder, amount * LevelTime.deltaTime, true);
                stateOffset(LB30.firstCircle, amount * LevelTime.deltaTime, true);
            }

            if (LB30.rotator2Placeholder.focused)
            {
                // Negative drags need canRotate[1], set while secondCircle.current is at least
                // 0.125; positive drags need canRotate[0], set while it is at most 0.875. An
                // amount of exactly zero moves nothing.
                if (amount < 0 && canRotate[1])
                {
                    stateOffset(LB30.rotator2Placeholder, amount * LevelTime.deltaTime, true);
                    stateOffset(LB30.secondCircle, amount * LevelTime.deltaTime, true);
                }
                else if (amount > 0 && canRotate[0])
                {
                    stateOffset(LB30.rotator2Placeholder, amount * LevelTime.deltaTime, true);
                    stateOffset(LB30.secondCircle, amount * LevelTime.deltaTime, true);
                }
            }

            if (LB30.rotator3Placeholder.focused)
            {
                // Same gate as rotator 2, using flags 3 and 2 for circle3.
                if (amount < 0 && canRotate[3])
                {
                    stateOffset(LB30.rotator3Placeholder, amount * LevelTime.deltaTime, true);
                    stateOffset(LB30.circle3, amount * LevelTime.deltaTime, true);
                }
                else if (amount > 0 && canRotate[2])
                {
                    stateOffset(LB30.rotator3Placeholder, amount * LevelTime.deltaTime, true);
                    stateOffset(LB30.circle3, amount * LevelTime.deltaTime, true);
                }
            }

            if (LB30.handle.focused)
            {
                // The lever follows the horizontal drag at half the raw difference with its sign
                // inverted, without the clamp or deltaTime used for the rotators.
                stateOffset(LB30.handle, -CameraControls.difference.x * 0.5F, stop);
            }
        }

        if (type == InteractionEventType.Up)
        {

            // Top of the camera stack as click handling starts; used below to choose the lever
            // camera path.
            Element e = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference;

            // Either portal part ends the level; both are hidden in init and shown only when the
            // portal key is placed.
            if (LB30.prednji.focused || LB30.zadnji.focused)
                CameraControls.finishLevel(LB30.camPortalFinish);


            //take and place Items

            if (LB30.item_portalKey.focused && wasStamped(LB30.keyDoor))
            {
                // keyDoor is stamped in Update when all three circles sit at hotspot 1 with both
                // columns raised, so the key can be taken only after that.
                solveQuest("GetPortalKey");
                CameraControls.takeItem<Items>(Items.PortalKey, true, true);
            }

            // Placing the key needs a hit on portalKeyHit, which is hidden afterwards.
            if (usingItem(3) && LB30.portalKeyHit.hit)
            {

                LB30.item_portalKeyPlaced.visible = true;
                LB30.Portal.usable = true;
                LB30.prednji.visible = LB30.zadnji.visible = true;
                LB30.portalKeyHit.visible = false;
                solveQuest("UsePortalKey");
                CameraControls.removeUsedItem();

            }

            //handles can only be taken if they were used on correct position to prevent softlock
            if (LB30.item_rotatingHandle1.focused)
            {
                // Handle 1 has no door condition, while handles 2 and 3 below need wallClock and
                // circle2DoorRight, the doors opened by the left and right temple puzzles.
                solveQuest("GetHandle1");
                CameraControls.takeItem<Items>(Items.Circle1, true, true);
            }
            if (LB30.item_rotatingHandle2.focused && wasStamped(LB30.wallClock))
            {
                solveQuest("GetHandle2");
                CameraControls.takeItem<Items>(Items.Circle2, true, true);
            }
            if (LB30.item_rotatingHandle3.focused && wasStamped(LB30.circle2DoorRight))
            {
                solveQuest("GetHandle3");
                CameraControls.takeItem<Items>(Items.Circle3, true, true);
            }


            // All three handles go onto the same centerPlacer; each placement reveals only its own
            // placeholder.
            if (usingItem(0) && LB30.centerPlacer.hit)
            {
                LB30.rotator1Placeholder.visible = true;
                solveQuest("PlaceHandle1");
                CameraControls.removeUsedItem();
            }

            if (usingItem(1) && LB30.centerPlacer.hit)
            {
                LB30.rotator2Placeholder.visible = true;
                solveQuest("PlaceHandle2");
                CameraControls.removeUsedItem();
            }
            if (usingItem(2) && LB30.centerPlacer.hit)
            {
                LB30.rotator3Placeholder.visible = true;
                solveQuest("PlaceHandle3");
                CameraControls.removeUsedItem();
            }

            //button puzzle

            for (int i = 0; i < LB30.lTButtonList.Length; i++)
            {
                // Toggle by current state: a button below 0.5 is stamped with 2, one at 0.5 or
                // above with -2. Update separately sends any button above 0.9 back with -2.
                if (LB30.lTButtonList[i].focused)
                    stampNow(LB30.lTButtonList[i], LB30.lTButtonList[i].current < 0.5F ? 2 : -2);
            }

            for (int i = 0; i < LB30.rTButtonList.Length; i++)
            {
                if (LB30.rTButtonList[i].focused)
                    stampNow(LB30.rTButtonList[i], LB30.rTButtonList[i].current < 0.5F ? 2 : -2);
            }

            for (int i = 0; i < LB30.portalButtonList.Length; i++)
            {
                if (LB30.portalButtonList[i].focused)
                    stampNow(LB30.portalButtonList[i], LB30.portalButtonList[i].current < 0.5F ? 2 : -2);
            }
            //push starting camera if special hotspot that is usable from all locations
            if (LB30.startZoom.focused)
                CameraControls.pushCamera(LB30.camCenter, null, 1F);


            if (LB30.backStartZoom.focused)
                CameraControls.pushCamera(LB30.camMain, null, 1F);

            // From camMain the lever camera is pushed directly; from any other camera it goes via
            // camHelpLever1 and camHelpLever2 with 0.5 instead of 1.
            if (LB30.handleZoom.focused)
                if (e == LB30.camMain)
                    CameraControls.pushCamera(LB30.camLever, null, 1F);

                else
                    CameraControls.pushCamera(LB30.camLever, new Element[] { LB30.camHelpLever1, LB30.camHelpLever2 }, 0.5F, false);


            if (LB30.portalPieceZoom.focused)
                CameraControls.pushCamera(LB30.camPortalPiece, LB30.camPortalPieceVia, 1F);

            if (LB30.templeLeftZoom.focused)
                CameraControls.pushCamera(LB30.camInsideLeft, null, 1F);

            if (LB30.rotatorZoom.focused)
                CameraControls.pushCamera(LB30.camCenter, new Element[] { LB30.camBackMidVia1, LB30.camBackMidVia2 }, 0.5F, false);

            if (LB30.templeHintZoom.focused)
                CameraControls.pushCamera(LB30.camHint1, null, 1F);

            for (int i = 0; i < puzzle1areas.Length; i++)
            {
                // Relies on puzzle1areas and puzzle1cameras being parallel.
                if (puzzle1areas[i].focused)
                    CameraControls.pushCamera(puzzle1cameras[i], null, 1F);
            }

            if (LB30.rotatorZoom.focused)
                CameraControls.pushCamera(LB30.camCenter, null, 1F);

            if (LB30.templeRightItemZoom.focused)
                CameraControls.pushCamera(LB30.camItemRightTemple, null, 1F);

            for (int i = 0; i < puzzle2areas.Length; i++)
            {
                if (puzzle2areas[i].focused)
                    CameraControls.pushCamera(puzzle2cameras[i], null, 1F);
            }

            if (LB30.portalDoorZoom.focused)
                CameraControls.pushCamera(LB30.camPortal, null, 1);

            for (int i = 0; i < portalPuzzleareas.Length; i++)
            {
                if (portalPuzzleareas[i].focused)
                    CameraControls.pushCamera(LB30.camPortalPuzzleList[i], null, 1);

            }

            if (LB30.climbColumnsZoom.focused)
            {
                // First route: the first two circles at hotspot 4 with column2 raised climb to
                // caminsideRight. Second route: all three at hotspot 2 with both columns raised
                // climb to camCenterDoor. Update shows climbColumnsZoom under these same
                // conditions, so both places must change together.
                if (pickHotspotIndex(LB30.firstCircle, hotspots8) == 4 && pickHotspotIndex(LB30.secondCircle, hotspots8) == 4 && wasStamped(LB30.column2))
                    CameraControls.pushCamera(LB30.caminsideRight, new Element[] { LB30.camClimb0, LB30.camClimb1, LB30.camClimb2, LB30.camClimb3 }, 0.6F, false);

                else if (pickHotspotIndex(LB30.firstCircle, hotspots8) == 2 && pickHotspotIndex(LB30.secondCircle, hotspots8) == 2 && wasStamped(LB30.column2) && pickHotspotIndex(LB30.circle3, hotspots8) == 2 && wasStamped(LB30.column3))
                    CameraControls.pushCamera(LB30.camCenterDoor, new Element[] { LB30.camPortalClimb0, LB30.camPortalClimb1, LB30.camPortalClimb2, LB30.camPortalClimb3, LB30.camPortalClimb4 }, 0.5F, false);
            }



        }

        // Order matters: the laser cache is invalidated before any laserHit read, each hint slot
        // is recomputed before its button check, and canRotate is refreshed here for the next
        // drag.
        if (type == InteractionEventType.Update)
        {
            // Invalidated before the laserHit reads below so they are not served from an earlier
            // frame's cache.
            CameraControls.invalidateLaserCache();
            //laserPuzzle
            //cooldown if laser hit points when you leave mid puzzle

            if (lastFrameLaserFirstHit != LB30.LaserCenterfirst.laserHit)
            {
                // On any change of the first laser's hit, both column hit areas are stamped down,
                // then the one now hit, if any, is stamped up. Example: the hit moves from
                // column2HitArea to column3HitArea, so column2HitArea keeps -3 and column3HitArea
                // gets -3 then 3; a hit elsewhere leaves both at -3.
                stampNow(LB30.column2HitArea, -3);
                stampNow(LB30.column3HitArea, -3);
                if (LB30.LaserCenterfirst.laserHit == LB30.column2HitArea)
                    stampNow(LB30.column2HitArea, 3);
                if (LB30.LaserCenterfirst.laserHit == LB30.column3HitArea)
                    stampNow(LB30.column3HitArea, 3);
            }

            if (lastFrameLaserSecondHit != LB30.LaserCentersecond.laserHit)
            {
                // Same pattern for the second laser with its single target rec1.
                stampNow(LB30.rec1, -3);
                if (LB30.LaserCentersecond.laserHit == LB30.rec1)
                    stampNow(LB30.rec1, 3);
            }

            // Stored after the comparisons so the next frame compares against this one.
            lastFrameLaserFirstHit = LB30.LaserCenterfirst.laserHit;
            lastFrameLaserSecondHit = LB30.LaserCentersecond.laserHit;

            // The second laser appears once both columns are stamped and have stopped animating;
            // nothing in this class sets it back to hidden.
            if (!LB30.LaserCentersecond.visible && wasStamped(LB30.column2) && !isAnimating(LB30.column2) && wasStamped(LB30.column3) && !isAnimating(LB30.column3))
                LB30.LaserCentersecond.visible = true;


            //dev 

            if (Input.GetKeyDown(KeyCode.I))
            {
                // Keyboard shortcuts stamp each puzzle's risers, or the columns, directly and skip
                // the puzzle steps.
                foreach (Element e in LeftTempleRisers)
                    stampNow(e, 1);

            }

            if (Input.GetKeyDown(KeyCode.O))
            {
                foreach (Element e in RightTempleRisersLeft)
                    stampNow(e, 1);
                foreach (Element e in RightTempleRisersRight)
                    stampNow(e, 1);

            }

            if (Input.GetKeyDown(KeyCode.P))
            {
                foreach (Element e in PortalDoorRisers)
                    stampNow(e, 1);
            }

            if (Input.GetKeyDown(KeyCode.L))
            {
                stampNow(LB30.firstColumn, 1);
                stampNow(LB30.column2, 1);
                stampNow(LB30.column3, 1);

                // Key L moves all three circles toward hotspot 2, the arrangement that shows
                // climbColumnsZoom and opens the top covers. It passes LevelTime.time as the step
                // where RotateCircles passes deltaTime times 0.5.
                int index = 2;
                moveTowardsHotspot(LB30.firstCircle, hotspots8[index], LevelTime.time);
                moveTowardsHotspot(LB30.secondCircle, hotspots8[index], LevelTime.time);
                moveTowardsHotspot(LB30.circle3, hotspots8[index], LevelTime.time);

            }



            // Mirrors the climb routes in the Up handler, checked in the other order; the two
            // cannot hold at once because firstCircle has a single nearest hotspot.
            if (pickHotspotIndex(LB30.firstCircle, hotspots8) == 2 && pickHotspotIndex(LB30.secondCircle, hotspots8) == 2 && wasStamped(LB30.column2) && pickHotspotIndex(LB30.circle3, hotspots8) == 2 && wasStamped(LB30.column3))
                LB30.climbColumnsZoom.visible = true;

            else if (pickHotspotIndex(LB30.firstCircle, hotspots8) == 4 && pickHotspotIndex(LB30.secondCircle, hotspots8) == 4 && wasStamped(LB30.column2))
                LB30.climbColumnsZoom.visible = true;

            else
                LB30.climbColumnsZoom.visible = false;

            //can't rotate past one point on the circle - start animation
            //rotator for second and third puzzle are blocked for certain rotation ranges to prevent softlocking wherever possible
            // canRotate[] index 0 and 1 for second puzzle, index 2 and 3 for third one
            BlockRotation(LB30.rotator2Placeholder, LB30.secondCircle, 0, 1);
            // Rotator 2 uses flags 0 and 1, rotator 3 uses 2 and 3; rotator 1 has no limits.
            BlockRotation(LB30.rotator3Placeholder, LB30.circle3, 2, 3);



            //puzzle 1

            /* principle:

            there are 6 parts with one laser each; the arrow keeps turning, and the laser of the part it points at (one of its 6 hotspot positions) is turned off

            when you click the button of that part while its laser is off, the riser of this part raises

            after all risers are raised, the wall opens (shown with an action camera) and the buttons become unusable

            see code below for the specific use
            */

            int indexTrackerLeftTemplePuzzle = pickHotspotIndex(LB30.arrowPuzzle1, hotspots6);

            // Hotspot index 6 is folded onto 0 so the value stays inside the six-slot arrays.
            if (indexTrackerLeftTemplePuzzle == 6)
                indexTrackerLeftTemplePuzzle = 0;

            bool rSolved;
            // ClockPuzzle hides the selected slot's laser, raises its riser on a press, springs
            // pressed buttons back, and returns true once all six risers are above 0.9.
            rSolved = ClockPuzzle(LeftTempleLasers, LeftTempleButtons, LeftTempleRisers, indexTrackerLeftTemplePuzzle, 6);

            // The wasStamped check limits this block to the first solved frame; after that the
            // else branch runs again and arrowPuzzle1 keeps advancing by deltaTime times 0.025.
            if (!wasStamped(LB30.wallClock) & rSolved)
            {
                foreach (Element e in
                LeftTempleButtons)
                {
                    e.usable = false;
                    stampNow(e, 2);
                }
                stampNow(LB30.wallClock, 1);


                Element current;

                current = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference;

                // The index of the current camera in puzzle1cameras picks the camPuz1ActionList
                // entry; a view outside the puzzle cameras gives -1, and no action camera is
                // shown.
                int camIndex = System.Array.IndexOf(puzzle1cameras, current);

                if (camIndex >= 0)
                    CameraControls.showActionCamera(LB30.camPuz1ActionList[camIndex], 1.5f, 0, 0.5f);


            }
            else
                stateOffset(LB30.arrowPuzzle1, LevelTime.deltaTime * 0.025f, true);



            int indexTrackerLeftWallHint;
            indexTrackerLeftWallHint = pickHotspotIndex(LB30.arrowHinftLeft, hotspots4);
            // Index 4 is folded onto 0, matching the four slots of each right temple wall.
            if (indexTrackerLeftWallHint == 4)
                indexTrackerLeftWallHint = 0;

            for (int i = 0; i < RightTempleLasersLeft.Length; i++)
            {
                RightTempleLasersLeft[i].visible = true;
            }
            // All four lasers on the wall are shown, then the slot under the arrow is hidden, so
            // one laser is off each frame.
            RightTempleLasersLeft[indexTrackerLeftWallHint].visible = false;



            int indexTrackerRightWallHint;
            indexTrackerRightWallHint = pickHotspotIndex(LB30.arrowHintRight, hotspots4);
            if (indexTrackerRightWallHint == 4)
                indexTrackerRightWallHint = 0;

            for (int i = 0; i < RightTempleLasersRight.Length; i++)
            {
                RightTempleLasersRight[i].visible = true;
            }
            RightTempleLasersRight[indexTrackerRightWallHint].visible = false;


            // The press is checked here each frame while the button is focused and still below
            // 0.1; only the slot whose laser is hidden can raise its riser.
            if (!RightTempleLasersLeft[indexTrackerLeftWallHint].visible)
                if (RightTempleButtonsLeft[indexTrackerLeftWallHint].focused)
                    if (RightTempleButtonsLeft[indexTrackerLeftWallHint].current < 0.1F)
                        stampNow(RightTempleRisersLeft[indexTrackerLeftWallHint], 1);



            if (!RightTempleLasersRight[indexTrackerRightWallHint].visible)
                if (RightTempleButtonsRight[indexTrackerRightWallHint].focused)
                    if (RightTempleButtonsRight[indexTrackerRightWallHint].current < 0.1F)
                        stampNow(RightTempleRisersRight[indexTrackerRightWallHint], 1);

            // Buttons past 0.9 are stamped back with -2, so a pressed button returns on its own.
            for (int i = 0; i < LB30.rTButtonList.Length; i++)
            {
                if (LB30.rTButtonList[i].current > 0.9F)
                {
                    stampNow(LB30.rTButtonList[i], -2, 0, false);
                }
            }

            int rTRiserCount = 0;
            for (int i = 0; i < LB30.rTRiserList.Length; i++)
            {
                if (LB30.rTRiserList[i].current > 0.9F)
                {
                    rTRiserCount++;
                }
            }

            // 8 is the combined size of the two right temple riser arrays. Both doors are stamped,
            // and the rest runs only when stampNow on circle2DoorRight returns true.
            if (rTRiserCount == 8)
            {
                stampNow(LB30.circle2DoorLeft, 1);

                if (stampNow(LB30.circle2DoorRight, 1))
                {
                    foreach (Element e in LB30.rTButtonList)
                        e.usable = false;

                    Element current;

                    // Unlike the left temple, the camera comes from getCurrentCamera, and any view
                    // other than the four puzzle cameras falls back to camItemRightTemple.
                    current = CameraControls.getCurrentCamera();

                    if (current == LB30.cam1Puzzle2)
                        CameraControls.showActionCamera(LB30.camPuz2Action1, 1.5f, 0, 0.5f);

                    else if (current == LB30.cam3Puzzle2)
                        CameraControls.showActionCamera(LB30.camPuz2Action2, 1.5f, 0, 0.5f);

                    else if (current == LB30.cam4Puzzle2)
                        CameraControls.showActionCamera(LB30.camPuz2Action3, 1.5f, 0, 0.5f);

                    else if (current == LB30.cam6Puzzle2)
                        CameraControls.showActionCamera(LB30.camPuz2Action4, 1.5f, 0, 0.5f);

                    else
                        CameraControls.showActionCamera(LB30.camItemRightTemple, 1.5f, 0, 0.5f);

                }
            }





            //hint arrows

            float cdInStateUnit = LevelTime.deltaTime * 0.03f;
            // While unfocused, the left arrow drifts by deltaTime times 0.03. On the first
            // unfocused frame after use, it is first set to the right arrow's committed state.
            if (!LB30.arrowHintLeftCollider.focused)
            {
                if (leftHintUsed)
                {
                    leftHintUsed = false;
                    stateSet(LB30.arrowHinftLeft, LB30.arrowHintRight.commited, true);
                }
                stateOffset(LB30.arrowHinftLeft, cdInStateUnit, true);
            }
            else
            {
                leftHintUsed = true;
            }

            // On the frame the right arrow copies the left arrow's committed state it does not
            // also drift; drift resumes the next frame.
            if (!LB30.arrowHintRightCollider.focused)
            {
                if (rightHintUsed)
                {
                    rightHintUsed = false;
                    stateSet(LB30.arrowHintRight, LB30.arrowHinftLeft.commited, true);
                }
                else
                    stateOffset(LB30.arrowHintRight, cdInStateUnit, true);
            }
            else
            {
                rightHintUsed = true;
            }




            //puzzle 4

            /* 
             * Portal door puzzle:
             * 
             * the rotating hint swings back and forth between both ends, pausing at each end while its center moves.
             * its hotspot index, adjusted for the current swing direction, selects the part whose laser is turned off.
             * 
             * clicking the button of that part raises its riser; when all six risers are raised, the door opens.
             */

            int indexDoorRotation = pickHotspotIndex(LB30.rotatingHint, hotspots5);

            // While swinging toward 1, the raw index shifts down: 1 becomes 0, 3 becomes 2 and 4
            // becomes 2, while 0, 2 and 5 stay. Example: raw index 4 selects slot 2.
            if (direction)
            {
                if (indexDoorRotation == 1 || indexDoorRotation == 3 || indexDoorRotation == 4)
                {
                    indexDoorRotation = indexDoorRotation - (indexDoorRotation == 4 ? 2 : 1);
                }
            }

            // While swinging back, 0 becomes 1 and 2 becomes 3; 5 is listed but left unchanged,
            // and 1, 3 and 4 pass through. Example: raw index 2 selects slot 3.
            if (!direction)
            {
                if (indexDoorRotation == 0 || indexDoorRotation == 2 || indexDoorRotation == 5)
                {
                    if (indexDoorRotation != 5)

                        indexDoorRotation++;
                }
            }

            // Only the selected slot hides its laser and stamps its rhList entry with 2; the other
            // five show their laser and get -2. rhList therefore needs at least six entries in the
            // same slot order.
            for (int i = 0; i < PortalDoorLasers.Length; i++)
            {
                if (indexDoorRotation == i)
                {
                    PortalDoorLasers[i].visible = false;
                    stampNow(LB30.rhList[i], 2, 0, false);
                }
                else
                {
                    PortalDoorLasers[i].visible = true;
                    stampNow(LB30.rhList[i], -2, 0, false);
                }
            }

            // Same press rule as the temple walls: the hidden slot's button, focused and below
            // 0.1, raises its riser.
            if (!PortalDoorLasers[indexDoorRotation].visible)
                if (PortalDoorButtons[indexDoorRotation].focused)
                    if (PortalDoorButtons[indexDoorRotation].current < 0.1F)
                        stampNow(PortalDoorRisers[indexDoorRotation], 1);



            for (int i = 0; i < PortalDoorButtons.Length; i++)
            {
                if (PortalDoorButtons[i].current > 0.9F)
                {
                    stampNow(PortalDoorButtons[i], -2, 0, false);
                }
            }

            int portalRiserCount = 0;
            for (int i = 0; i < PortalDoorRisers.Length; i++)
            {
                if (PortalDoorRisers[i].current > 0.9)
                {
                    portalRiserCount++;
                }
            }

            // Six risers above 0.9 open the door. The completion work, including unstamping
            // rotatingHint, runs only when stampNow on the door returns true; while fewer risers
            // are up, the else branch keeps the hint swinging.
            if (portalRiserCount == 6)
            {
                if (stampNow(LB30.door, 0.7f, 0.5f))
                {
                    foreach (Element e in PortalDoorButtons)
                        e.usable = false;

                    unstamp(LB30.rotatingHint);

                    CameraControls.showActionCamera(LB30.camCenterDoor, 1.5f, 0.5f, 0.5f);
                    LB30.portalDoorZoom.visible = true;

                    // The third sand system plays as the door opens.
                    pParticlesSand3.Play();
                    solveQuest("SolvePortalDoorPuzzle");
                }

            }

            //rotation constant

            else
            {
                // Swing cycle: rotatingHintCenter is driven with 0.45, and once it equals 1 the
                // hint is driven with 0.06. When the hint equals 1 the center is driven back with
                // -0.7, and once it equals 0 the direction flips. The backward branch mirrors this
                // with -0.06 and waits for the hint to equal 0. Each step waits for an exact value
                // of 1 or 0.
                if (direction)
                {
                    stampNow(LB30.rotatingHintCenter, 0.45f);

                    if (LB30.rotatingHintCenter.current == 1)
                        stampNow(LB30.rotatingHint, 0.06f);

                    if (LB30.rotatingHint.current == 1)
                    {
                        stampNow(LB30.rotatingHintCenter, -0.7f);

                        if (LB30.rotatingHintCenter.current == 0)
                            direction = false;
                    }
                }

                else
                {
                    stampNow(LB30.rotatingHintCenter, 0.45f);
                    
                    if (LB30.rotatingHintCenter.current == 1)
                        stampNow(LB30.rotatingHint, -0.06f);

                    if (LB30.rotatingHint.current == 0)
                    {
                        stampNow(LB30.rotatingHintCenter, -0.7f);

                        if (LB30.rotatingHintCenter.current == 0)
                            direction = true;
                    }
                }
            }



            //rotator

            RotateCircles(LB30.rotator1Placeholder, LB30.firstCircle);
            // Each circle pair snaps toward its nearest hotspot only while its handle is not
            // focused.
            RotateCircles(LB30.rotator2Placeholder, LB30.secondCircle);
            RotateCircles(LB30.rotator3Placeholder, LB30.circle3);


            //handle lever
            //opening columns when lever is used after elements at the right position

            if (LB30.handle.focused)
            {
                // The lever acts once pulled past 0.9 while focused. When unfocused, the else
                // below pulls it back by 2 times max(0.1, current) times deltaTime: at 0.5 that is
                // deltaTime, and near 0 it never drops below 0.2 times deltaTime.
                if (LB30.handle.current > 0.9F)
                {

                    // Column 2 rises when secondCircle sits at hotspot 5.
                    if (!wasStamped(LB30.column2) && pickHotspotIndex(LB30.secondCircle, hotspots8) == 5)
                    {
                        stampNow(LB30.column2, 1);
                        solveQuest("RaiseStatue2");
                    }

                    // Column 3 needs circle3 at hotspot 5. If secondCircle is also at 5, column 3
                    // waits until column 2 is stamped and no longer animating.
                    if (!wasStamped(LB30.column3) && pickHotspotIndex(LB30.circle3, hotspots8) == 5 && (pickHotspotIndex(LB30.secondCircle, hotspots8) != 5 || (wasStamped(LB30.column2) && !isAnimating(LB30.column2))))
                    {
                        stampNow(LB30.column3, 1);
                        solveQuest("RaiseStatue3");
                    }


                }
            }

            else
                stateOffset(LB30.handle, (-2) * Mathf.Max(0.1F, LB30.handle.current) * LevelTime.deltaTime, true);



            //second Laser when puzzle is solved

            if (pickHotspotIndex(LB30.firstCircle, hotspots8) == 1 && pickHotspotIndex(LB30.secondCircle, hotspots8) == 1 && wasStamped(LB30.column2) && pickHotspotIndex(LB30.circle3, hotspots8) == 1 && wasStamped(LB30.column3))
            {
                // All three circles at hotspot 1 with both columns raised show the second laser
                // and open keyDoor; the camPortalPiece action camera runs only when that stampNow
                // returns true.
                LB30.LaserCentersecond.visible = true;
                if (stampNow(LB30.keyDoor, 0.6f, 0.75f))
                    CameraControls.showActionCamera(LB30.camPortalPiece, 1.5f, 0.5f, 0.5f);
            }


            //animations for statue puzzle

            // shows some fun animations
            if (!wasStamped(LB30.topCover1)
                    && pickHotspotIndex(LB30.firstCircle, hotspots8) == 2
                    && pickHotspotIndex(LB30.secondCircle, hotspots8) == 2
                    && wasStamped(LB30.column2) && pickHotspotIndex(LB30.circle3, hotspots8) == 2 && wasStamped(LB30.column3))
            {
                // All three circles at hotspot 2 with both columns raised. The check that
                // topCover1 is unstamped limits the camera and sand to one run once the covers are
                // stamped.
                CameraControls.showActionCamera(LB30.camTopAction, 2, 0.5F, 0.5F);
                stampNow(LB30.topCover1, 0.6f, 0.75f);
                stampNow(LB30.topCover2, 0.6f, 0.75f);
                pParticlesSand1.Play();
                pParticlesSand2.Play();
            }

            //puzzle 3

            if (!wasStamped(LB30.note3Lid)
                    && Mathf.Abs(LB30.arrowHinftLeft.current - 0.5f) > 0.375f
                    && LB30.arrowHintRight.current > 0.125f
                    && LB30.arrowHintRight.current < 0.375f)
            {
                // Opens when arrowHinftLeft is more than 0.375 from 0.5 (below 0.125 or above
                // 0.875) and arrowHintRight lies strictly between 0.125 and 0.375. Example: left
                // 0.95 with right 0.25 opens the lid; left 0.5 does not.
                stampNow(LB30.note3Lid, 1, 0);
                CameraControls.showActionCamera(LB30.caminsideRight, 0.7f, 0, 0.5f);
                // note3 was made unusable in init and becomes usable here.
                LB30.note3.usable = true;
            }
        }
    }

    #endregion
    #region Rest Functions

    /// <summary>
    /// Moves both elements of a released pair toward their nearest hotspots8 position with step
    /// deltaTime times 0.5, so the pair settles where the hotspot-index checks in Update can match
    /// it.
    /// </summary>
    private static void RotateCircles(Element handle, Element circle)
    {
        if (!handle.focused)
        {
            moveTowardsHotspot(circle, pickHotspot(circle, hotspots8), LevelTime.deltaTime * 0.5F);
            moveTowardsHotspot(handle, pickHotspot(handle, hotspots8), LevelTime.deltaTime * 0.5F);
        }
    }

    /// <summary>
    /// Runs one frame of a pointer-and-button puzzle. It shows every laser, hides the one at
    /// clockPosition, lets that slot's focused button below 0.1 raise the riser, springs buttons
    /// above 0.9 back, and reports whether numb risers are above 0.9. clockPosition must index all
    /// three arrays. Example: with numb 6 and five risers up it returns false; the sixth makes it
    /// true.
    /// </summary>
    private static bool ClockPuzzle(Element[] lasers, Element[] buttons, Element[] risers, int clockPosition, int numb)
    {

        bool result = false;
        for (int i = 0; i < lasers.Length; i++)
        {
            lasers[i].visible = true;
        }

        lasers[clockPosition].visible = false;

        if (!lasers[clockPosition].visible)
            if (buttons[clockPosition].focused)
                if (buttons[clockPosition].current < 0.1F)
                    stampNow(risers[clockPosition], 1);



        for (int i = 0; i < buttons.Length; i++)
        {
            if (buttons[i].current > 0.9F)
            {
                stampNow(buttons[i], -2, 0, false);
            }
        }

        // The count uses above 0.9, so a riser still rising does not count yet.
        int riserCount = 0;
        for (int i = 0; i < risers.Length; i++)
        {
            if (risers[i].current > 0.9F)
            {
                riserCount++;
            }
        }

        if (riserCount == numb)
            result = true;

        return result;
    }

    //temple Rotator logic

    private static void BlockRotation(Element rotator, Element circle, int index1, int index2)
    {
        //activate rotation
        if (rotator.focused)
        {
            // While dragged, flag index1 (positive drags) stays set up to circle state 0.875, and
            // flag index2 (negative drags) from 0.125 upward. Example: at 0.9 only negative drags
            // pass, at 0.1 only positive ones, and between the limits both do.
            if (circle.current <= 0.875F)
                canRotate[index1] = true;
            else
                canRotate[index1] = false;

            if (circle.current >= 0.125F)
                canRotate[index2] = true;
            else
                canRotate[index2] = false;
        }

        //save rotation progress
        else
        {
            // When not dragged, both elements' current states become their committed states. After
            // either branch, a circle whose nearest hotspot is index 0 is set to 0.125.
            rotator.commited = rotator.current;
            circle.commited = circle.current;
        }

        //if statue is directly at the bottom, it automatically shifts to the next higher hotspot
        if (pickHotspotIndex(circle, hotspots8) == 0)
            stateSet(circle, 0.125F, false);

    }
    #endregion
}
