/*
 * Runs a puzzle level with three slider pump puzzles, two item-placement board puzzles and a
 * floor-symbol sequence that turns a light ring, all held in static fields. init builds the
 * starting state, and load and save move the mutable part of it in one fixed order, so those two
 * must stay in step. processEvent is the single entry point. Drag events move placed items across
 * a board. Up events handle one click each: camera moves, slider pushes, item pickup and
 * placement, and sequence presses. Update events animate sliders, buttons and lights and check
 * each puzzle for completion. Placing and dragging both end in ProcessBoardPuzzle, which
 * recomputes every cell's raised state from the slots, and CheckIfButtonsAreSolved then compares
 * the settled cells with a fixed pattern.
 */
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// All state is static and shared by every method; save and load persist the mutable part of it.
/// </summary>
public class Level26 : LevelBase26 {
    /// <summary>
    /// Index of the board cell whose item is being dragged, or -1 when no drag is active. One value
    /// serves both boards, and CheckIfButtonsAreSolved refuses to report a solve while it is not
    /// -1.
    /// </summary>
    static int draggingIndex;

    /// <summary>
    /// Inclusive bands that each slider's current must lie in for the slider to count as correct.
    /// Index i of a Mins array pairs with index i of the matching Maxes array and with slider i in
    /// its list. A has two sliders, B two and C four, matching the counts 2, 2 and 4 that
    /// processEvent requires.
    /// </summary>
    static readonly float[] slidersACorrectMins = new float[] { 0.6f, 0.6f };

    static readonly float[] slidersBCorrectMins = new float[] { 0.77f, 0.41f };

    static readonly float[] slidersCCorrectMins = new float[] { 0.3f, 0.46f, 0.46f, 0.85f };

    /// <summary>
    /// Upper ends of those bands; for A, slider 0 counts while 0.6 &lt;= current &lt;= 0.97.
    /// </summary>
    static readonly float[] slidersACorrectMaxes = new float[] { 0.97f, 0.97f };

    static readonly float[] slidersBCorrectMaxes = new float[] { 0.96f, 0.52f };

    static readonly float[] slidersCCorrectMaxes = new float[] { 0.57f, 0.75f, 0.75f, 1.00f };

    /// <summary>
    /// Amount one click adds to a slider's target, clamped to 1; from current 0.5 a click aims at
    /// 0.75, and from 0.9 it aims at 1.
    /// </summary>
    static readonly float pumpMove = 0.25f;

    /// <summary>
    /// Row-major cell indices that must rest raised (current exactly 1) for the front door board,
    /// gList, to count as solved; every other cell must rest at 0.
    /// </summary>
    static readonly int[] correctIndexesA1 = new[] {
         0,  1,  2,  3,  4,
         7,  8,  9, 10, 11,
        14, 15, 16, 17, 18,
        21, 22, 23, 24, 25,
        26, 28, 29, 30, 31,
        32, 33, 34, 38, 39,
        40, 46
    };

    /// <summary>
    /// Patterns for the temple board, bList: A2 opens doorCircle and A3 turns on the ring light
    /// through rotateEnabled. Each is checked on its own, so a board state matching either one
    /// fires that pattern's reward.
    /// </summary>
    static readonly int[] correctIndexesA2 = new[] {
         8,  9, 10, 11, 12,
        15, 16, 17, 18, 19,
        22, 23, 24, 25, 26,
        29, 30, 31, 32, 33,
        36, 37, 38, 39, 40,
        45
    };

    static readonly int[] correctIndexesA3 = new[] {
         0,  1,  2,  7,  8,
         9, 10, 11, 12, 14,
        15, 16, 17, 18, 19,
        22, 23, 24, 25, 26,
        29, 30, 31, 32, 33,
        34, 36, 37, 38, 39,
        40, 41, 46, 47, 48
    };

    /// <summary>
    /// Two alternative bList patterns; matching either one opens note3Lid.
    /// </summary>
    static readonly int[] correctIndicesSecret1 = new[] {
        9,11,15,16,17,18,19,21,22,23,24,25,26,27,29,30,31,32,33,37,39
    };

    static readonly int[] correctIndicesSecret2 = new[] {
        3, 9,10,11,15,16,17,18,19,23,24,25,29,30,31,32,33,37,38,39,45
    };

    /// <summary>
    /// Ring positions at which each of the five lights shows: light i is lit while lightAnimMins[i]
    /// &lt;= rotRingLight.current &lt;= lightAnimMaxes[i]. Light 0's band wraps past 1 (from 0.93
    /// up to 1, then from 0 to 0.04), so it is tested with OR instead of AND.
    /// </summary>
    static readonly float[] lightAnimMins = new[] { 0.93f, 0.08f, 0.32f, 0.44f, 0.70f };

    static readonly float[] lightAnimMaxes = new[] { 0.04f, 0.16f, 0.40f, 0.52f, 0.76f };

    /// <summary>
    /// Ring target for each count of correct sequence presses. Each value falls inside the matching
    /// light's band, so 0 presses light light 0 (0.00 &lt;= 0.04) and 3 presses light light 3 (0.44
    /// &lt;= 0.48 &lt;= 0.52).
    /// </summary>
    static readonly float[] lightCurrentsToShine = new[] { 0.00f, 0.12f, 0.36f, 0.48f, 0.73f };

    /// <summary>
    /// Per-cell item code (a value of Items, 0 to 2) or -1 for an empty cell, for gList and bList
    /// respectively; init sizes these to the boards.
    /// </summary>
    static int[] buttonSlotsA1, buttonSlotsA2, invertMarkedSlotsA2;

    /// <summary>
    /// World positions of each cell, captured in init; when an item is put or dragged onto a cell,
    /// its placeholder mesh is moved to that cell's stored position.
    /// </summary>
    static Vector3[] buttonsA1OriginalPositions, buttonsA2OriginalPositions;

    /// <summary>
    /// Becomes true once bList matches correctIndexesA3. From then on floor-symbol presses count,
    /// and the ring light and the gate key lid are driven.
    /// </summary>
    static bool rotateEnabled;

    /// <summary>
    /// Floor symbols in the order they must be pressed, and the symbols that never advance the
    /// sequence.
    /// </summary>
    static Element[] buttonSequence, buttonOther;

    /// <summary>
    /// How many symbols of buttonSequence have been pressed in order, from 0 to 5; reaching 5 opens
    /// gateKeyLid.
    /// </summary>
    static int currentButtonSequence;

    /// <summary>
    /// Layer excluded from the drag raycast so the pick ray passes through it to the board;
    /// LayerMask.NameToLayer resolves it once, when the type is initialised.
    /// </summary>
    static int screenQuadLayer = LayerMask.NameToLayer("ScreenQuad");

    /// <summary>
    /// Particle effects paired index for index with lightAnimList; init finds them by scene name,
    /// and they are not saved.
    /// </summary>
    static ParticleSystem[] lightParticles;

    /// <summary>
    /// Quest identifiers; each string passed to solveQuest below must match an entry here.
    /// </summary>
    static string[] quests = new string[] {
        "LeftPumpPuzzle",
        "GetCylinder",
        "RightPumpPuzzle",
        "GetCube",
        "OpenTempleDoor",
        "OpenTempleDoor2",
        "GetCylinder2",
        "TurnOnLight",
        "GetPortalKey",
        "OpenPortalDoor",
        "UsePortalKey"
    };

    /// <summary>
    /// The numeric values double as the codes stored in buttonSlots, so Cube, Cylinder and
    /// Cylinder2 are slot codes 0, 1 and 2; Key is never placed on a board.
    /// </summary>
    enum Items {
        Cube = 0,
        Cylinder = 1,
        Cylinder2 = 2,
        Key = 3
    }

    /// <summary>
    /// Sand effects, each played once when its door opens: 1 for the left pump door, 2 for the
    /// right pump door, 3 for the front door and 4 for doorCircle.
    /// </summary>
    static ParticleSystem pParticlesSand1;
    static ParticleSystem pParticlesSand2;
    static ParticleSystem pParticlesSand3;
    static ParticleSystem pParticlesSand4;

    /// <summary>
    /// Per-slider target set by a click; the slider rises toward it until it equals it exactly.
    /// </summary>
    static float[] slidersACurrentTarget;
    
    static float[] slidersBCurrentTarget;
    
    static float[] slidersCCurrentTarget;

    /// <summary>
    /// True when a slider is not rising and should decay toward 0. A click sets it to false, and
    /// ProcessPumpPuzzle sets it back once current equals the target.
    /// </summary>
    static bool[] slidersATargetReached;

    static bool[] slidersBTargetReached;

    static bool[] slidersCTargetReached;

    /// <summary>
    /// Restores the mutable puzzle state in the exact order save writes it. Each array is read as
    /// an Int32 length followed by that many elements, so the sizes come from the data rather than
    /// from the boards. Particle systems, lightParticles and draggingIndex are not in the data and
    /// keep their current values.
    /// </summary>
    public static void load(System.IO.BinaryReader reader) {
        slidersACurrentTarget = new float[reader.ReadInt32()];
        for (int i = 0; i < slidersACurrentTarget.Length; i++) {
            slidersACurrentTarget[i] = reader.ReadSingle();
        }

        slidersBCurrentTarget = new float[reader.ReadInt32()];
        for (int i = 0; i < slidersBCurrentTarget.Length; i++) {
            slidersBCurrentTarget[i] = reader.ReadSingle();
        }

        slidersCCurrentTarget = new float[reader.ReadInt32()];
        for (int i = 0; i < slidersCCurrentTarget.Length; i++) {
            slidersCCurrentTarget[i] = reader.ReadSingle();
        }

        slidersATargetReached = new bool[reader.ReadInt32()];
        for (int i = 0; i < slidersATargetReached.Length; i++) {
            slidersATargetReached[i] = reader.ReadBoolean();
        }

        slidersBTargetReached = new bool[reader.ReadInt32()];
        for (int i = 0; i < slidersBTargetReached.Length; i++) {
            slidersBTargetReached[i] = reader.ReadBoolean();
        }

        slidersCTargetReached = new bool[reader.ReadInt32()];
        for (int i = 0; i < slidersCTargetReached.Length; i++) {
            slidersCTargetReached[i] = reader.ReadBoolean();
        }

        buttonSlotsA1 = new int[reader.ReadInt32()];
        for (int i = 0; i < buttonSlotsA1.Length; i++) {
            buttonSlotsA1[i] = reader.ReadInt32();
        }

        buttonSlotsA2 = new int[reader.ReadInt32()];
        for (int i = 0; i < buttonSlotsA2.Length; i++) {
            buttonSlotsA2[i] = reader.ReadInt32();
        }

        invertMarkedSlotsA2 = new int[reader.ReadInt32()];
        for (int i = 0; i < invertMarkedSlotsA2.Length; i++) {
            invertMarkedSlotsA2[i] = reader.ReadInt32();
        }

        buttonsA1OriginalPositions = new Vector3[reader.ReadInt32()];
        for (int i = 0; i < buttonsA1OriginalPositions.Length; i++) {
            buttonsA1OriginalPositions[i] = UnityUtils.readVector3(reader);
        }

        buttonsA2OriginalPositions = new Vector3[reader.ReadInt32()];
        for (int i = 0; i < buttonsA2OriginalPositions.Length; i++) {
            buttonsA2OriginalPositions[i] = UnityUtils.readVector3(reader);
        }

        // A single bool sits between the arrays here, so its position must match save.
        rotateEnabled = reader.ReadBoolean();

        // Elements are read through CameraControls.readElement, the counterpart of the
        // writeElement calls in save.
        buttonSequence = new Element[reader.ReadInt32()];
        for (int i = 0; i < buttonSequence.Length; i++) {
            buttonSequence[i] = CameraControls.readElement(reader);
        }

        buttonOther = new Element[reader.ReadInt32()];
        for (int i = 0; i < buttonOther.Length; i++) {
            buttonOther[i] = CameraControls.readElement(reader);
        }

        currentButtonSequence = reader.ReadInt32();
    }

    /// <summary>
    /// Writes the same fields in the same order that load reads them. Adding, removing or
    /// reordering a field has to be done in both methods, or every later field is misread. Every
    /// array must be non-null, so init or load has to have run first.
    /// </summary>
    public static void save(System.IO.BinaryWriter writer) {
        writer.Write(slidersACurrentTarget.Length);
        for (int i = 0; i < slidersACurrentTarget.Length; i++) {
            writer.Write(slidersACurrentTarget[i]);
        }

        writer.Write(slidersBCurrentTarget.Length);
        for (int i = 0; i < slidersBCurrentTarget.Length; i++) {
            writer.Write(slidersBCurrentTarget[i]);
        }
       
        writer.Write(slidersCCurrentTarget.Length);
        for (int i = 0; i < slidersCCurrentTarget.Length; i++) {
            writer.Write(slidersCCurrentTarget[i]);
        }

        writer.Write(slidersATargetReached.Length);
        for (int i = 0; i < slidersATargetReached.Length; i++) {
            writer.Write(slidersATargetReached[i]);
        }

        writer.Write(slidersBTargetReached.Length);
        for (int i = 0; i < slidersBTargetReached.Length; i++) {
            writer.Write(slidersBTargetReached[i]);
        }

        writer.Write(slidersCTargetReached.Length);
        for (int i = 0; i < slidersCTargetReached.Length; i++) {
            writer.Write(slidersCTargetReached[i]);
        }

        writer.Write(buttonSlotsA1.Length);
        for (int i = 0; i < buttonSlotsA1.Length; i++) {
            writer.Write(buttonSlotsA1[i]);
        }

        writer.Write(buttonSlotsA2.Length);
        for (int i = 0; i < buttonSlotsA2.Length; i++) {
            writer.Write(buttonSlotsA2[i]);
        }

        writer.Write(invertMarkedSlotsA2.Length);
        for (int i = 0; i < invertMarkedSlotsA2.Length; i++) {
            writer.Write(invertMarkedSlotsA2[i]);
        }

        writer.Write(buttonsA1OriginalPositions.Length);
        for (int i = 0; i < buttonsA1OriginalPositions.Length; i++) {
            UnityUtils.writeVector3(writer, buttonsA1OriginalPositions[i]);
        }

        writer.Write(buttonsA2OriginalPositions.Length);
        for (int i = 0; i < buttonsA2OriginalPositions.Length; i++) {
            UnityUtils.writeVector3(writer, buttonsA2OriginalPositions[i]);
        }

        writer.Write(rotateEnabled);
        writer.Write(buttonSequence.Length);
        for (int i = 0; i < buttonSequence.Length; i++) {
            CameraControls.writeElement(writer, buttonSequence[i]);
        }

        writer.Write(buttonOther.Length);
        for (int i = 0; i < buttonOther.Length; i++) {
            CameraControls.writeElement(writer, buttonOther[i]);
        }

        writer.Write(currentButtonSequence);
    }

    /// <summary>
    /// Sets up a fresh level. It registers items and quests, creates the puzzle state at its
    /// starting values, and configures cameras, visibility and sounds. It pushes the main camera
    /// last.
    /// </summary>
    public static void init() {
        initLevel();

        // Offsets and item Elements are passed in Items order, so entry k belongs to the item
        // whose value is k.
        initItems(typeof(Items),
            new[] {
                new ItemTransformOffset(0.0f, 0.0f, 0.0f, 554.73f, -445.9f, 35.1f, 40f),
                new ItemTransformOffset(0.0f, 0.0f, 0.0f, -28.3f, 203.48f, -28.64f, 40f),
                new ItemTransformOffset(0.0f, 0.0f, 0.0f, -28.3f, 203.48f, -28.64f, 40f),
                new ItemTransformOffset(-0.013f, 0.011f, 0.0f, -29.612f, -34.187f, -65.027f, 15f)
            },
            new Element[] {
                item_buttonCube, item_buttonCyl, item_buttonCyl2, item_portalKey
            }
        );

        initQuests(quests, quests);

        // Targets start at 0 and every slider starts as reached, so on the first Update each
        // slider is driven toward 0 rather than upward.
        slidersACurrentTarget = new float[2];
      
        slidersBCurrentTarget = new float[2];
     
        slidersCCurrentTarget = new float[4];

        slidersATargetReached = new[] {
            true, true
        };

        slidersBTargetReached = new[] {
            true, true
        };

        slidersCTargetReached = new[] {
            true, true, true, true
        };

        // These arrays take their sizes from gList and bList; the loops below fill the slots with
        // -1.
        buttonSlotsA1 = new int[gList.Length];
        buttonSlotsA2 = new int[bList.Length];

        invertMarkedSlotsA2 = new int[bList.Length];

        buttonsA1OriginalPositions = new Vector3[gList.Length];
        
        buttonsA2OriginalPositions = new Vector3[bList.Length];

        rotateEnabled = false;

        // Pressing floorSym5, floorSym6, floorSym8, floorSym1 and floorSym3 in that order advances
        // currentButtonSequence from 0 to 5.
        buttonSequence = new Element[] {
            floorSym5, floorSym6, floorSym8, floorSym1, floorSym3
        };

        buttonOther = new Element[] {
            floorSym2, floorSym4, floorSym7
        };

        camMain.cameraType = CameraType.LookX100;
        camDoorLeft.cameraType = CameraType.LookX50;
        camDoorRight.cameraType = CameraType.LookX50;
        camTempleMiddle.cameraType = CameraType.LookX360;

        // Areas that open only after a puzzle is solved start unusable, and the portal pieces and
        // the placed key stay hidden until the key is used.
        doorLeftInsideZoom.usable = false;
        doorRightInsideZoom.usable = false;
        templeEnterZoom.usable = false;
        templeLaddersZoom.usable = false;
        templeUpEnterZoom.usable = false;
        item_portalKey.usable = false;
        note2.usable = false;
        prednji.visible = false;
        zadnji.visible = false;
        item_portalKeyPlaced.visible = false;
        Portal.usable = false;

        note3.usable = false;

        currentButtonSequence = 0;

        // No drag is in progress at the start.
        draggingIndex = -1;
        for (int i = 0; i < gList.Length; i++) {
            // Records each cell's starting position before anything moves, for placing item
            // placeholders later.
            buttonsA1OriginalPositions[i] = gList[i].gameObject.transform.position;
            buttonSlotsA1[i] = -1;
            gList[i].animateMaterialTo = 1f;
        }
        for (int i = 0; i < bList.Length; i++) {
            buttonsA2OriginalPositions[i] = bList[i].gameObject.transform.position;
            buttonSlotsA2[i] = -1;
            bList[i].animateMaterialTo = 1f;
        }

        // ---------- lights above door

        lightParticles = new ParticleSystem[] {
            GameObject.Find("F2Fireflies (3)").GetComponent<ParticleSystem>(),
            GameObject.Find("F2Fireflies (4)").GetComponent<ParticleSystem>(),
            GameObject.Find("F2Fireflies (5)").GetComponent<ParticleSystem>(),
            GameObject.Find("F2Fireflies (6)").GetComponent<ParticleSystem>(),
            GameObject.Find("F2Fireflies (2)").GetComponent<ParticleSystem>()
        };

        // All light effects start stopped; the Update branch starts the one whose band contains
        // the ring position.
        for (int i = 0; i < lightParticles.Length; i++) {
            lightParticles[i].Stop();
        }

        item_buttonCube.animateMaterialTo = 1f;
        item_buttonCyl.animateMaterialTo = 1f;
        item_buttonCyl2.animateMaterialTo = 1f;

        foreach (Element light in lightAnimList) {
            light.visible = false;
        }

        foreach (Element item in floorSymList) {
            item.animateMaterialTo = 2f;
        }

        camTempleLadders.cameraType = CameraType.LookX100;








        // Lookups are by scene object name; if an object is missing, GameObject.Find returns null
        // and the GetComponent call throws here.
        pParticlesSand1 = GameObject.Find("FallingSand2").GetComponent<ParticleSystem>();
        pParticlesSand2 = GameObject.Find("FallingSand2 (1)").GetComponent<ParticleSystem>();
        pParticlesSand3 = GameObject.Find("FallingSand2 (2)").GetComponent<ParticleSystem>();
        pParticlesSand4 = GameObject.Find("FallingSand2 (3)").GetComponent<ParticleSystem>();

        pumpSliderA1.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.5f);
        pumpSliderA2.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.5f);
        doorLeft.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50f, 70f, 1f);
        pumpSliderB1.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.5f);
        pumpSliderB2.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.5f);
        doorRight.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50f, 70f, 1f);

        // Only even-indexed cells get a click sound, because i steps by 2.
        for (int i = 0; i < gList.Length; i += 2) {
            gList[i].soundActivate = new Sound(AudioLib.stoneClick, 0.65f);
        }

        for (int i = 0; i < bList.Length; i += 2) {
            bList[i].soundActivate = new Sound(AudioLib.stoneClick, 0.65f);
        }

        frontDoor.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50f, 70f, 1f);
        doorCircle.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 70f, 160f, 1f);
        pumpSliderC1.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.25f);
        pumpSliderC2.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.125f);
        pumpSliderC3.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.125f);
        pumpSliderC4.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.25f);
        doorFinal.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50f, 70f, 1f);
        note3Lid.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50f, 70f, 1f);

        foreach (var item in lightAnimList) {
            item.soundActivate = new Sound(AudioLib.lightSignalLong, false, 50f, 150f, 0.45f);
        }

        gateKeyLid.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50f, 70f, 1f);

        foreach (var item in floorSymList) {
            item.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 1f);
        }

        // Each pair names the camera moved from and the camera moved to, with the footstep sound
        // for that move; the first pair has a null source camera.
        initMovementSounds(new [] {
            new CameraPairSound(null, camMain, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camMain, camDoorLeft, new Sound(AudioLib.stoneGrassRun, true, 50f, 70f, 1f)),
            new CameraPairSound(camMain, camFrontDoor, new Sound(AudioLib.stoneGrassRun, true, 50f, 70f, 1f)),
            new CameraPairSound(camMain, camDoorRight, new Sound(AudioLib.stoneGrassRun, true, 50f, 70f, 1f)),
            new CameraPairSound(camDoorLeft, camDoorLeftInside, new Sound(AudioLib.stoneGrassWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camDoorLeftInside, camLeftHint, new Sound(AudioLib.grassWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camDoorLeftInside, camDoorLeftInsideItem, new Sound(AudioLib.stoneGrassWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camDoorRight, camDoorRightInside, new Sound(AudioLib.stoneGrassWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camFrontDoor, camTempleEnter, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camTempleEnter, camTempleMiddle, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camTempleMiddle, camTempleRightPuzzleA2, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camTempleLadders, camTempleUpEnter, new Sound(AudioLib.stoneWalk, true, 50f, 70f, 1f)),
            new CameraPairSound(camTempleMiddle, camTempleLadders, new Sound(AudioLib.stoneRun, true, 50f, 70f, 1f)),
        });

        registerPortalSounds(Portal, item_portalKeyPlaced, prednji);

        // Pushed last, after all other state exists.
        CameraControls.pushCamera(camMain, null, 1f);
    }


    /// <summary>
    /// Dispatches on event type. Drag events go to both boards, Up handles a click, and Update
    /// advances animations and checks every puzzle. Several handlers can fire for one event,
    /// because none of the checks returns early.
    /// </summary>
    public static void processEvent(InteractionEventType type) {
        // Both boards receive each drag event; dragBoardPuzzle decides from focus and raycast hits
        // whether its list is involved.
        if (type == InteractionEventType.DragBegin || type == InteractionEventType.DragEnd) {
            dragBoardPuzzle(type, bList, buttonSlotsA2, buttonsA2OriginalPositions);
            dragBoardPuzzle(type, gList, buttonSlotsA1, buttonsA1OriginalPositions);
        }

        if (type == InteractionEventType.Up) {
            // The camera on top of the stack decides which of the click handlers below apply.
            Element top = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1].reference;

            // ---------- click camera controls

            if (doorLeftZoom.focused) {
                CameraControls.pushCamera(camDoorLeft, null, 1f);
            }

            if (doorRightZoom.focused) {
                CameraControls.pushCamera(camDoorRight, null, 1.5f);
            }

            if (doorLeftInsideZoom.focused) {
                CameraControls.pushCamera(camDoorLeftInside, null, 1f);
            }

            if (doorLeftInsideItemZoom.focused) {
                CameraControls.pushCamera(camDoorLeftInsideItem, null, 1f);
            }

            if (doorRightInsideZoom.focused) {
                CameraControls.pushCamera(camDoorRightInside, camDoorRightInsideVia1, 0.8f);
            }

            if (frontDoorZoom.focused) {
                CameraControls.pushCamera(camFrontDoor, null, 1f);
            }

            if (templeEnterZoom.focused) {
                CameraControls.pushCamera(camTempleEnter, null, 1f);
            }

            if (hintLeftZoom.focused) {
                CameraControls.pushCamera(camLeftHint, null, 1f);
            }

            if (insideHintLeft.focused) {
                CameraControls.pushCamera(camInsideHintLeft, null, 1f);
            }

            if (insideHintRight.focused) {
                CameraControls.pushCamera(camInsideHintRight, null, 1f);
            }

            if (templeRightPuzzleA2Zoom.focused) {
                CameraControls.pushCamera(camTempleRightPuzzleA2, null, 1f);
            }

            // Clicking the middle zoom while already there backs out one camera instead of pushing
            // it again.
            if (templeMiddleZoom.focused) {
                if (top == camTempleMiddle) {
                    CameraControls.popCamera();
                } else {
                    CameraControls.pushCamera(camTempleMiddle, null, 1f);
                }
            }

            if (templeLaddersZoom.focused) {
                CameraControls.pushCamera(camTempleLadders, new Element[] { camTempleLaddersVia0, camTempleLaddersVia1 }, 1.5f, false, false);
            }

            if (templeUpEnterZoom.focused) {
                CameraControls.pushCamera(camTempleUpEnter, null, 1f);
            }

            // ---------- click A1 sliders

            if (top == camDoorLeft) {
                // Each click on pump button i aims slider i pumpMove higher and marks it as
                // rising. Repeated clicks re-aim from wherever the slider currently is, not from
                // the old target.
                for (int i = 0; i < pumpButtonAList.Length; i++) {
                    if (pumpButtonAList[i].focused) {
                        slidersACurrentTarget[i] = Mathf.Clamp01(pumpSliderAList[i].current + pumpMove);
                        slidersATargetReached[i] = false;
                    }
                }
            }

            // ---------- click A2 sliders

            if (top == camDoorRight) {
                for (int i = 0; i < pumpButtonBList.Length; i++) {
                    if (pumpButtonBList[i].focused) {
                        slidersBCurrentTarget[i] = Mathf.Clamp01(pumpSliderBList[i].current + pumpMove);
                        slidersBTargetReached[i] = false;
                    }
                }
            }

            // ---------- click C sliders

            for (int i = 0; i < pumpButtonCList.Length; i++) {
                // The C buttons are handled from any camera, unlike A and B, which need their door
                // camera on top.
                if (pumpButtonCList[i].focused) {
                    slidersCCurrentTarget[i] = Mathf.Clamp01(pumpSliderCList[i].current + pumpMove);
                    slidersCTargetReached[i] = false;
                }
            }

            // ---------- click item button 1 cube

            if (item_buttonCube.focused) {
                CameraControls.takeItem(Items.Cube);
                solveQuest("GetCube");
            }
            // ---------- click rock note

            if (noteRock.focused) {
                // button to read code from rock
                stampNow(noteRock, 1f);
                // Reading the rock note makes note2 usable.
                note2.usable = true;
            }

            // ---------- click item button 2 cylinder

            if (item_buttonCyl.focused) {
                CameraControls.takeItem(Items.Cylinder);
                solveQuest("GetCylinder");
            }

            // ---------- click fake item button 3 cylinder

            if (fakeMesh.focused) {
                fakeMesh.visible = false;
                CameraControls.takeItem(Items.Cylinder2);
                solveQuest("GetCylinder2");
            }

            // ---------- board A1 puzzle click

            if (top == camFrontDoor) {
                // A click on the front door board places, removes or swaps an item in the clicked
                // cell.
                ProcessBoardPuzzleInput(gList, buttonSlotsA1, buttonsA1OriginalPositions);
            }

            // ---------- board A2 insert items into 7x7 puzzle

            if (top == camTempleRightPuzzleA2) {
                ProcessBoardPuzzleInput(bList, buttonSlotsA2, buttonsA2OriginalPositions);
            }


            // ---------- click button sequence

            if (rotateEnabled) {
                // Any symbol press is stamped in; Update pushes back every press that does not
                // count.
                for (int i = 0; i < buttonOther.Length; i++) {
                    if (buttonOther[i].focused) {
                        stampNow(buttonOther[i], 2f);
                    }
                }
                for (int i = 0; i < buttonSequence.Length; i++) {
                    if (buttonSequence[i].focused) {
                        stampNow(buttonSequence[i], 2f);
                        // Only the next symbol in order advances the count; a wrong press neither
                        // advances the count nor resets it.
                        if (i == currentButtonSequence) {
                            currentButtonSequence = i + 1;
                        }
                    }
                }
            }
            

            // ---------- click item button 4 key

            if (item_portalKey.focused) {
                CameraControls.takeItem(Items.Key);
                solveQuest("GetPortalKey");
            }

            // ---------- portal key hit

            if (portalKeyHit.hit && usingItem((int)Items.Key)) {
                // These steps run only when the hit area is struck while Key is the item in use;
                // the key is then consumed.
                item_portalKeyPlaced.visible = true;
                prednji.visible = true;
                zadnji.visible = true;
                Portal.usable = true;
                CameraControls.removeUsedItem();
                solveQuest("UsePortalKey");
            }

            // ---------- click dims

            if (prednji.focused || zadnji.focused) {
                CameraControls.finishLevel(camPortalFinish);
            }
        }

        if (type == InteractionEventType.Update) {
            // ---------- A1 pump solve
            if (!wasStamped(doorLeft)) {
                // ProcessPumpPuzzle both animates the sliders and returns how many are inside
                // their bands, so both A sliders must be in band on the same frame.
                var ret = ProcessPumpPuzzle(pumpSliderAList, slidersACorrectMins, slidersACorrectMaxes, slidersACurrentTarget, slidersATargetReached);

                if (ret == 2) {
                    CameraControls.showActionCamera(camDoorLeftAction, 1.5f);
                    // Once doorLeft is stamped, wasStamped skips this block, so the A sliders are
                    // no longer driven.
                    stampNow(doorLeft, 1f);
                    doorLeftInsideZoom.usable = true;
                    pParticlesSand1.Play();
                    solveQuest("LeftPumpPuzzle");
                }
            }

            // ---------- A2 pump solve
            if (!wasStamped(doorRight)) {
                var ret = ProcessPumpPuzzle(pumpSliderBList, slidersBCorrectMins, slidersBCorrectMaxes, slidersBCurrentTarget, slidersBTargetReached);

                if (ret == 2) {
                    CameraControls.showActionCamera(camDoorRightAction, 1.5f);
                    stampNow(doorRight, 1f);
                    doorRightInsideZoom.usable = true;
                    pParticlesSand2.Play();
                    solveQuest("RightPumpPuzzle");
                }
            }

            // ---------- A3 pump solve
            if (!wasStamped(doorFinal)) {
                var ret = ProcessPumpPuzzle(pumpSliderCList, slidersCCorrectMins, slidersCCorrectMaxes, slidersCCurrentTarget, slidersCTargetReached);

                // All four C sliders must be in band at once.
                if (ret == 4) {
                    CameraControls.showActionCamera(camTempleLadders, 1.5f);
                    stampNow(doorFinal, 1f);
                    templeUpEnterZoom.usable = true;
                    solveQuest("OpenPortalDoor");
                }
            }

            // ---------- board A1 puzzle solve

            if (!wasStamped(frontDoor)) {
                // Checked only until frontDoor is stamped, and the reward runs only if stampNow
                // returns true.
                if (CheckIfButtonsAreSolved(gList, correctIndexesA1)) {
                    if (stampNow(frontDoor, 1f)) {
                        templeEnterZoom.usable = true;
                        // Marks every cell, so that StampButtons releases the whole board and any
                        // items still on it.
                        int[] changeIndices = new int[gList.Length];
                        for (int i = 0; i < changeIndices.Length; i++) {
                            changeIndices[i] = 1;
                        }
                        StampButtons(gList, changeIndices, buttonSlotsA1, direction: -2f);
                        // Hands back the Cube (0) and Cylinder (1) items.
                        CameraControls.takeItem(0);
                        CameraControls.takeItem(1);
                        pParticlesSand3.Play();
                        solveQuest("OpenTempleDoor");
                    }
                }
            }

            // ---------- sequence of buttons
            if (!rotateEnabled) {
                // Until the light is enabled, bList is watched for the A3 pattern.
                if (CheckIfButtonsAreSolved(bList, correctIndexesA3)) {
                    rotateEnabled = true;
                    CameraControls.showActionCamera(camTempleRightPuzzleA2ActionRotatation, 2.5f);
                    solveQuest("TurnOnLight");
                }
            } else {
                // Wrong symbols that have reached 0.9 are released back out.
                for (int i = 0; i < buttonOther.Length; i++) {
                    if (buttonOther[i].current > 0.9f) {
                        unstamp(buttonOther[i]);
                        stampNow(buttonOther[i], -2f);
                    }
                }

                

                // Symbols from currentButtonSequence onward pop back too, so only those pressed in
                // order stay in. With 2 correct presses, indices 0 and 1 stay down and a press of
                // index 3 is released.
                for (int i = 0; i < buttonSequence.Length; i++) {
                    if (i >= currentButtonSequence && buttonSequence[i].current > 0.9f) {
                        unstamp(buttonSequence[i]);
                        stampNow(buttonSequence[i], -2f);
                    }
                }

                // Drives the ring toward the position for the current count; at 5 the ring is no
                // longer driven and the lid below opens.
                if (currentButtonSequence < 5) {
                    stateTowards(rotRingLight, lightCurrentsToShine[currentButtonSequence], Time.deltaTime * 10f);
                }

                
                // Each window is stamped once, on the first Update after the light is enabled.
                if (!wasStamped(windowTopLeft)) {
                    stampNow(windowTopLeft, 1f);
                }
                if (!wasStamped(windowTopRight)) {
                    stampNow(windowTopRight, 1f);
                }

                // Each frame every light is hidden and its effect stopped, then only the light
                // whose band contains the ring position is shown and played. With the ring at 0.36
                // after two presses, only light 2 (0.32 to 0.40) shows.
                for (var i = 0; i < lightAnimList.Length; i++) {
                    lightAnimList[i].visible = false;
                    if (lightParticles[i].isPlaying) { lightParticles[i].Stop(); }

                    // Light 0's band wraps around 1, so a ring position near either end lights it.
                    if (i == 0) {
                        if (rotRingLight.current >= lightAnimMins[i] || rotRingLight.current <= lightAnimMaxes[i]) {
                            for (int j = 0; j < lightAnimList.Length; j++) {
                                if (i == j) {
                                    lightAnimList[j].visible = true;
                                    if (!lightParticles[i].isPlaying) { lightParticles[j].Play(); }
                                }

                            }
                        }
                    } else if (rotRingLight.current >= lightAnimMins[i] && rotRingLight.current <= lightAnimMaxes[i]) {
                        for (int j = 0; j < lightAnimList.Length; j++) {
                            if (i == j) {
                                lightAnimList[j].visible = true;
                                if (!lightParticles[i].isPlaying) { lightParticles[j].Play(); }
                            }

                        }
                    }
                }

                // Opens the key lid once all five symbols are in, and the portal key becomes
                // usable.
                if (!wasStamped(gateKeyLid)) {
                    if (currentButtonSequence == 5) {
                        stampNow(gateKeyLid, 1f, 0.25f);
                        item_portalKey.usable = true;
                        CameraControls.showActionCamera(camTempleMiddleAction, 2f);
                    }
                }
            }
            

            // ---------- A2 puzzle solve

            if (!wasStamped(doorCircle)) {
                // The A2 pattern opens doorCircle. doorHint is stamped whenever the pattern
                // matches, even if doorCircle's stamp call returns false.
                if (CheckIfButtonsAreSolved(bList, correctIndexesA2)) {
                    if (stampNow(doorCircle, 1f, 0.5f)) {
                        CameraControls.showActionCamera(camTempleRightPuzzleA2Action, 1.5f);
                        templeLaddersZoom.usable = true;
                        pParticlesSand4.Play();
                        solveQuest("OpenTempleDoor2");
                    }
                    stampNow(doorHint, 1, 0.5f);
                }
            }

            // ---------- star A2 puzzle secret rewards
            
            if (!wasStamped(note3Lid)) {
                // Both secret patterns are evaluated every frame until note3Lid is stamped.
                var secret1 = CheckIfButtonsAreSolved(bList, correctIndicesSecret1);
                var secret2 = CheckIfButtonsAreSolved(bList, correctIndicesSecret2);

                if (secret1 || secret2) {
                    stampNow(note3Lid, 1f);
                    CameraControls.showActionCamera(camInsideHintLeft, 1.5f);
                    note3.usable = true;
                }
                
            }
        }
    }

    /// <summary>
    /// Moves an item that is already placed across one board while the pointer is held. On a call
    /// with no drag active, a focused occupied cell becomes the drag source. Later calls raycast
    /// from the mouse. When the ray hits a different empty cell of this list, the slot code moves
    /// there and draggingIndex follows it. The placeholder is moved and the board recomputed.
    /// DragEnd always clears the drag.
    /// </summary>
    static void dragBoardPuzzle(InteractionEventType type, Element[] buttonList, int[] slots, Vector3[] originalPositions) {
        bool isUp = (type == InteractionEventType.DragEnd);
        // Empty cells cannot start a drag.
        if (draggingIndex == -1) {
            for (int i = 0; i < buttonList.Length; i++) {
                if (buttonList[i].focused) {
                    if (slots[i] != -1) {
                        draggingIndex = i;
                    }
                }
            }
        } else {
            Element element, elementEmp;
            // Only elementEmp, the placeholder, is used below.
            getBoardElement(slots, draggingIndex, out element, out elementEmp);
            RaycastHit hit;
            // Casts a ray from the main camera through the mouse position, up to 300 units,
            // ignoring the ScreenQuad layer.
            Physics.Raycast(Camera.main.GetComponent<Camera>().ScreenPointToRay(Input.mousePosition), out hit, 300f, ~(1 << screenQuadLayer));
            if (hit.transform != null) {
                for (int i = 0; i < buttonList.Length; i++) {
                    // The target must be another cell of this list and must be empty, so dragging
                    // never swaps two items.
                    if (buttonList[i].gameObject == hit.transform.gameObject && draggingIndex != i && slots[i] == -1) {
                        slots[i] = slots[draggingIndex];
                        slots[draggingIndex] = -1;
                        draggingIndex = i;

                        elementEmp.gameObject.transform.position = originalPositions[i];
                        // The placeholder takes the target cell's position, and that cell's world
                        // rotation plus a fixed 90/-90 degree offset, the same pose
                        // ProcessBoardPuzzleInput uses.
                        elementEmp.gameObject.transform.localEulerAngles = buttonList[i].gameObject.transform.eulerAngles + new Vector3(90.0f, -90.0f, 0.0f);

                        ProcessBoardPuzzle(buttonList, slots);
                    }

                }
            }
        }
        if (isUp) {
            draggingIndex = -1;
            
        }
    }

    /// <summary>
    /// Handles a click on a board cell using the item the player currently holds. The held item is
    /// looked up in the fixed order Cube, Cylinder, Cylinder2; with none of these in use, itemIndex
    /// stays -1. The clicked cell's state picks the action. A held item on an empty cell puts it
    /// there, and an empty hand on an occupied cell pulls the item out. A held item on an occupied
    /// cell pulls and then puts, a swap, and an empty hand on an empty cell does nothing.
    /// </summary>
    static void ProcessBoardPuzzleInput(Element[] buttonList, int[] buttonSlots, Vector3[] buttonsOriginalPositions, int[] enhancedSlots = null, int[] invertSlots = null, int[] invertMarkedSlots = null) {
        for (int i = 0; i < buttonList.Length; i++) {
            if (buttonList[i].focused) {
                int itemIndex = -1;
                Element element = null, elementEmp = null;
                if (usingItem((int)Items.Cube)) {
                    itemIndex = (int)Items.Cube;
                    element = item_buttonCube;
                    elementEmp = empButtonItemSq;
                } else if (usingItem((int)Items.Cylinder)) {
                    itemIndex = (int)Items.Cylinder;
                    element = item_buttonCyl;
                    elementEmp = empButtonItemCyl;
                } else if (usingItem((int)Items.Cylinder2)) {
                    itemIndex = (int)Items.Cylinder2;
                    element = item_buttonCyl2;
                    elementEmp = empButtonItemCyl2;
                }

                bool putItem = false, pullItem = false;
                if (itemIndex != -1 && buttonSlots[i] == -1) {
                    // put item
                    putItem = true;
                } else if (itemIndex == -1 && buttonSlots[i] != -1) {
                    // pull item
                    pullItem = true;
                } else if (itemIndex != -1 && buttonSlots[i] != -1) {
                    // pull and put item
                    pullItem = true;
                    putItem = true;
                }

                // Pull runs before put, so in a swap the old item is returned before the held one
                // is placed.
                if (pullItem) {
                    int buttonSlotItemIndex = buttonSlots[i];

                    Element element2 = null;
                    // The slot is cleared only if takeItem returns true.
                    if (CameraControls.takeItem((Items)buttonSlotItemIndex)) {
                        if (buttonSlotItemIndex == 0) {
                            element2 = item_buttonCube;
                        } else if (buttonSlotItemIndex == 1) {
                            element2 = item_buttonCyl;
                        } else if (buttonSlotItemIndex == 2) {
                            element2 = item_buttonCyl2;
                        }

                        buttonSlots[i] = -1;
                        element2.visible = false;
                        // The returned item's board mesh is hidden and stamped out, then the board
                        // is recomputed without it.
                        stampNow(element2, -2f);
                        ProcessBoardPuzzle(buttonList, buttonSlots, enhancedSlots, invertSlots, invertMarkedSlots);
                    }
                }
                if (putItem) {
                    buttonSlots[i] = itemIndex;
                    CameraControls.removeUsedItem();

                    // The placeholder for this item type is moved onto the clicked cell.
                    elementEmp.gameObject.transform.position = buttonsOriginalPositions[i];
                    elementEmp.gameObject.transform.localEulerAngles = buttonList[i].gameObject.transform.eulerAngles + new Vector3(90.0f, -90.0f, 0.0f);

                    element.visible = true;
                    stampNow(element, 2f);

                    ProcessBoardPuzzle(buttonList, buttonSlots, enhancedSlots, invertSlots, invertMarkedSlots);
                    // Clears any drag index the same click may have started.
                    draggingIndex = -1;
                }
            }
            
        }
    }

    /// <summary>
    /// Returns true only when every cell has settled, with each index in mask at exactly 1 and
    /// every other index at exactly 0. A cell at any value in between, such as 0.5, is still moving
    /// and fails the check, and so does any active drag. A mask cell at 1 and a non-mask cell at 0
    /// both pass, while a mask cell at 0 fails at once.
    /// </summary>
    static bool CheckIfButtonsAreSolved(Element[] buttonsList, int[] mask) {
        if (draggingIndex != -1) {
            // Do not check if button is being dragged
            return false;
        }

        bool successfullSolve = true;
        for (int i = 0; i < buttonsList.Length; i++) {

            if (mask.Contains(i)) {
                if (buttonsList[i].current == 0) {
                    successfullSolve = false;
                    break;
                };
            } else {
                // Spare buttons need to be not stamped
                if (buttonsList[i].current == 1) {
                    successfullSolve = false;
                    break;
                };
            }

            // Buttons still moving do not count
            if (buttonsList[i].current != 0 && buttonsList[i].current != 1) {
                successfullSolve = false;
                break;
            }
        }

        return successfullSolve;
    }

    /// <summary>
    /// Rebuilds every cell's state from the slots. First every cell is stamped out, then each slot
    /// stamps in the cells its item covers. Where several items cover one cell, that cell is just
    /// stamped again in the same direction. Cells whose index is in invertSlots stamp their area
    /// with -2 instead of 2.
    /// </summary>
    static void ProcessBoardPuzzle(Element[] buttonList, int[] buttonSlots, int[] enhancedSlots = null, int[] invertSlots = null, int[] invertMarkedSlots = null) {
        // first unstamp all
        for (int i = 0; i < buttonList.Length; i++) {
            stampNow(buttonList[i], -2f);
            if (invertMarkedSlots != null) {
                Array.Clear(invertMarkedSlots, 0, invertMarkedSlots.Length);
            }
        }

        // second do the stampings
        for (int i = 0; i < buttonList.Length; i++) {
            // process two types of stamping only, invert or forward
            if (invertSlots != null && invertSlots.Contains(i)) {
                StampButtons(buttonList, CalculateChangeIndexes(i, buttonSlots.Length, buttonSlots[i], 1), buttonSlots, invertMarkedSlots, direction: -2f);
            } else {
                StampButtons(buttonList, CalculateChangeIndexes(i, buttonSlots.Length, buttonSlots[i], 1), buttonSlots, invertMarkedSlots);
            }
            
        }
    }

    /// <summary>
    /// Maps a slot code to the item Element and its board placeholder; a code other than 0, 1 or 2,
    /// such as -1, leaves both null.
    /// </summary>
    static void getBoardElement(int[] slots, int index, out Element element, out Element elementEmp) {
        element = null;
        elementEmp = null;
        if (slots[index] == 0) {
            element = item_buttonCube;
            elementEmp = empButtonItemSq;
        } else if (slots[index] == 1) {
            element = item_buttonCyl;
            elementEmp = empButtonItemCyl;
        } else if (slots[index] == 2) {
            element = item_buttonCyl2;
            elementEmp = empButtonItemCyl2;
        }
    }

    /// <summary>
    /// Returns a 0/1 mask, one entry per cell, of the cells an item at targetIndex affects. The
    /// board is a square of side sqrt(length): targetX is the row (index / side) and targetZ the
    /// column (index % side), matching row-major numbering. A Cube covers a square reaching 1 +
    /// enhanceRadius cells in each direction, and a cylinder covers a diamond of Manhattan radius 1
    /// + enhanceRadius. An empty slot (-1) covers nothing, and cells past the edge are simply out
    /// of range, so nothing wraps.
    /// </summary>
    static int[] CalculateChangeIndexes(int targetIndex, int buttonSlotsLength, int buttonSlotItem, int enhanceRadius = 0) {
        int[] changeIndexes = new int[buttonSlotsLength];

        // For 49 cells the side is 7 and index 24 is row 3, column 3. With enhanceRadius 1, a Cube
        // there covers rows and columns 1 to 5 (25 cells), and a cylinder covers the 13 cells
        // within distance 2.
        int boardSize = (int)Mathf.Sqrt(buttonSlotsLength); // board is a square so this works
        int targetX = targetIndex / boardSize;
        int targetZ = targetIndex % boardSize;

        if (buttonSlotItem == 0) {
            for (int x = 0; x < boardSize; x++) {
                for (int z = 0; z < boardSize; z++) {
                    if (x >= targetX - (1 + enhanceRadius) && x <= targetX + (1 + enhanceRadius) && z >= targetZ - (1 + enhanceRadius) && z <= targetZ + (1 + enhanceRadius)) {
                        changeIndexes[(x * boardSize) + z] = 1;
                    }
                }
            }
        } else if (buttonSlotItem == 1 || buttonSlotItem == 2) {
            for (int x = 0; x < boardSize; x++) {
                for (int z = 0; z < boardSize; z++) {
                    if (Math.Abs(x - targetX) + Math.Abs(z - targetZ) <= 1 + enhanceRadius) {
                        changeIndexes[(x * boardSize) + z] = 1;
                    }

                }
            }
        }

        return changeIndexes;
    }

    /// <summary>
    /// Stamps each cell marked 1 in changeIndexes in the given direction. The item mesh sitting in
    /// that cell is stamped the same way, so it moves with its cell. When invertMarkedSlots is
    /// given, a forward stamp (2) skips cells already marked there.
    /// </summary>
    static void StampButtons(Element[] buttonList, int[] changeIndexes, int[] buttonSlots, int[] invertMarkedSlots = null, float direction = 2f) {
        for (int i = 0; i < buttonList.Length; i++) {
            if (changeIndexes[i] == 1) {
                // specifically designed for the purpose of 2x stamping technicques of board for invert enabled buttons
                if (invertMarkedSlots == null || direction != 2.0f || invertMarkedSlots[i] != 1) {
                    stampNow(buttonList[i], direction);
                    if (buttonSlots[i] != -1) {
                        Element element2 = null;
                        int buttonSlotItem = buttonSlots[i];
                        if (buttonSlotItem == (int)Items.Cube) {
                            element2 = item_buttonCube;
                        } else if (buttonSlotItem == (int)Items.Cylinder) {
                            element2 = item_buttonCyl;
                        } else if (buttonSlotItem == (int)Items.Cylinder2) {
                            element2 = item_buttonCyl2;
                        }
                        stampNow(element2, direction);
                    }
                    if (invertMarkedSlots != null && direction == -2.0f) {
                        invertMarkedSlotsA2[i] = 1;
                    }
                }
                
            }
        }
    }

    /// <summary>
    /// Runs once per frame for each slider. A slider counts if its current lies inside its
    /// inclusive band. It becomes reached once current equals its target exactly. While rising it
    /// is driven toward the target with step 1, and once reached it is driven toward 0 with
    /// decaySpeed. Returns the in-band count, which callers compare with the number of sliders.
    /// Example: slider A0 at 0.5 is clicked and aims at 0.75. It counts while between 0.6 and 0.97,
    /// and after reaching 0.75 it sinks back toward 0.
    /// </summary>
    static int ProcessPumpPuzzle(Element[] pumpSliderList, float[] slidersCorrectMins, float[] slidersCorrectMax, float[] slidersCurrentTarget, bool[] slidersTargetReached, float decaySpeed = 0.1f) {
        var sum = 0;

        for (int i = 0; i < pumpSliderList.Length; i++) {
            if (pumpSliderList[i].current >= slidersCorrectMins[i] && pumpSliderList[i].current <= slidersCorrectMax[i]) {
                sum++;
            }

            // Only an exact match marks the target as reached; until then the slider keeps rising.
            if (!slidersTargetReached[i] && pumpSliderList[i].current == slidersCurrentTarget[i]) {
                slidersTargetReached[i] = true;
            }

            if (slidersTargetReached[i]) {
                stateTowards(pumpSliderList[i], 0f, decaySpeed);
            } else {
                stateTowards(pumpSliderList[i], slidersCurrentTarget[i], 1f);
            }
        }

        return sum;
    }
}
