/*
 * Runs a tower level: it sets up items, quests, element sounds and camera walk sounds, then reacts
 * to input and per-frame updates by opening doors, running domino chains and rotating ring
 * puzzles. init must run before load, because load fills the RotationContext objects that init
 * creates. init also pushes the first camera, and processEvent later reads the top of
 * CameraControls.cameraStack. processEvent splits its work by event type: drags move sliders, the
 * lever and the wheel; Up moves cameras and collects or places items; Update checks puzzle
 * progress every frame and calls updateRotationPuzzle, which animates all ring puzzles but steps
 * only the one tied to the current camera. Progress is gated mostly by wasStamped checks on
 * elements, plus static fields that save and load handle in one fixed order.
 */
using UnityEngine;
using System.IO;

public class Level38 : LevelBase38
{
    //**********
    // The instance containing all hotspots the hexahedrons snap to.
    //**********
    static Hotspot[] hotspots4;

    //**********
    // Reference to check which context camera is active.
    //**********
    static Element lastFrameCamera;
    /// <summary>
    /// These falling sand effects are looked up by scene object name in init. Each is played by its
    /// own trigger in processEvent: the two ground domino chains, the four floor push stones and
    /// the top domino set.
    /// </summary>
    static ParticleSystem pParticlesSand1, pParticlesSand2, pParticlesSand4, pParticlesSand5, pParticlesSand6, pParticlesSand7, pParticlesSand8;

    //**********
    // Get items only different from the standard ones.
    //**********
    enum Items
    {
        /// <summary>
        /// Each value is the item index passed to takeItem and usingItem, and also the position in
        /// both arrays given to initItems in init, so those arrays must keep this order: index 0 is
        /// rightKey, 1 is leftKey, 2 is item_portalKey.
        /// </summary>
        RightKey = 0,
        LeftKey = 1,
        Key = 2
    }

    /// <summary>
    /// Holds the state of one ring puzzle. rotationClickable are the fixed slots the player clicks,
    /// and rotationElements[i] is the piece that currently belongs in slot i. updateContext
    /// reorders rotationElements, while updateRotationPuzzle moves each piece toward the position
    /// of its slot. Both arrays are walked by one index, so they must have the same length.
    /// </summary>
    public class RotationContext
    {
        public Element[] rotationClickable;
        public Element[] rotationElements;
        public Element selectedElement;
        /// <summary>
        /// Seconds between two rotation steps; it also scales how fast pieces glide to their slots.
        /// </summary>
        public float speed;
        /// <summary>
        /// Once true, clicks are ignored and stepping stops, and the Update branch of processEvent
        /// opens the cover that belongs to this puzzle.
        /// </summary>
        public bool isFinished;
        /// <summary>
        /// Optional target order. Each row lists, per slot, the last digit of the piece name that
        /// must sit there, and any one fully matching row solves the puzzle. When null, consecutive
        /// digits solve it instead (see updateContext).
        /// </summary>
        public int[][] neededPattern;
        /// <summary>
        /// Links two puzzles that count as solved only together; contexts 3 and 4 point at each
        /// other.
        /// </summary>
        public RotationContext sharedContext;
        public int sharedIndex;

        /// <summary>
        /// Fills the given object in place and returns that same reference, so callers may ignore
        /// the result. Fields must arrive in exactly the order write emits them. selectedElement,
        /// sharedContext and sharedIndex are not stored, so they keep the values init set. When the
        /// pattern flag is false, the existing neededPattern is left as it was rather than cleared.
        /// </summary>
        public static RotationContext read(RotationContext baseValues, BinaryReader reader)
        {
            RotationContext rContext = baseValues;
            // Counts come from the stream, so a save with a different slot count replaces init's
            // arrays with arrays of that size.
            rContext.rotationClickable = new Element[reader.ReadInt32()];
            for (int i = 0; i < rContext.rotationClickable.Length; i++)
                rContext.rotationClickable[i] = CameraControls.readElement(reader);
            rContext.rotationElements = new Element[reader.ReadInt32()];
            for (int i = 0; i < rContext.rotationElements.Length; i++)
                rContext.rotationElements[i] = CameraControls.readElement(reader);
            rContext.speed = reader.ReadSingle();
            rContext.isFinished = reader.ReadBoolean();
            // This presence flag is written as true by write only for a non-null neededPattern.
            if (reader.ReadBoolean())
            {
                // The pattern is jagged: the row count comes first, then each row carries its own
                // length followed by its values.
                rContext.neededPattern = new int[reader.ReadInt32()][];
                for (int i = 0; i < rContext.neededPattern.Length; i++)
                {
                    rContext.neededPattern[i] = new int[reader.ReadInt32()];
                    for (int j = 0; j < rContext.neededPattern[i].Length; j++)
                        rContext.neededPattern[i][j] = reader.ReadInt32();
                }
            }
            return rContext;
        }

        /// <summary>
        /// Mirrors read: two length-prefixed Element lists, then speed and isFinished, then a bool
        /// flag and, only when it is true, the pattern row count and each row as a length plus
        /// ints. Both Element arrays must be non-null here.
        /// </summary>
        public static void write(RotationContext ctx, BinaryWriter writer)
        {
            writer.Write(ctx.rotationClickable.Length);
            for (int i = 0; i < ctx.rotationClickable.Length; i++)
                CameraControls.writeElement(writer, ctx.rotationClickable[i]);
            writer.Write(ctx.rotationElements.Length);
            for (int i = 0; i < ctx.rotationElements.Length; i++)
                CameraControls.writeElement(writer, ctx.rotationElements[i]);
            writer.Write(ctx.speed);
            writer.Write(ctx.isFinished);
            writer.Write(ctx.neededPattern != null);
            if (ctx.neededPattern != null)
            {
                writer.Write(ctx.neededPattern.Length);
                for (int i = 0; i < ctx.neededPattern.Length; i++)
                {
                    writer.Write(ctx.neededPattern[i].Length);
                    for (int j = 0; j < ctx.neededPattern[i].Length; j++)
                        writer.Write(ctx.neededPattern[i][j]);
                }
            }
        }
    }

    //**********
    // Loading and saving
    //**********
    public static void load(BinaryReader reader)
    {
        // Reads fields in the same order save writes them. contexts must already exist from init,
        // because each RotationContext is filled in place and the number read is the in-memory
        // count, not a stored one.
        currentContext = reader.ReadInt32();
        rotationTimestamp = reader.ReadSingle();
        // The push stone list is rebuilt from the stream, and the list built in init is replaced.
        dominoPushes = new Element[reader.ReadInt32()];
        for (int i = 0; i < dominoPushes.Length; i++)
            dominoPushes[i] = CameraControls.readElement(reader);
        dominoCheck1 = reader.ReadBoolean();
        dominoCheck2 = reader.ReadBoolean();
        dominoCheck3 = reader.ReadBoolean();
        dominoCheck4 = reader.ReadBoolean();
        // Length-prefixed, matching the form save writes.
        noteSecret = new int[reader.ReadInt32()];
        for (int i = 0; i < noteSecret.Length; i++)
            noteSecret[i] = reader.ReadInt32();
        for (int i = 0; i < contexts.Length; i++)
            RotationContext.read(contexts[i], reader);
    }

    /// <summary>
    /// The field order here defines the save format and must stay in step with load. Contexts are
    /// written without a count, so both sides depend on init having built the same five.
    /// </summary>
    public static void save(BinaryWriter writer)
    {
        writer.Write(currentContext);
        writer.Write(rotationTimestamp);
        writer.Write(dominoPushes.Length);
        for (int i = 0; i < dominoPushes.Length; i++)
            CameraControls.writeElement(writer, dominoPushes[i]);
        writer.Write(dominoCheck1);
        writer.Write(dominoCheck2);
        writer.Write(dominoCheck3);
        writer.Write(dominoCheck4);
        writer.Write(noteSecret.Length);
        for (int i = 0; i < noteSecret.Length; i++)
            writer.Write(noteSecret[i]);
        for (int i = 0; i < contexts.Length; i++)
            RotationContext.write(contexts[i], writer);
    }

    //**********
    // Level initialization
    //**********
    public static void init()
    {
        LevelBase38.initLevel();

        //**********
        // Initialize items, e.g. frame where the item will be positioned, and shadow objects that may be linked with that item.
        //**********
        initItems(typeof(Items),
            new ItemTransformOffset[]{
                new ItemTransformOffset(0, 0, 0, -136.21f, 17.54f, -27.42f, 35f),
                new ItemTransformOffset(0, 0, 0, -136.21f, 17.54f, -27.42f, 35f),
                new ItemTransformOffset(0, 0, 0, -20, -36, -50, 13f)
            },
            new Element[]{
                rightKey,
                leftKey,
                item_portalKey
            }
        );

        //**********
        // Initiate the hotspots the hexahedrons snap to.
        //**********
        hotspots4 = regularHotspots(4);

        //**********
        // Initial values and hints initialization.
        //**********
        note3.usable = false;
        // Both arguments are the same quests list. Every name later passed to solveQuest in
        // processEvent appears in it.
        initQuests(quests, quests);

        // Starting the rotation clock at the current time makes the first ring step happen speed
        // seconds after init rather than at once.
        rotationTimestamp = LevelTime.time;

        // Five puzzles: 0, 1 and 2 belong to the window cameras of floors one, two and four, while
        // 3 and 4 form one linked pair driven from camLeftInsideRight (see updateRotationPuzzle).
        contexts = new RotationContext[5];

        for (int i = 0; i < contexts.Length; i++)
            contexts[i] = new RotationContext();

        contexts[0].rotationClickable = new Element[] { p1_1, p1_2, p1_3, p1_4 };
        // The element order is the starting arrangement. For a puzzle without a pattern it must
        // not already be solved: the name digits 1,3,2,4 here have a neighbour difference of 2, so
        // the first check fails.
        contexts[0].rotationElements = new Element[] { p1_e1, p1_e3, p1_e2, p1_e4 };
        contexts[0].selectedElement = null;
        contexts[0].isFinished = false;
        contexts[0].speed = 1.5f;
        for (int i = 0; i < contexts[0].rotationElements.Length; i++)
            contexts[0].rotationElements[i].animateMaterialTo = -1f;

        contexts[1].rotationClickable = new Element[] { p2_1, p2_2, p2_3, p2_4, p2_5, p2_6 };
        contexts[1].rotationElements = new Element[] { p2_e2, p2_e1, p2_e5, p2_e4, p2_e3, p2_e6 };
        contexts[1].selectedElement = null;
        contexts[1].isFinished = false;
        contexts[1].speed = 1.5f;
        for (int i = 0; i < contexts[1].rotationElements.Length; i++)
            contexts[1].rotationElements[i].animateMaterialTo = -1f;

        contexts[2].rotationClickable = new Element[] { p3_1, p3_2, p3_3, p3_4, p3_5, p3_6, p3_7, p3_8 };
        contexts[2].rotationElements = new Element[] { p3_e42, p3_e81, p3_e51, p3_e71, p3_e32, p3_e22, p3_e12, p3_e61 };
        contexts[2].selectedElement = null;
        contexts[2].isFinished = false;
        contexts[2].speed = 1.5f;
        // One accepted arrangement. Slot i must hold a piece whose name ends in the digit at
        // position i, and the row needs at least as many entries as there are slots, or
        // isContextFinished reads past its end.
        contexts[2].neededPattern = new int[][] { new int[] { 1, 2, 2, 2, 2, 1, 1, 1 } };
        for (int i = 0; i < contexts[2].rotationElements.Length; i++)
            contexts[2].rotationElements[i].animateMaterialTo = -1f;

        contexts[3].rotationClickable = new Element[] { p5_2, p5_3, p5_4, p5_5 };
        contexts[3].rotationElements = new Element[] { p5_e22, p5_e33, p5_e52, p5_e43 };
        contexts[3].neededPattern = new int[][] { new int[] { 2, 3, 3, 2 } };
        contexts[3].selectedElement = null;
        contexts[3].isFinished = false;
        // Contexts 3 and 4 share the speed 2.0. updateRotationPuzzle checks them on the same
        // frame, so equal speeds make them step together.
        contexts[3].speed = 2.0f;
        for (int i = 0; i < contexts[3].rotationElements.Length; i++)
            contexts[3].rotationElements[i].animateMaterialTo = -1f;

        contexts[4].rotationClickable = new Element[] { p6_2, p6_3, p6_4, p6_5 };
        contexts[4].rotationElements = new Element[] { p6_e22, p6_e33, p6_e52, p6_e43 };
        contexts[4].neededPattern = new int[][] { new int[] { 2, 3, 3, 2 } };
        contexts[4].selectedElement = null;
        contexts[4].isFinished = false;
        contexts[4].speed = 2.0f;
        for (int i = 0; i < contexts[4].rotationElements.Length; i++)
            contexts[4].rotationElements[i].animateMaterialTo = -1f;

        // With this pairing, updateContext marks both puzzles finished only when both patterns
        // match at the same time.
        contexts[3].sharedContext = contexts[4];
        contexts[4].sharedContext = contexts[3];
        contexts[3].sharedIndex = contexts[4].sharedIndex = -1;

        // Every stone in this list is dragged through one loop in processEvent and is stamped when
        // released past 0.7.
        dominoPushes = new Element[] { w1dominoPush, w2dominoPush, w4dominoPush, w5dominoPush, topDominoPush };
        topDominoPush.dragPriority = true;

        // These start locked. Each becomes usable when processEvent sees its puzzle or key
        // mechanism solved.
        note2.usable = false;
        w1dominoPush.usable = false;
        w2dominoPush.usable = false;
        w4dominoPush.usable = false;
        w5dominoPush.usable = false;
        topDominoPush.usable = false;

        topOutsideZoom.usable = false;
        keyOnePlaced.visible = false;
        keyTwoPlaced.visible = false;
        topMiddleFrontZoom.usable = false;

        // The portal doors and the placed portal key stay hidden until the portal key is used on
        // portalKeyHit.
        prednji.visible = false;
        zadnji.visible = false;
        Portal.usable = false;
        item_portalKeyPlaced.visible = false;

        // None of the four floor push sand effects has played yet.
        dominoCheck4 = dominoCheck3 = dominoCheck2 = dominoCheck1 = false;
        // The right key can be taken only after its cover has been pulled open far enough.
        rightKey.usable = false;

        noteSecret = new int[] { 2, 3 };

        camBetweenDominos.cameraType = CameraType.LookX100;
        camTopMiddle.cameraType = CameraType.LookX100;
        camLeftInside.cameraType = CameraType.LookX50;
        camRightInside.cameraType = CameraType.LookX50;

        // GameObject.Find returns null when no object has the name, so renaming any of these scene
        // objects makes GetComponent throw here.
        pParticlesSand1 = GameObject.Find("FallingSand2").GetComponent<ParticleSystem>();
        pParticlesSand2 = GameObject.Find("FallingSand2 (1)").GetComponent<ParticleSystem>();
        pParticlesSand4 = GameObject.Find("FallingSand2 (3)").GetComponent<ParticleSystem>();
        pParticlesSand5 = GameObject.Find("FallingSand2 (4)").GetComponent<ParticleSystem>();
        pParticlesSand6 = GameObject.Find("FallingSand2 (5)").GetComponent<ParticleSystem>();
        pParticlesSand7 = GameObject.Find("FallingSand2 (6)").GetComponent<ParticleSystem>();
        pParticlesSand8 = GameObject.Find("FallingSand2 (7)").GetComponent<ParticleSystem>();

        //**********
        // Initialize sounds.
        //**********
        note3Lid.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50f, 70f, 1.0f);
        leftDominoTargetButton.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 60f, 100f, 1.0f);
        rightDominoTargetButton.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 60f, 100f, 1.0f);
        dom1.soundActivate = new Sound(AudioLib.hugeStonesDomino6, false, 50f, 70f, 1.0f);
        domr1.soundActivate = new Sound(AudioLib.hugeStonesDomino6, false, 50f, 70f, 1.0f);
        w1d1.soundActivate = new Sound(AudioLib.hugeStonesDomino2, false, 50f, 70f, 1.0f);
        w2d1.soundActivate = new Sound(AudioLib.hugeStonesDomino2, false, 50f, 70f, 1.0f);
        w4d1.soundActivate = new Sound(AudioLib.hugeStonesDomino2, false, 50f, 70f, 1.0f);
        w5d1.soundActivate = new Sound(AudioLib.hugeStonesDomino2, false, 50f, 70f, 1.0f);
        doorMainOut.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 70f, 150f, 1.0f);
        w1dominoCover.soundSlide = new Sound(AudioLib.stoneSlide, false, 50f, 70f, 1.0f);
        w1dominoPush.soundSlide = new Sound(AudioLib.stoneSlide, false, 50f, 70f, 1.0f);
        w1DominoUnblock.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50f, 70f, 1.0f);
        w2dominoCover.soundSlide = new Sound(AudioLib.stoneSlide, false, 50f, 70f, 1.0f);
        w2dominoPush.soundSlide = new Sound(AudioLib.stoneSlide, false, 50f, 70f, 1.0f);
        w2DominoUnblock.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50f, 70f, 1.0f);
        w3DominoUnblock.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50f, 70f, 1.0f);
        w4dominoCover.soundSlide = new Sound(AudioLib.stoneSlide, false, 50f, 70f, 1.0f);
        w4dominoPush.soundSlide = new Sound(AudioLib.stoneSlide, false, 50f, 70f, 1.0f);
        w4DominoUnblock.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50f, 70f, 1.0f);
        w5dominoCover.soundSlide = new Sound(AudioLib.stoneSlide, false, 50f, 70f, 1.0f);
        w5dominoPush.soundSlide = new Sound(AudioLib.stoneSlide, false, 50f, 70f, 1.0f);
        // The index steps by two, so only every other entry of each list gets a slide sound.
        for (int i = 0; i < p1_eList.Length; i += 2)
            p1_eList[i].soundSlide = new Sound(AudioLib.stoneSlide, 0.4f);
        for (int i = 0; i < p2_eList.Length; i += 2)
            p2_eList[i].soundSlide = new Sound(AudioLib.stoneSlide, 0.4f);
        for (int i = 0; i < p3_eList.Length; i += 2)
            p3_eList[i].soundSlide = new Sound(AudioLib.stoneSlide, 0.4f);
        for (int i = 0; i < p5_eList.Length; i += 2)
            p5_eList[i].soundSlide = new Sound(AudioLib.stoneSlide, 0.4f);
        for (int i = 0; i < p6_eList.Length; i += 2)
            p6_eList[i].soundSlide = new Sound(AudioLib.stoneSlide, 0.4f);
        leverTopDoor.soundSlide = new Sound(AudioLib.stoneSlide, false, 50f, 70f, 1.0f);
        towerDoorInsideTop.soundSlide = new Sound(AudioLib.hugeStoneSlide, false, 50f, 70f, 1.0f);
        leftKeyCover.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50f, 70f, 1.0f);
        rightKeyCover.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50f, 70f, 1.0f);
        keyOnePlaced.soundActivate = new Sound(AudioLib.stoneScrew, false, 50f, 70f, 1.0f);
        keyTwoPlaced.soundActivate = new Sound(AudioLib.stoneScrew, false, 50f, 70f, 1.0f);
        topDominoCover.soundSlide = new Sound(AudioLib.stoneSlide, false, 50f, 70f, 1.0f);
        topDominoPush.soundSlide = new Sound(AudioLib.stoneSlide, false, 50f, 70f, 1.0f);
        topDomino1.soundActivate = new Sound(AudioLib.hugeStonesDomino3, false, 50f, 70f, 1.0f);
        wheelLid.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 1.0f);
        item_portalKey.soundActivate = new Sound(AudioLib.stoneDrop, false, 50f, 70f, 1.0f);

        //**********
        // Movement sound pairs initialization.
        //**********
        initMovementSounds(
            new CameraPairSound[] {
                new CameraPairSound(null, camMain, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camMain, camBetweenDominos, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camBetweenDominos, camDoorMainOut, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camBetweenDominos, camPushLeft, new Sound(AudioLib.stoneGrassWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camBetweenDominos, camPushRight, new Sound(AudioLib.stoneGrassWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camDoorMainOut, camTowerEnter, new Sound(AudioLib.stoneGrassWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camTowerEnter, camStep1, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camStep1, camWindow1, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camStep1, camW1D1, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camW1D1, camStep2, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camStep2, camWindow2, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camStep2, camW2D1, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camW2D1, camStep3, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camStep3, camStep4, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camStep4, camWindow4, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camStep4, camW4D1, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camW4D1, camStep5, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camStep5, camWindow5, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camStep5, camW5D1, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camW5D1, camStep6, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camStep6, camTowerDoorInsideTop, new Sound(AudioLib.stoneGrassWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camTowerDoorInsideTop, camTopOutside, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camTopOutside, camTopMiddle, new Sound(AudioLib.stoneRun, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camTopMiddle, camLeftInside, new Sound(AudioLib.stoneRun, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camLeftInside, camLeftInsideLeft, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camLeftInside, camLeftInsideRight, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camTopMiddle, camRightInside, new Sound(AudioLib.stoneRun, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camTopMiddle, camTopMiddleDoor, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1.0f)),
                new CameraPairSound(camTopMiddleDoor, camMiddleInside, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1.0f))
            }
        );

        registerPortalSounds(Portal, item_portalKeyPlaced, prednji);

        // Pushed last so the camera stack has an entry; processEvent and updateRotationPuzzle read
        // its top entry without checking the count.
        CameraControls.pushCamera(camMain);
    }

    //**********
    // Update event
    //**********
    static string[] quests = {
        "OpenDominoDoor",
        "OpenFirstFloor",
        "OpenSecondFloor",
        "OpenFourthFloor",
        "OpenFifthFloor",
        "GetPortalKey",
        "GetKey1",
        "GetKey2",
        "OpenPortalRoom",
        "UsePortalKey"
    };
    /// <summary>
    /// Single entry point for every interaction type. The blocks below are independent ifs, so a
    /// DragEnd runs both the release block and the drag block in the same call.
    /// </summary>
    public static void processEvent(InteractionEventType type)
    {
        // In use mouse, in mobile finger click
        if (type == InteractionEventType.DragEnd || type == InteractionEventType.Up)
        {
            // currentContext is -1 when no puzzle camera is on top. Context 3 also releases the
            // pieces of its partner, context 4, which has no camera of its own.
            if (currentContext != -1)
            {
                // Unstuck pattern objects
                for (int i = 0; i < contexts[currentContext].rotationElements.Length; i++)
                    if (!contexts[currentContext].rotationElements[i].focused)
                        stampNow(contexts[currentContext].rotationElements[i], -1);
                if (currentContext == 3)
                {
                    RotationContext context = contexts[currentContext + 1];
                    for (int i = 0; i < context.rotationElements.Length; i++)
                        if (!context.rotationElements[i].focused)
                            stampNow(context.rotationElements[i], -1);
                }
            }
        }
        // Dragging (drag or mouse button pressed)
        if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd)
        {
            // True only on the final drag event. It is passed to stateOffset and marks the moment
            // of release for the threshold checks below.
            bool more = type == InteractionEventType.DragEnd;
            // First domino activation, so it looks like a lever
            if (leverTopDoor.focused)
                stateOffset(leverTopDoor, CameraControls.difference.y * 1.5f, more);
            // Pull of all taget dominos
            for (int i = 0; i < dominoPushes.Length; i++)
                if (dominoPushes[i].focused)
                {
                    stateOffset(dominoPushes[i], CameraControls.difference.y, more);
                    // A push stone released past 0.7 is stamped; the Update branch then waits for
                    // it to reach 0.9 before unblocking its floor.
                    if (more && dominoPushes[i].current > 0.7f)
                        stampNow(dominoPushes[i]);
                }
            // Slide hexahedron left
            if (cubeLeft.focused)
                stateOffset(cubeLeft, CameraControls.difference.x, more);
            // Pull right key, so it reveals the key
            if (rightKeyCover.focused)
            {
                // The 0.6 scale makes the cover move less than the drag does.
                stateOffset(rightKeyCover, CameraControls.difference.y * 0.6f, more);
                // On release past 0.75 the cover is stamped and disabled, and the key behind it
                // becomes usable.
                if (more && rightKeyCover.current > 0.75f)
                {
                    CameraControls.showActionCamera(camRightInsideMiddle, 0.2f);
                    stampNow(rightKeyCover);
                    rightKeyCover.usable = false;
                    rightKey.usable = true;
                }
            }
            // Rotate the main wheel
            if (wheelLid.focused)
            {
                // The drag amount returned by dragRotate is scaled by -170 and passed to
                // stateTowards with a target of 1. A release past 0.9 stamps the lid, which is
                // what the fifth floor check reads.
                float diff = dragRotate(type, wheelLid, false, dragAmp: 20f);
                stateTowards(wheelLid, 1f, -diff * 170f, true);
                if (more && wheelLid.current > 0.9f)
                    stampNow(wheelLid);
            }
            // Rotate right hexahedron
            if (cubeRight.focused)
                stateOffset(cubeRight, -CameraControls.difference.x, more);
        }

        // Main left/right tower internal click controls
        if (type == InteractionEventType.Up)
        {
            // Read once, before any push below, so every check in this event compares against the
            // camera that was on top when the click happened.
            Element topCamera = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference;
            if (betweenDominosZoom.focused)
                CameraControls.pushCamera(camBetweenDominos);
            if (doorMainOutZoom.focused)
                CameraControls.pushCamera(camDoorMainOut);
            // The tower can be entered only after the main door has been stamped open.
            if (towerEnterZoom.focused && wasStamped(doorMainOut))
                CameraControls.pushCamera(camTowerEnter);
            if (step1Zoom.focused)
                CameraControls.pushCamera(camStep1);
            if (window1Zoom.focused)
                CameraControls.pushCamera(camWindow1);
            if (step2Zoom.focused)
            {
                // Moving on needs the previous floor's domino to be both triggered and done
                // animating; until then the click shows that domino's camera instead. The via
                // camera is used only when moving straight from the previous step.
                if (wasStamped(w1d1) && !isAnimating(w1d1))
                {
                    if (topCamera == camStep1)
                        CameraControls.pushCamera(camStep2, camStep2Via1);
                    else
                        CameraControls.pushCamera(camStep2);
                }
                else CameraControls.pushCamera(camW1D1);
            }
            if (window2Zoom.focused)
                CameraControls.pushCamera(camWindow2);
            if (step3Zoom.focused)
            {
                if (wasStamped(w2d1) && !isAnimating(w2d1))
                {
                    if (topCamera == camStep2)
                        CameraControls.pushCamera(camStep3, camStep3Via1);
                    else
                        CameraControls.pushCamera(camStep3);
                }
                else CameraControls.pushCamera(camW2D1);
            }
            // Step 4 has no domino gate and always goes through its via camera.
            if (step4Zoom.focused)
                CameraControls.pushCamera(camStep4, camStep4Via1);
            if (window4Zoom.focused)
                CameraControls.pushCamera(camWindow4);
            if (step5Zoom.focused)
            {
                if (wasStamped(w4d1) && !isAnimating(w4d1))
                {
                    if (topCamera == camStep4)
                        CameraControls.pushCamera(camStep5, camStep5Via1);
                    else
                        CameraControls.pushCamera(camStep5);
                }
                else CameraControls.pushCamera(camW4D1);
            }
            if (window5Zoom.focused)
                CameraControls.pushCamera(camWindow5);
            if (step6Zoom.focused)
            {
                if (wasStamped(w5d1) && !isAnimating(w5d1))
                {
                    if (topCamera == camStep5)
                        CameraControls.pushCamera(camStep6, camStep6Via1);
                    else
                        CameraControls.pushCamera(camStep6);
                }
                else CameraControls.pushCamera(camW5D1);
            }
            if (dominoLeftZoom.focused)
                CameraControls.pushCamera(camPushLeft);
            if (dominoRightZoom.focused)
                CameraControls.pushCamera(camPushRight);
            if (towerDoorInsideTopZoom.focused)
                CameraControls.pushCamera(camTowerDoorInsideTop);
            if (topOutsideZoom.focused)
                CameraControls.pushCamera(camTopOutside);
            if (topMiddleZoom.focused)
                CameraControls.pushCamera(camTopMiddle);
            if (topLeftZoom.focused)
                CameraControls.pushCamera(camLeftInside);
            if (topMiddleFrontZoom.focused)
                CameraControls.pushCamera(camTopMiddleDoor, camTopMiddleDoorVia1, 0.6f);
            if (leftInsideLeftZoom.focused)
                CameraControls.pushCamera(camLeftInsideLeft);
            if (leftInsideRightZoom.focused)
                CameraControls.pushCamera(camLeftInsideRight);
            if (leftInsideMiddleZoom.focused)
                CameraControls.pushCamera(camLeftInsideMiddle);
            // Clicking the right key also pushes its close-up; the pickup further down happens
            // only once its cover is stamped.
            if (rightKey.focused)
                CameraControls.pushCamera(camRightInsideMiddle);
            if (topRightZoom.focused)
                CameraControls.pushCamera(camRightInside);
            if (rightInsideMiddleZoom.focused)
                CameraControls.pushCamera(camRightInsideMiddle);
            if (topMiddleDoorZoom.focused)
                CameraControls.pushCamera(camMiddleInside);
            // Collectibles
            if (noteRock.focused)
            {
                stampNow(noteRock);
                note2.usable = true;
            }
            // The portal key can be collected only after item_portalKey was stamped by the lever
            // door opening in the Update branch.
            if (portalKey.focused && wasStamped(item_portalKey))
            {
                CameraControls.takeItem(item_portalKey, (int)Items.Key, true);
                solveQuest("GetPortalKey");
                portalKey.usable = false;
            }
            if (leftKey.focused && wasStamped(leftKeyCover))
            {
                CameraControls.takeItem(leftKey, (int)Items.LeftKey, true);
                solveQuest("GetKey1");
            }
            if (rightKey.focused && wasStamped(rightKeyCover))
            {
                CameraControls.takeItem(rightKey, (int)Items.RightKey, true);
                solveQuest("GetKey2");
            }
            // Placement of the key mechanism with left key (1) and right key (0).
            int keyIndex = -1;
            // keyIndex only records whether a key is in use. If both checks are true the right key
            // wins, and either key fits either socket.
            if (usingItem((int)Items.LeftKey))
                keyIndex = (int)Items.LeftKey;
            if (usingItem((int)Items.RightKey))
                keyIndex = (int)Items.RightKey;

            // Because of the else if, one click fills at most one socket, even when both sockets
            // are hit.
            if (keyOnePlacement.hit && keyIndex != -1)
            {
                keyOnePlaced.visible = true;
                keyOnePlacement.usable = false;
                CameraControls.removeUsedItem();
            }
            else if (keyTwoPlacement.hit && keyIndex != -1)
            {
                keyTwoPlaced.visible = true;
                keyTwoPlacement.usable = false;
                CameraControls.removeUsedItem();
            }
            // Runs once both sockets are filled. Stamping topDominoCover keeps this block from
            // firing again and goes with making topDominoPush draggable.
            if (keyOnePlaced.visible && keyTwoPlaced.visible && !wasStamped(topDominoCover))
            {
                stampNow(keyTwoPlaced);
                stampNow(keyOnePlaced);
                topDominoPush.usable = true;
                stampNow(topDominoCover, 1f, 0.5f);
                CameraControls.showActionCamera(camTopMiddleAction, 1.5f);
            }
            // Placement of portal key.
            if (usingItem((int)Items.Key) && portalKeyHit.hit)
            {
                // Reveals both portal doors; focusing either of them later ends the level with
                // camPortalFinish.
                item_portalKeyPlaced.visible = true;
                prednji.visible = true;
                zadnji.visible = true;
                Portal.usable = true;
                CameraControls.removeUsedItem();
                solveQuest("UsePortalKey");
            }
            // Event listener for doors to next level
            if (prednji.focused || zadnji.focused)
                CameraControls.finishLevel(camPortalFinish);
        }

        // Background (always on) evaluation and actions
        if (type == InteractionEventType.Update)
        {
            // Open main tower door to the outside play area
            if (!domr1.usable && !dom1.usable)
            {
                // Both first dominos become unusable when clicked, so the door opens only after
                // both chains have started. From then on this check passes on every frame.
                stampNow(doorMainOut, 1f, 1.6f);
                solveQuest("OpenDominoDoor");
            }
            // Left domino set
            if (dom1.focused)
            {
                // Cleared first so this chain does not start again, and so the door check above
                // counts it as started.
                dom1.usable = false;
                // The 1.8 seconds of camera time cover the staggered delays below, which end at
                // 1.4 seconds with the last domino and the target button.
                CameraControls.showActionCamera(camActionleft, 1.2f + 0.6f);

                stampNow(dom1);
                stampNow(dom2, 1f, 0.2f);
                stampNow(dom3, 1f, 0.4f);
                stampNow(dom4, 1f, 0.7f);
                stampNow(dom5, 1f, 1f);
                stampNow(dom6, 1f, 1.4f);
                pParticlesSand1.Play();
                stampNow(leftDominoTargetButton, 1f, 1.4f);
                CameraControls.shakeCamera(0.1f);
            }
            // Right domino set
            if (domr1.focused)
            {
                // Mirrors the left chain with its own camera and sand effect.
                domr1.usable = false;
                CameraControls.showActionCamera(camActionRight, 1.2f + 0.6f);

                stampNow(domr1);
                stampNow(domr2, 1f, 0.2f);
                stampNow(domr3, 1f, 0.4f);
                stampNow(domr4, 1f, 0.7f);
                stampNow(domr5, 1f, 1f);
                stampNow(domr6, 1f, 1.4f);
                pParticlesSand2.Play();
                stampNow(rightDominoTargetButton, 1f, 1.4f);
            }

            // Round puzzles.
            updateRotationPuzzle();

            // First floor puzzle clear
            if (contexts[0].isFinished && !wasStamped(w1dominoCover))
            {
                // Each floor follows the same chain. A solved puzzle opens the cover and enables
                // the push stone. Once the stone is stamped and past 0.9, the next block runs the
                // unblock, the floor dominos and the quest. The unblock stamp keeps that block
                // from repeating.
                CameraControls.showActionCamera(camWindow1Action, 2f, 0.5f);
                stampNow(w1dominoCover, 1f, 0.75f);
                w1dominoPush.usable = true;
            }
            if (w1dominoPush.current > 0.9f && wasStamped(w1dominoPush) && !wasStamped(w1DominoUnblock))
            {
                stampNow(w1DominoUnblock);
                stampNow(w1d1, 1f, 0.2f);
                stampNow(w1d2, 1f, 0.5f);
                solveQuest("OpenFirstFloor");
                CameraControls.showActionCamera(camW1D1, delay: 0.4f);
            }
            // The saved flag lets the sand play once per push, even across a reload.
            if (wasStamped(w1dominoPush) && !dominoCheck1)
            {
                dominoCheck1 = true;
                pParticlesSand4.Play();
            }

            // Second floor puzzle clear.
            if (contexts[1].isFinished && !wasStamped(w2dominoCover))
            {
                CameraControls.showActionCamera(camWindow2Action, 2f, 0.75f);
                stampNow(w2dominoCover, 1f, 0.75f);
                w2dominoPush.usable = true;
            }
            if (w2dominoPush.current > 0.9f && wasStamped(w2dominoPush) && !wasStamped(w2DominoUnblock))
            {
                stampNow(w2DominoUnblock);
                stampNow(w2d1, 1f, 0.2f);
                stampNow(w2d2, 1f, 0.5f);
                solveQuest("OpenSecondFloor");
                CameraControls.showActionCamera(camW2D1, delay: 0.4f);
            }
            if (wasStamped(w2dominoPush) && !dominoCheck2)
            {
                dominoCheck2 = true;
                pParticlesSand5.Play();
            }

            // Fourth floor puzzle clear.
            if (contexts[2].isFinished && !wasStamped(w4dominoCover))
            {
                CameraControls.showActionCamera(camWindow4Action, 2f, 0.75f);
                stampNow(w4dominoCover, 1f, 1.0f);
                w4dominoPush.usable = true;
            }
            if (w4dominoPush.current > 0.9f && wasStamped(w4dominoPush) && !wasStamped(w3DominoUnblock))
            {
                stampNow(w3DominoUnblock);
                stampNow(w4d1, 1f, 0.2f);
                stampNow(w4d2, 1f, 0.5f);
                solveQuest("OpenFourthFloor");
                CameraControls.showActionCamera(camW4D1, delay: 0.4f);
            }
            if (wasStamped(w4dominoPush) && !dominoCheck3)
            {
                dominoCheck3 = true;
                pParticlesSand6.Play();
            }

            // Fifth floor puzzle clear.
            if (wasStamped(wheelLid) && !wasStamped(w5dominoCover))
            {
                // The fifth floor has no ring puzzle; it opens when the wheel lid is stamped after
                // a release past 0.9.
                CameraControls.showActionCamera(camWindow5Action, 2f, 0.75f);
                stampNow(w5dominoCover, 1f, 1.0f);
                w5dominoPush.usable = true;
            }
            if (w5dominoPush.current > 0.9f && wasStamped(w5dominoPush) && !wasStamped(w4DominoUnblock))
            {
                stampNow(w4DominoUnblock);
                stampNow(w5d1, 1f, 0.2f);
                stampNow(w5d2, 1f, 0.5f);
                solveQuest("OpenFifthFloor");
                CameraControls.showActionCamera(camW5D1, delay: 0.4f);
            }
            if (wasStamped(w5dominoPush) && !dominoCheck4)
            {
                dominoCheck4 = true;
                pParticlesSand7.Play();
            }

            // Left inner puzzle
            if (contexts[3].isFinished && contexts[4].isFinished && !wasStamped(leftKeyCover))
            {
                // Both linked puzzles must be solved. Stamping the left key cover is what makes
                // the left key collectable.
                stampNow(leftKeyCover, 1f, 0.75f);
                CameraControls.showActionCamera(camLeftInsideRightAction, 2f, 0.75f);
            }

            // Final door mechanism dominos.
            if (leverTopDoor.focused)
            {
                // While the lever is held above 0, the door opens at 0.3 times the lever value per
                // second, so at a full lever it needs about 2.4 seconds to pass 0.7. The first
                // movement past 0.01 stamps item_portalKey, which the portal key pickup requires.
                if (leverTopDoor.current > 0f && !wasStamped(towerDoorInsideTop))
                {
                    stateOffset(towerDoorInsideTop, 0.3f * leverTopDoor.current * LevelTime.deltaTime);
                    if (towerDoorInsideTop.current > 0.01f && !wasStamped(item_portalKey)) {
                        stampNow(item_portalKey);
                    }
                }
            }
            else
            {
                // After release the lever falls back at 2 times its value per second, and never
                // slower than 0.2 per second because of the 0.1 floor; a lever at 0.5 drops at 1.0
                // per second. Once the door is stamped, this happens only while the door is above
                // 0.85.
                if (!wasStamped(towerDoorInsideTop) || towerDoorInsideTop.current > 0.85f)
                    stateOffset(leverTopDoor, -2f * Mathf.Max(0.1f, leverTopDoor.current) * LevelTime.deltaTime);
                // A release with the door past 0.7 locks it open and disables the lever. Below 0.7
                // this code leaves the door where it stopped.
                if (towerDoorInsideTop.current > 0.7f && !wasStamped(towerDoorInsideTop))
                {
                    stampNow(towerDoorInsideTop);
                    topOutsideZoom.usable = true;
                    leverTopDoor.usable = false;
                    CameraControls.showActionCamera(camTowerDoorInsideTop, delay: 0.4f);
                }
            }

            // Open door to the middle tower pattern room.
            if (wasStamped(topDominoPush) && !wasStamped(topDomino1)) {
                // topDominoPush is stamped by the drag loop when released past 0.7. Stamping
                // topDomino1 here keeps this block from repeating.
                stampNow(topDomino1, 1f, 0.5f);
                stampNow(topDomino2, 1f, 0.5f);
                stampNow(topDomino3, 1f, 0.5f);
                topDominoPush.usable = false;
                solveQuest("OpenPortalRoom");
                topMiddleFrontZoom.usable = true;
                pParticlesSand8.Play();
                CameraControls.showActionCamera(camTopMiddle, delay: 0.4f);
            }

            // Hexahedron animations.
            if (!cubeLeft.focused)
            {
                // A released cube is pulled toward the hotspot pickHotspot chooses, at 2 times
                // deltaTime per frame.
                Hotspot target = pickHotspot(cubeLeft, hotspots4);
                moveTowardsHotspot(cubeLeft, target, LevelTime.deltaTime * 2f);
            }
            if (!cubeRight.focused)
            {
                Hotspot target = pickHotspot(cubeRight, hotspots4);
                moveTowardsHotspot(cubeRight, target, LevelTime.deltaTime * 2f);
            }

            // Event to reveal collectible note in the upmost tower.
            if (!wasStamped(note3Lid) && selectedHotspot(cubeLeft, hotspots4) == 2 && selectedHotspot(cubeRight, hotspots4) == 3)
            {
                // Fires once, when both cubes sit at the required hotspot indexes together.
                stampNow(note3Lid);
                note3.usable = true;
                CameraControls.showActionCamera(camMiddleInside, delay: 0.5f);
            }
        }
    }

    /// <summary>
    /// Index into contexts for the puzzle whose camera is on top, or -1 for none. It is saved and
    /// loaded.
    /// </summary>
    private static int currentContext;
    /// <summary>
    /// Time of the last ring step. All contexts share it, and only a context updated with
    /// setTimestamp true resets it.
    /// </summary>
    private static float rotationTimestamp;

    private static void updateRotationPuzzle() {

        // Called every Update frame from processEvent. currentContext changes only when the top
        // camera changes, and any camera not listed sets it to -1.
        Element camFocus = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference;
        if (camFocus != lastFrameCamera)
        {
            if (camFocus == camWindow1)
                currentContext = 0;
            else if (camFocus == camWindow2)
                currentContext = 1;
            else if (camFocus == camWindow4)
                currentContext = 2;
            else if (camFocus == camLeftInsideRight)
                currentContext = 3;
            else currentContext = -1;
            lastFrameCamera = camFocus;
        }

        // Runs for every context, active or not, so pieces keep gliding after the camera leaves.
        // Each frame's step is the remaining distance times speed times 2 times deltaTime, a fixed
        // share of what is left: with speed 1.5 and deltaTime 0.02 that share is 6 percent. The
        // result is an eased arrival with no overshoot, because MoveTowards never passes its
        // target. rotationClickable is indexed up to rotationElements' length.
        for (int i = 0; i < contexts.Length; i++) {
            if (contexts[i] != null) {
                for (int j = 0; j < contexts[i].rotationElements.Length; j++) {
                    float dist = Vector3.Distance(contexts[i].rotationElements[j].gameObject.transform.position, contexts[i].rotationClickable[j].gameObject.transform.position) * contexts[i].speed * 2f;
                    contexts[i].rotationElements[j].gameObject.transform.position = Vector3.MoveTowards(contexts[i].rotationElements[j].gameObject.transform.position, contexts[i].rotationClickable[j].gameObject.transform.position, dist * LevelTime.deltaTime);
                }
            }
        }

        if (currentContext == -1)
            return;

        RotationContext context = contexts[currentContext];

        // Context 3 is stepped without resetting the shared timestamp, so context 4, checked right
        // after, still sees the elapsed time and steps on the same frame; context 4 then resets
        // it.
        if (currentContext == 3)
        {
            updateContext(context, false);
            updateContext(contexts[4], true);
        }
        else {
            updateContext(context, true);
        }

    }

    /// <summary>
    /// Handles clicks, the timed ring step and the solved check for one context, in that order. The
    /// solved check runs on every call, even when no step happened.
    /// </summary>
    private static void updateContext(RotationContext context, bool setTimestamp = true)
    {
        int pressElementIndex = -1;

        // A focused slot pins its piece in place for the step below; if several slots are focused,
        // the highest index wins.
        if (!context.isFinished)
            for (int i = 0; i < context.rotationClickable.Length; i++) {
                if (context.rotationClickable[i].focused) {
                    pressElementIndex = i;
                    stampNow(context.rotationElements[i], 2f);
                }
            }

        // Steps at most once per call, when speed seconds have passed since rotationTimestamp. A
        // context that has not been updated for a while therefore steps on its very next call.
        if (LevelTime.time - rotationTimestamp >= context.speed && !context.isFinished)
        {
            rotationSound(context.rotationElements[0]);
            if (setTimestamp)
                rotationTimestamp = LevelTime.time;
            // Every piece moves up one slot, and the piece that falls off the top wraps to slot 0,
            // skipping the pinned slot. With [A,B,C,D] and slot 1 pinned, pushOut is D; slot 3
            // takes C, slot 2 skips slot 1 and takes A, and slot 0 takes D, giving [D,B,A,C]. If
            // the last slot is pinned, pushOut is the piece before it, so [A,B,C,D] becomes
            // [C,A,B,D].
            Element pushOut = null;
            if (pressElementIndex == context.rotationElements.Length - 1)
                pushOut = context.rotationElements[context.rotationElements.Length - 2];
            else
                pushOut = context.rotationElements[context.rotationElements.Length - 1];
            // Walking from the top down lets each slot copy its lower neighbour before that
            // neighbour is overwritten.
            for (int i = context.rotationElements.Length - 1; i >= 0; i--) {
                if (pressElementIndex != i) {
                    int digIndex = i - 1;
                    if (digIndex == pressElementIndex)
                        digIndex--;

                    if (digIndex >= 0) context.rotationElements[i] = context.rotationElements[digIndex];
                    else context.rotationElements[i] = pushOut;
                    if (context.sharedContext != null && i == context.sharedContext.sharedIndex)
                        context.sharedContext.rotationElements[context.sharedIndex] = context.rotationElements[i];
                }
            }
        }

        // Without a pattern, the puzzle is solved when the last name digits of cyclic neighbours
        // differ by 1, or by Length - 1 for the wrap from highest to lowest. For four pieces,
        // 3,4,1,2 gives differences 1,3,1,1 and passes, and so does the reverse order. int.Parse
        // throws if a name does not end in a digit.
        if (context.neededPattern == null) {
            bool allFinished = true;
            for (int i = 0; i < context.rotationElements.Length; i++)
            {
                int val = int.Parse(context.rotationElements[i].name[context.rotationElements[i].name.Length - 1].ToString());
                int nextVal = -1;
                if (i + 1 < context.rotationElements.Length)
                    nextVal = int.Parse(context.rotationElements[i + 1].name[context.rotationElements[i + 1].name.Length - 1].ToString());
                else
                    nextVal = int.Parse(context.rotationElements[0].name[context.rotationElements[0].name.Length - 1].ToString());
                int valDifference = Mathf.Abs(val - nextVal);
                if (valDifference != 1 && valDifference != context.rotationElements.Length - 1)
                    allFinished = false;
            }
            if (allFinished) context.isFinished = true;
        } else {
            // For a linked pair both flags are set together, so a pattern matched by one puzzle
            // alone does not count.
            if (context.sharedContext != null)
            {
                bool contextsFinished = isContextFinished(context.sharedContext.neededPattern, context.sharedContext.rotationElements) && isContextFinished(context.neededPattern, context.rotationElements);
                context.sharedContext.isFinished = contextsFinished;
                context.isFinished = contextsFinished;
            }
            else
                context.isFinished = isContextFinished(context.neededPattern, context.rotationElements);
        }
    }

    /// <summary>
    /// Called with whichever piece is in slot 0 at each step. Each piece gets its own 3D source the
    /// first time, and that source is reused after that.
    /// </summary>
    private static void rotationSound(Element element)
    {
        if (element.soundCustom == null)
        {
            element.soundCustom = new Sound(AudioLib.stoneSlideInOut, false, 50f, 70f, 1.0f);
            AudioPlayer.create3DSource(element.soundCustom, element.gameObject);
        }
        AudioPlayer.play(element.soundCustom);
    }

    /// <summary>
    /// Starts with every pattern row as a candidate and rules a row out as soon as one slot's digit
    /// differs; it returns true if any row survives. With rows {1,2} and {2,1} and pieces ending in
    /// 2 then 1, the first row fails at slot 0 and the second matches. An empty pattern array
    /// returns false.
    /// </summary>
    private static bool isContextFinished(int[][] neededPattern, Element[] rotationElements)
    {
        bool[] observePossibilities = new bool[neededPattern.Length];
        for (int i = 0; i < observePossibilities.Length; i++)
            observePossibilities[i] = true;
        for (int i = 0; i < rotationElements.Length; i++)
        {
            int val = int.Parse(rotationElements[i].name[rotationElements[i].name.Length - 1].ToString());
            for (int j = 0; j < neededPattern.Length; j++)
            {
                if (val != neededPattern[j][i])
                    observePossibilities[j] = false;
            }
        }
        for (int i = 0; i < observePossibilities.Length; i++)
            if (observePossibilities[i])
                return true;
        return false;
    }

    /// <summary>
    /// Created in init. load fills these same objects, so their count is part of the save format.
    /// </summary>
    private static RotationContext[] contexts;
    private static Element[] dominoPushes;

    /// <summary>
    /// One flag per floor push, for floors 1, 2, 4 and 5 in that order. Each is set when that
    /// floor's sand effect plays, and the flags are saved so the effect is not replayed after a
    /// load.
    /// </summary>
    private static bool dominoCheck1, dominoCheck2, dominoCheck3, dominoCheck4;

    //**********
    // Data stored while saving:
    //
    //      noteSecret - secret code used on the last level
    //             to interpret the colors in this desert level.
    static int[] noteSecret;

}
