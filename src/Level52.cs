/*
 * Runs one puzzle level. init builds the level's puzzles, hotspot sets, inventory items, starting
 * states and sounds from the scene elements held in LevelBase52, and processEvent is then called
 * with each interaction event. processEvent first hands the event to two pillar puzzles, five drop
 * puzzles and two box puzzles. It then applies drags on Down and DragEnd, clicks and item use on
 * Up, and per-frame unlock checks on Update. Progress lives in static fields and in the puzzle
 * objects. save writes them in a fixed order that load reads back, and load fills the objects that
 * init created, so init must run before load.
 */
using UnityEngine;
using System.IO;
public class Level52 : LevelBase52 {
    /// <summary>
    /// The 14 quest identifiers registered through LevelBase.initQuests; this array is passed as
    /// both arguments. processEvent marks quests done by calling solveQuest with the same literal
    /// strings, so a renamed quest has to change both here and at its solveQuest call.
    /// </summary>
    static string[] quests = new string[14] {
        "SolveFirstDoorLeftPuzzle",
        "SolveFirstDoorRightPuzzle",
        "SolveRotatingPillar",
        
        "SolveDropPuzzle1",
        "SolveDropPuzzle2AndGetTriangle",
        "GetPortalKey",
        "SolveDropPuzzle3",
        "SolveDropPuzzle4",
        "OpenLaserDoor",
        "SolveDropPuzzle5",
        
        "SolveBoxPuzzle1",
        "SolveBoxPuzzle2AndGetBellKey",
        "OpenPortalDoor",
        "UseKey"
    };



    /// <summary>
    /// Found by name in init and switched off there; it is switched on only when the portal key is
    /// used on portalKeyHit.
    /// </summary>
    static GameObject portalEffect;



    /// <summary>
    /// Snap targets from regularHotspots(4) for the four rotating columns. init places each column
    /// on one entry, and Update pulls released columns towards the entry that pickHotspot chooses.
    /// </summary>
    static Hotspot[] hotspots5;
    static Hotspot[] hotspots4;

    /// <summary>
    /// The pillar puzzles at the two starting gates. Update counts how many of them are solved and
    /// still, and opens gateFront in two steps from that count.
    /// </summary>
    static PillarsPuzzle pillarsPuzzle1;
    static PillarsPuzzle pillarsPuzzle2;

    /// <summary>
    /// Falling-block puzzles. When each one is solved, Update opens its door: doorT1Right,
    /// handle2door1/2, doorTempleSideInterior, doorOutside and doorOutTemple, in that order.
    /// </summary>
    static DropPuzzle dropPuzzle1;
    static DropPuzzle dropPuzzle2;
    static DropPuzzle dropPuzzle3;
    static DropPuzzle dropPuzzle4;
    static DropPuzzle dropPuzzle5;

    /// <summary>
    /// Riser puzzles. boxPuzzle1 opens doorTempleInRight; boxPuzzle2 opens handle3door1/2 and makes
    /// item_keyBell usable.
    /// </summary>
    static BoxPuzzle boxPuzzle1;
    static BoxPuzzle boxPuzzle2;

    /// <summary>
    /// Accepted bell rings. The Up handler caps the count at 3, and Update turns counts 1, 2 and 3
    /// into successive openings of doorEnd.
    /// </summary>
    static int bellClickCount;

    /// <summary>
    /// Set once the four columns line up. While it is false, dragging a column stamps it in the
    /// Down/DragEnd block.
    /// </summary>
    static bool columnSolved;
    /// <summary>
    /// How many times the secret door has been pushed fully open, from 0 to 4. Each step hides one
    /// of the four panels, and the fourth unlocks secretZoom.
    /// </summary>
    static int solvedSecretCount;

    /// <summary>
    /// Latches so each pillar quest is solved only once, even though the solved check runs on every
    /// Update.
    /// </summary>
    static bool finishedPillarsPuzzle1;
    static bool finishedPillarsPuzzle2;

    /// <summary>
    /// Latch for the OpenLaserDoor quest, because the lever check repeats every frame while the
    /// lever stays above 0.97.
    /// </summary>
    static bool openedLaserDoors;



    /// <summary>
    /// Reads state back in the exact order save writes it: two pillar puzzles, five drop puzzles,
    /// two box puzzles, then bellClickCount, columnSolved, solvedSecretCount, the two pillar
    /// latches and openedLaserDoors. The puzzle objects are used without a null check, so init must
    /// have created them first. Moving any line here needs the same move in save, or every later
    /// field reads the wrong bytes.
    /// </summary>
    public static void load(BinaryReader reader) {
        pillarsPuzzle1.load(reader);
        pillarsPuzzle2.load(reader);

        dropPuzzle1.load(reader);
        dropPuzzle2.load(reader);
        dropPuzzle3.load(reader);
        dropPuzzle4.load(reader);
        dropPuzzle5.load(reader);

        boxPuzzle1.load(reader);
        boxPuzzle2.load(reader);

        bellClickCount = reader.ReadInt32();

        columnSolved = reader.ReadBoolean();
        solvedSecretCount = reader.ReadInt32();

        finishedPillarsPuzzle1 = reader.ReadBoolean();
        finishedPillarsPuzzle2 = reader.ReadBoolean();

        openedLaserDoors = reader.ReadBoolean();
    }

    /// <summary>
    /// Mirror of load. BinaryWriter writes four bytes for each int counter and one byte for each
    /// bool flag, in the sequence load expects.
    /// </summary>
    public static void save(BinaryWriter writer) {
        pillarsPuzzle1.save(writer);
        pillarsPuzzle2.save(writer);

        dropPuzzle1.save(writer);
        dropPuzzle2.save(writer);
        dropPuzzle3.save(writer);
        dropPuzzle4.save(writer);
        dropPuzzle5.save(writer);

        boxPuzzle1.save(writer);
        boxPuzzle2.save(writer);

        writer.Write(bellClickCount);

        writer.Write(columnSolved);
        writer.Write(solvedSecretCount);

        writer.Write(finishedPillarsPuzzle1);
        writer.Write(finishedPillarsPuzzle2);

        writer.Write(openedLaserDoors);
    }



    /// <summary>
    /// Rebuilds the level from its starting state. It replaces every puzzle object, so progress
    /// held in the old objects is lost unless load is called afterwards.
    /// </summary>
    public static void init() {


        LevelBase52.initLevel();


        LevelBase.initQuests(quests, quests);


        // Camera modes: LookX150 for the central view and LookX50 for the views listed below. The
        // column and riser cameras use LookCraneHorizontal around the empty assigned as their
        // cameraCrane.
        LevelBase52.camCentral.cameraType = CameraType.LookX150;


        LevelBase52.camTopIn.cameraType = CameraType.LookX50;

        LevelBase52.camTempleInsideSmall.cameraType = CameraType.LookX50;
        LevelBase52.camFrontal.cameraType = CameraType.LookX50;

        LevelBase52.camUp1.cameraType = CameraType.LookX50;
        LevelBase52.camUp2.cameraType = CameraType.LookX50;

        LevelBase52.camTemple1Inside.cameraType = CameraType.LookX50;


        LevelBase52.camColumn.cameraCrane = LevelBase52.empCamCenter;
        LevelBase52.camColumn.cameraType = CameraType.LookCraneHorizontal;


        LevelBase52.camRisers1.cameraCrane = LevelBase52.empRiserCamCrane;
        LevelBase52.camRisers1.cameraType = CameraType.LookCraneHorizontal;
        LevelBase52.camRisers2.cameraCrane = LevelBase52.empRiser2CamCrane;
        LevelBase52.camRisers2.cameraType = CameraType.LookCraneHorizontal;


        // Progress flags start cleared so that the later one-time unlocks in Update can fire.
        columnSolved = false;

        finishedPillarsPuzzle1 = false;
        finishedPillarsPuzzle2 = false;

        openedLaserDoors = false;


        // GameObject.Find only returns active objects, so portalF3Effect has to be active in the
        // scene when init runs. It is hidden here and shown again when the portal key is used.
        portalEffect = GameObject.Find("portalF3Effect");
        portalEffect.SetActive(false);

        // zadnji stays hidden until the portal key is placed on portalKeyHit.
        LevelBase52.zadnji.visible = false;


        LevelBase52.laserDoorBig.laserMaxLength = 500f;


        // No secret door steps taken yet; Update counts up from here.
        solvedSecretCount = 0;


        // Three inventory items, each with its own offset, listed in the order of the Items enum:
        // Triangle, BellKey, PortalKey. All three start unusable. item_tri becomes usable when
        // dropPuzzle2 is solved, item_keyBell when boxPuzzle2 is solved, and item_portalKey when
        // the portal key lever passes 0.7.
        LevelBase.initItems(typeof(Items), new ItemTransformOffset[] {
            new ItemTransformOffset(-0.114f, -0.12f, 0.033f, 16.53f, -89.025f, -133.292f, 20f),
            new ItemTransformOffset(0f, 0f, 0f, 29.936f, -74.747f, -131.158f, 20f),
            new ItemTransformOffset(0f, 0f, 0f, -22.118f, -20.396f, -58.16f, 22f)
        }, new Element[] {
            LevelBase52.item_tri, 
            LevelBase52.item_keyBell, 
            LevelBase52.item_portalKey
        });
        LevelBase52.item_tri.usable = false;
        LevelBase52.item_keyBell.usable = false;
        LevelBase52.item_portalKey.usable = false;


        // The placed copies stay hidden until the matching item is used on its slot in the Up
        // handler.
        LevelBase52.triPlaced.visible = false;
        LevelBase52.keyBellDoorPlaced.visible = false;




        // Starting states for the left puzzle: the three tubes at 1, 0.25 and 0.5, their
        // rectangles at 0.5, 0.5 and 0. The right puzzle below starts from the same states but has
        // its own solution.
        LevelBase.stateSet(LevelBase52.leftPuzzleRot1, 1f, true);
        LevelBase.stateSet(LevelBase52.leftPuzzleRot2, 0.25f, true);
        LevelBase.stateSet(LevelBase52.leftPuzzleRot3, 0.5f, true);
        LevelBase.stateSet(LevelBase52.startLefttRotator1, 0.5f, true);
        LevelBase.stateSet(LevelBase52.startLefttRotator2, 0.5f, true);
        LevelBase.stateSet(LevelBase52.startLefttRotator3, 0, true);
        // Entries at the same index form one pillar. Dragging rectangle i sideways turns tube i,
        // and dragging it vertically slides rectangle i itself.
        Element[] t1 = new Element[3] { LevelBase52.leftPuzzleRot1, LevelBase52.leftPuzzleRot2, LevelBase52.leftPuzzleRot3 };
        Element[] b1 = new Element[3] { LevelBase52.startLefttRotator1, LevelBase52.startLefttRotator2, LevelBase52.startLefttRotator3 };
        pillarsPuzzle1 = new PillarsPuzzle(t1, b1);
        // One row per pillar, as {tube hotspot index, rectangle hotspot index}. Pillar 0 needs its
        // tube on entry 1 of regularHotspots(4) and its rectangle on entry 1 of
        // regularHotspots(2). Pillar 2 needs tube 1 and rectangle 2.
        int[][] m1 = new int[3][] { new int[] { 1, 1 }, new int[] { 2, 0 }, new int[] { 1, 2 } };
        pillarsPuzzle1.registerSolution(m1);

        LevelBase.stateSet(LevelBase52.rightPuzzleRot1, 1f, true);
        LevelBase.stateSet(LevelBase52.rightPuzzleRot2, 0.25f, true);
        LevelBase.stateSet(LevelBase52.rightPuzzleRot3, 0.5f, true);
        LevelBase.stateSet(LevelBase52.startRightRotator1, 0.5f, true);
        LevelBase.stateSet(LevelBase52.startRightRotator2, 0.5f, true);
        LevelBase.stateSet(LevelBase52.startRightRotator3, 0, true);
        Element[] t2 = new Element[3] { LevelBase52.rightPuzzleRot1, LevelBase52.rightPuzzleRot2, LevelBase52.rightPuzzleRot3 };
        Element[] b2 = new Element[3] { LevelBase52.startRightRotator1, LevelBase52.startRightRotator2, LevelBase52.startRightRotator3 };
        pillarsPuzzle2 = new PillarsPuzzle(t2, b2);
        // The right-side answer differs from the left only in two tube indices: pillar 0 needs 3
        // instead of 1, and pillar 1 needs 0 instead of 2.
        int[][] m2 = new int[3][] { new int[] { 3, 1 }, new int[] { 0, 0 }, new int[] { 1, 2 } };
        pillarsPuzzle2.registerSolution(m2);


        // Cells the pieces can fall into, four rows of two. drop scans every cell, so this layout
        // mainly sets the scan order. dist1a below is measured between the first cells of rows 0
        // and 1.
        Element[,] t11a = new Element[4, 2] {
            {LevelBase52.empP1_1, LevelBase52.empP1_2},
            {LevelBase52.empP1_3, LevelBase52.empP1_4},
            {LevelBase52.empP1_5, LevelBase52.empP1_6},
            {LevelBase52.empP1_7, LevelBase52.empP1_8}
        };
        // Breakables the player clicks away. Until clicked they also fall, and they occupy cells
        // that would otherwise let the cubes above them drop.
        Element[] b11a = new Element[4] { LevelBase52.p1Dropper1, LevelBase52.p1Dropper2, LevelBase52.p1Dropper3, LevelBase52.p1Dropper4 };
        // Cubes whose final positions decide the solve. Entry i takes its orientation from entry i
        // of t14a.
        Element[] t12a = new Element[4] { 
            LevelBase52.p1Solution1,
            LevelBase52.p1Solution2,
            LevelBase52.p1Solution3,
            LevelBase52.p1Solution4
        };
        // Puzzle 1 has no permanently occupied cells.
        Element[] t13a = new Element[0] { };
        // All four cubes use diagonal kinds, so each must end with exactly three matching
        // neighbours.
        DropPuzzle.Orientation[] t14a = new DropPuzzle.Orientation[4] { 
            DropPuzzle.Orientation.LowerRight,
            DropPuzzle.Orientation.UpperRight,
            DropPuzzle.Orientation.LowerLeft,
            DropPuzzle.Orientation.UpperLeft
        };
        // Distance between the first cells of rows 0 and 1. DropPuzzle uses it as the one-cell
        // fall range and as the neighbour distance, and derives the diagonal distance from it; a
        // spacing of 1 gives about 1.414.
        float dist1a = (LevelBase52.empP1_1.gameObject.transform.position - LevelBase52.empP1_3.gameObject.transform.position).magnitude;
        dropPuzzle1 = new DropPuzzle(t11a, b11a, t12a, t13a, t14a, LevelBase52.p1Reset, LevelBase52.reset1Hider, dist1a);

        Element[,] t21a = new Element[5, 2] {
            {LevelBase52.empP2_1, LevelBase52.empP2_2},
            {LevelBase52.empP2_3, LevelBase52.empP2_4},
            {LevelBase52.empP2_5, LevelBase52.empP2_6},
            {LevelBase52.empP2_7, LevelBase52.empP2_8},
            {LevelBase52.empP2_9, LevelBase52.empP2_10}
        };
        Element[] b21a = new Element[5] { LevelBase52.p2Dropper1, LevelBase52.p2Dropper2, LevelBase52.p2Dropper3, LevelBase52.p2Dropper4, LevelBase52.p2Dropper5 };
        Element[] t22a = new Element[4] {
            LevelBase52.p2Solution1,
            LevelBase52.p2Solution2,
            LevelBase52.p2Solution3,
            LevelBase52.p2Solution4
        };
        // empP2_10 is also a cell of the grid above. Listing it as a block makes drop treat that
        // cell as always occupied, so nothing falls into it.
        Element[] t23a = new Element[1] {
           LevelBase52.empP2_10
        };
        // Same four diagonal kinds as puzzle 1, but in a different order, so the cube with each
        // facing changes.
        DropPuzzle.Orientation[] t24a = new DropPuzzle.Orientation[4] {
            DropPuzzle.Orientation.LowerRight,
            DropPuzzle.Orientation.LowerLeft,
            DropPuzzle.Orientation.UpperRight,
            DropPuzzle.Orientation.UpperLeft
        };
        float dist2a = (LevelBase52.empP2_1.gameObject.transform.position - LevelBase52.empP2_3.gameObject.transform.position).magnitude;
        dropPuzzle2 = new DropPuzzle(t21a, b21a, t22a, t23a, t24a, LevelBase52.p2reset, LevelBase52.reset2Hider, dist2a);

        Element[,] t31a = new Element[6, 3] {
            {LevelBase52.empP3_1, LevelBase52.empP3_2, LevelBase52.empP3_3},
            {LevelBase52.empP3_4, LevelBase52.empP3_5, LevelBase52.empP3_6},
            {LevelBase52.empP3_7, LevelBase52.empP3_8, LevelBase52.empP3_9},
            {LevelBase52.empP3_10, LevelBase52.empP3_11, LevelBase52.empP3_12},
            {LevelBase52.empP3_13, LevelBase52.empP3_14, LevelBase52.empP3_15},
            {LevelBase52.empP3_16, LevelBase52.empP3_17, LevelBase52.empP3_18}
        };
        // Ten breakables over a six-by-three grid.
        Element[] b31a = new Element[10] {
            LevelBase52.p3Dropper1, 
            LevelBase52.p3Dropper2,
            LevelBase52.p3Dropper3,
            LevelBase52.p3Dropper4,
            LevelBase52.p3Dropper5,
            LevelBase52.p3Dropper6,
            LevelBase52.p3Dropper7,
            LevelBase52.p3Dropper8,
            LevelBase52.p3Dropper9,
            LevelBase52.p3Dropper10
        };
        Element[] t32a = new Element[5] {
            LevelBase52.p3Solution1, 
            LevelBase52.p3Solution2, 
            LevelBase52.p3Solution3, 
            LevelBase52.p3Solution4,
            LevelBase52.p3Solution5
        };
        // Three grid cells that stay occupied: empP3_3, empP3_7 and empP3_16.
        Element[] t33a = new Element[3] {
            LevelBase52.empP3_3,
            LevelBase52.empP3_7,
            LevelBase52.empP3_16
        };
        // Two Left, two Right and one Middle. Each Left or Right cube needs exactly one matching
        // neighbour, and the Middle cube needs exactly two.
        DropPuzzle.Orientation[] t34a = new DropPuzzle.Orientation[5] {
            DropPuzzle.Orientation.Right,
            DropPuzzle.Orientation.Left,
            DropPuzzle.Orientation.Left,
            DropPuzzle.Orientation.Right,
            DropPuzzle.Orientation.Middle
        };
        float dist3a = (LevelBase52.empP3_1.gameObject.transform.position - LevelBase52.empP3_4.gameObject.transform.position).magnitude;
        dropPuzzle3 = new DropPuzzle(t31a, b31a, t32a, t33a, t34a, LevelBase52.p3reset, LevelBase52.reset3Hider, dist3a);

        // Cells are listed from empP4_36 down to empP4_1, so row 0 holds the highest-numbered
        // names. dist4a is measured between empP4_36 and empP4_32, the first entries of rows 0 and
        // 1.
        Element[,] t41a = new Element[9, 4] {
            {LevelBase52.empP4_36, LevelBase52.empP4_35, LevelBase52.empP4_34, LevelBase52.empP4_33},
            {LevelBase52.empP4_32, LevelBase52.empP4_31, LevelBase52.empP4_30, LevelBase52.empP4_29},
            {LevelBase52.empP4_28, LevelBase52.empP4_27, LevelBase52.empP4_26, LevelBase52.empP4_25},
            {LevelBase52.empP4_24, LevelBase52.empP4_23, LevelBase52.empP4_22, LevelBase52.empP4_21},
            {LevelBase52.empP4_20, LevelBase52.empP4_19, LevelBase52.empP4_18, LevelBase52.empP4_17},
            {LevelBase52.empP4_16, LevelBase52.empP4_15, LevelBase52.empP4_14, LevelBase52.empP4_13},
            {LevelBase52.empP4_12, LevelBase52.empP4_11, LevelBase52.empP4_10, LevelBase52.empP4_9},
            {LevelBase52.empP4_8, LevelBase52.empP4_7, LevelBase52.empP4_6, LevelBase52.empP4_5},
            {LevelBase52.empP4_4, LevelBase52.empP4_3, LevelBase52.empP4_2, LevelBase52.empP4_1}
        };
        // Twenty-two breakables. Their order is not tied to t44a, which pairs only with the cubes
        // in t42a.
        Element[] b41a = new Element[22] { LevelBase52.p4Dropper22, LevelBase52.p4Dropper21, LevelBase52.p4Dropper20, LevelBase52.p4Dropper18, LevelBase52.p4Dropper17, LevelBase52.p4Dropper16, LevelBase52.p4Dropper15, LevelBase52.p4Dropper14, LevelBase52.p4Dropper13, LevelBase52.p4Dropper12, LevelBase52.p4Dropper19, LevelBase52.p4Dropper11, LevelBase52.p4Dropper10, LevelBase52.p4Dropper9, LevelBase52.p4Dropper8, LevelBase52.p4Dropper7, LevelBase52.p4Dropper5, LevelBase52.p4Dropper4, LevelBase52.p4Dropper3, LevelBase52.p4Dropper1, LevelBase52.p4Dropper6, LevelBase52.p4Dropper2 };
        // Cube order matters here: entry i takes orientation t44a[i]. So p4Solution9 is Left,
        // p4Solution10 is Right, p4Solution8 is Left, and so on.
        Element[] t42a = new Element[10] {
            LevelBase52.p4Solution9,
            LevelBase52.p4Solution10,
            LevelBase52.p4Solution8,
            LevelBase52.p4Solution7,
            LevelBase52.p4Solution6,
            LevelBase52.p4Solution3,
            LevelBase52.p4Solution5,
            LevelBase52.p4Solution2,
            LevelBase52.p4Solution4,
            LevelBase52.p4Solution1
        };
        // Four cells that stay occupied and act as fixed obstacles.
        Element[] t43a = new Element[4] {
            LevelBase52.empP4_27,
            LevelBase52.empP4_23,
            LevelBase52.empP4_22,
            LevelBase52.empP4_15
        };
        DropPuzzle.Orientation[] t44a = new DropPuzzle.Orientation[10] {
            DropPuzzle.Orientation.Left,
            DropPuzzle.Orientation.Right,
            DropPuzzle.Orientation.Left,
            DropPuzzle.Orientation.Right,
            DropPuzzle.Orientation.Left,
            DropPuzzle.Orientation.Left,
            DropPuzzle.Orientation.Right,
            DropPuzzle.Orientation.Right,
            DropPuzzle.Orientation.Right,
            DropPuzzle.Orientation.Left
        };
        // Same spacing rule as the other puzzles: the distance between the first cells of rows 0
        // and 1.
        float dist4a = (LevelBase52.empP4_36.gameObject.transform.position - LevelBase52.empP4_32.gameObject.transform.position).magnitude;
        dropPuzzle4 = new DropPuzzle(t41a, b41a, t42a, t43a, t44a, LevelBase52.p4reset, LevelBase52.reset4Hider, dist4a);

        // The largest grid: nine rows of six cells, numbered row by row.
        Element[,] t51a = new Element[9, 6] {
            {LevelBase52.empP5_1, LevelBase52.empP5_2, LevelBase52.empP5_3,  LevelBase52.empP5_4,  LevelBase52.empP5_5,  LevelBase52.empP5_6},
            {LevelBase52.empP5_7, LevelBase52.empP5_8, LevelBase52.empP5_9,  LevelBase52.empP5_10, LevelBase52.empP5_11, LevelBase52.empP5_12},
            {LevelBase52.empP5_13,LevelBase52.empP5_14,LevelBase52.empP5_15, LevelBase52.empP5_16, LevelBase52.empP5_17, LevelBase52.empP5_18},
            {LevelBase52.empP5_19,LevelBase52.empP5_20,LevelBase52.empP5_21, LevelBase52.empP5_22, LevelBase52.empP5_23, LevelBase52.empP5_24},
            {LevelBase52.empP5_25,LevelBase52.empP5_26,LevelBase52.empP5_27, LevelBase52.empP5_28, LevelBase52.empP5_29, LevelBase52.empP5_30},
            {LevelBase52.empP5_31,LevelBase52.empP5_32,LevelBase52.empP5_33, LevelBase52.empP5_34, LevelBase52.empP5_35, LevelBase52.empP5_36},
            {LevelBase52.empP5_37,LevelBase52.empP5_38,LevelBase52.empP5_39, LevelBase52.empP5_40, LevelBase52.empP5_41, LevelBase52.empP5_42},
            {LevelBase52.empP5_43,LevelBase52.empP5_44,LevelBase52.empP5_45, LevelBase52.empP5_46, LevelBase52.empP5_47, LevelBase52.empP5_48},
            {LevelBase52.empP5_49,LevelBase52.empP5_50,LevelBase52.empP5_51, LevelBase52.empP5_52, LevelBase52.empP5_53, LevelBase52.empP5_54}
        };
        // Thirty-four breakables over the 54 cells.
        Element[] b51a = new Element[34] {
            LevelBase52.p5Dropper1, 
            LevelBase52.p5Dropper2, 
            LevelBase52.p5Dropper3, 
            LevelBase52.p5Dropper4, 
            LevelBase52.p5Dropper5,
            LevelBase52.p5Dropper6,
            LevelBase52.p5Dropper7,
            LevelBase52.p5Dropper8,
            LevelBase52.p5Dropper9,
            LevelBase52.p5Dropper10,
            LevelBase52.p5Dropper11,
            LevelBase52.p5Dropper12,
            LevelBase52.p5Dropper13,
            LevelBase52.p5Dropper14,
            LevelBase52.p5Dropper15,
            LevelBase52.p5Dropper16,
            LevelBase52.p5Dropper17,
            LevelBase52.p5Dropper18,
            LevelBase52.p5Dropper19,
            LevelBase52.p5Dropper20,
            LevelBase52.p5Dropper21,
            LevelBase52.p5Dropper22,
            LevelBase52.p5Dropper23,
            LevelBase52.p5Dropper24,
            LevelBase52.p5Dropper25,
            LevelBase52.p5Dropper26,
            LevelBase52.p5Dropper27,
            LevelBase52.p5Dropper28,
            LevelBase52.p5Dropper29,
            LevelBase52.p5Dropper30,
            LevelBase52.p5Dropper31,
            LevelBase52.p5Dropper32,
            LevelBase52.p5Dropper33,
            LevelBase52.p5Dropper34
        };
        // Fifteen scored cubes, paired by index with t54a.
        Element[] t52a = new Element[15] {
            LevelBase52.p5Solution1,
            LevelBase52.p5Solution2,
            LevelBase52.p5Solution3,
            LevelBase52.p5Solution4,
            LevelBase52.p5Solution5,
            LevelBase52.p5Solution6,
            LevelBase52.p5Solution7,
            LevelBase52.p5Solution8,
            LevelBase52.p5Solution9,
            LevelBase52.p5Solution10,
            LevelBase52.p5Solution11,
            LevelBase52.p5Solution12,
            LevelBase52.p5Solution13,
            LevelBase52.p5Solution14,
            LevelBase52.p5Solution15
        };
        // Five fixed occupied cells.
        Element[] t53a = new Element[5] {
            LevelBase52.empP5_12,
            LevelBase52.empP5_19,
            LevelBase52.empP5_22,
            LevelBase52.empP5_38,
            LevelBase52.empP5_47
        };
        // Six Left, three Middle and six Right cubes. Each Left or Right cube must end with one
        // match and each Middle cube with two.
        DropPuzzle.Orientation[] t54a = new DropPuzzle.Orientation[15] {
            DropPuzzle.Orientation.Left,
            DropPuzzle.Orientation.Middle,
            DropPuzzle.Orientation.Right,
            DropPuzzle.Orientation.Left,
            DropPuzzle.Orientation.Left,
            DropPuzzle.Orientation.Right,
            DropPuzzle.Orientation.Right,
            DropPuzzle.Orientation.Right,
            DropPuzzle.Orientation.Right,
            DropPuzzle.Orientation.Left,
            DropPuzzle.Orientation.Left,
            DropPuzzle.Orientation.Left,
            DropPuzzle.Orientation.Middle,
            DropPuzzle.Orientation.Right,
            DropPuzzle.Orientation.Middle
        };
        // Distance between empP5_1 and empP5_7, the first cells of rows 0 and 1.
        float dist5a = (LevelBase52.empP5_1.gameObject.transform.position - LevelBase52.empP5_7.gameObject.transform.position).magnitude;
        dropPuzzle5 = new DropPuzzle(t51a, b51a, t52a, t53a, t54a, LevelBase52.p5eset, LevelBase52.reset5Hider, dist5a);


        // Nine risers, in the order the solution array below uses.
        Element[] t1b = new Element[9] { 
            LevelBase52.riserP1_1,
            LevelBase52.riserP1_2, 
            LevelBase52.riserP1_3, 
            LevelBase52.riserP1_4, 
            LevelBase52.riserP1_5, 
            LevelBase52.riserP1_6, 
            LevelBase52.riserP1_7, 
            LevelBase52.riserP1_8, 
            LevelBase52.riserP1_9 
        };
        boxPuzzle1 = new BoxPuzzle(t1b);
        // Target index in regularHotspots(3) for each riser, in array order. riserP1_1 must rest
        // on entry 3 and riserP1_2 on entry 1, and the pattern 3, 1, 3 repeats for each group of
        // three.
        int[] m1b = new int[9] { 3, 1, 3, 3, 1, 3, 3, 1, 3 };
        boxPuzzle1.registerSolution(m1b);

        Element[] t2b = new Element[9] {
            LevelBase52.riserP2_1,
            LevelBase52.riserP2_2,
            LevelBase52.riserP2_3,
            LevelBase52.riserP2_4,
            LevelBase52.riserP2_5,
            LevelBase52.riserP2_6,
            LevelBase52.riserP2_7,
            LevelBase52.riserP2_8,
            LevelBase52.riserP2_9
        };
        boxPuzzle2 = new BoxPuzzle(t2b);
        // The pattern 3, 2, 1 repeated for riserP2_1 through riserP2_9.
        int[] m2b = new int[9] { 3, 2, 1, 3, 2, 1, 3, 2, 1 };
        boxPuzzle2.registerSolution(m2b);




        // Built once here. hotspots5 guides the columns in Update.
        hotspots5 = LevelBase.regularHotspots(4);
        hotspots4 = LevelBase.regularHotspots(3);



        // empBoxes and the four columns get RepeatMode.Repeat. The columns also get dragPriority.
        LevelBase52.empBoxes.repeatMode = RepeatMode.Repeat;



        LevelBase52.column1.repeatMode = RepeatMode.Repeat;
        LevelBase52.column2.repeatMode = RepeatMode.Repeat;
        LevelBase52.column3.repeatMode = RepeatMode.Repeat;
        LevelBase52.column4.repeatMode = RepeatMode.Repeat;

        LevelBase52.column1.dragPriority = true;
        LevelBase52.column2.dragPriority = true;
        LevelBase52.column3.dragPriority = true;
        LevelBase52.column4.dragPriority = true;


        // The columns start on four different hotspots (1, 0, 3, 2), so they begin out of line.
        // The temple door opens only once all four current values agree within 0.01.
        LevelBase.currentToHotspot(LevelBase52.column1, hotspots5[1]);
        LevelBase.currentToHotspot(LevelBase52.column2, hotspots5[0]);
        LevelBase.currentToHotspot(LevelBase52.column3, hotspots5[3]);
        LevelBase.currentToHotspot(LevelBase52.column4, hotspots5[2]);



        LevelBase.stampNow(LevelBase52.empBoxes, 0.2f, 0, false);




        // Ring count reset. The Up handler allows at most three rings after this.
        bellClickCount = 0;

        finishedPillarsPuzzle1 = false;
        finishedPillarsPuzzle2 = false;

        openedLaserDoors = false;


        // Each zoom disabled here is enabled later in processEvent.
        // startLeftInside/startRightInside open with their gates, startMid with gateFront,
        // templeSideIn with the triangle, t1InsideGo with the columns, t1PuzzleLeft with
        // doorT1left, insideLadders with the shakers, and secret after four secret door steps.
        // walkway1 opens with dropPuzzle3, tower with dropPuzzle4, towerIn with towerOutDoors, and
        // goInTop with dropPuzzle5. goRotators1 opens with dropPuzzle5 or doorTempleLeft,
        // goRotators2 with boxPuzzle1, bellIn with the bell key, goTempleYard with the laser
        // lever, and portal after three bell rings.
        LevelBase52.startLeftInsideZoom.usable = false;
        LevelBase52.startRightInsideZoom.usable = false;
        LevelBase52.startMidZoom.usable = false;

        LevelBase52.templeSideInZoom.usable = false;


        LevelBase52.t1InsideGoZoom.usable = false;
        LevelBase52.t1PuzzleLeftZoom.usable = false;


        LevelBase52.insideLaddersZoom.usable = false;
        LevelBase52.secretZoom.usable = false;


        LevelBase52.walkway1Zoom.usable = false;

        LevelBase52.towerZoom.usable = false;
        LevelBase52.towerInZoom.usable = false;


        LevelBase52.goInTopZoom.usable = false;
        LevelBase52.goRotators1Zoom.usable = false;
        LevelBase52.goRotators2Zoom.usable = false;
        LevelBase52.bellInZoom.usable = false;
        LevelBase52.goTempleYardZoom.usable = false;
        LevelBase52.portalZoom.usable = false;


        // laserBeamLeft appears when the columns are solved. laserDoorBig appears when the three
        // rings line up, and while it is hidden Update mutes laserDoorHolder's loop.
        LevelBase52.laserBeamLeft.visible = false;
        LevelBase52.laserDoorBig.visible = false;

        LevelBase52.item_portalKeyPlaced.visible = false;


        // The level opens at camStart with no via camera.
        CameraControls.pushCamera(LevelBase52.camStart, (Element)null, 1);



        // The lines below assign sounds. Most take only a clip, some add one number, and
        // gateFront, largeGateMid, doorTempleInRight and doorEnd pass false and three more
        // numbers.
        LevelBase52.note2Button.soundActivate = new Sound(AudioLib.rockDragShort);
        LevelBase52.note2Hider.soundSlide = new Sound(AudioLib.rockSlide_04_F3);



        LevelBase52.laserBeamLeft.soundActivate = new Sound(AudioLib.laserTurnOn, 0.2f);
        LevelBase52.laserBeamLeft.soundLoop = new Sound(AudioLib.laserLoop, 0.2f);
        LevelBase52.laserDoorBig.soundActivate = new Sound(AudioLib.laserTurnOn, 0.2f);
        LevelBase52.laserDoorBig.soundLoop = new Sound(AudioLib.laserLoop, 0.2f);


        LevelBase52.gateStartLeft.soundSlide = new Sound(AudioLib.rockSlide_05_F3);
        LevelBase52.gateStartRight.soundSlide = new Sound(AudioLib.rockSlide_05_F3);
        LevelBase52.gateFront.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 500f, 1f);

        LevelBase52.laserDoorHolder.soundLoop = new Sound(AudioLib.laserLoop, 0.2f);
        // Each element in these lists gets its own new Sound object rather than a shared one.
        foreach (Element e in LevelBase52.startLefttRotatorList) {
            e.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
        }
        foreach (Element e in LevelBase52.leftPuzzleRotList) {
            e.soundSlide = new Sound(AudioLib.rockSlide_07_F3);
        }
        foreach (Element e in LevelBase52.startRightRotatorList) {
            e.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
        }
        foreach (Element e in LevelBase52.rightPuzzleRotList) {
            e.soundSlide = new Sound(AudioLib.rockSlide_07_F3);
        }


        // column4 alone carries the loop sound used while the columns turn.
        LevelBase52.column4.soundLoop = new Sound(AudioLib.rockSlide_02_F3, 0.5f);


        LevelBase52.doorTempleFront.soundActivate = new Sound(AudioLib.doorLarge_01_F3);
        LevelBase52.doorT1left.soundSlide = new Sound(AudioLib.rockSlide_05_F3);
        LevelBase52.doorT1Right.soundActivate = new Sound(AudioLib.doorLarge_01_F3);
        LevelBase52.handle2door1.soundSlide = new Sound(AudioLib.rockSlide_04_F3);


        LevelBase52.p1Reset.soundActivate = new Sound(AudioLib.rockDragShort);
        LevelBase52.reset1Hider.soundSlide = new Sound(AudioLib.rockSlide_05_F3, 0.5f);

        LevelBase52.p2reset.soundActivate = new Sound(AudioLib.rockDragShort);
        LevelBase52.reset2Hider.soundSlide = new Sound(AudioLib.rockSlide_05_F3, 0.5f);
        LevelBase52.triPlaced.soundActivate = new Sound(AudioLib.useSmall_01_F3);

        LevelBase52.doorTempleSide1.soundActivate = new Sound(AudioLib.doorLarge_01_F3);
        LevelBase52.doorTempleSideInterior.soundActivate = new Sound(AudioLib.doorLarge_01_F3);

        LevelBase52.p3reset.soundActivate = new Sound(AudioLib.rockDragShort);
        LevelBase52.reset3Hider.soundSlide = new Sound(AudioLib.rockSlide_05_F3, 0.5f);

        LevelBase52.p4reset.soundActivate = new Sound(AudioLib.rockDragShort);
        LevelBase52.reset4Hider.soundSlide = new Sound(AudioLib.rockSlide_05_F3, 0.5f);
        LevelBase52.doorOutside.soundActivate = new Sound(AudioLib.doorLarge_01_F3);
        LevelBase52.towerOutDoors.soundSlide = new Sound(AudioLib.rockSlide_05_F3);

        LevelBase52.leverLaserLeft.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
        LevelBase52.largeGateMid.soundActivate = new Sound(AudioLib.doorLarge_01_F3, false, 50f, 500f, 1f);
        LevelBase52.doorOutTemple.soundActivate = new Sound(AudioLib.doorLarge_01_F3);

        LevelBase52.p5eset.soundActivate = new Sound(AudioLib.rockDragShort);
        LevelBase52.reset5Hider.soundSlide = new Sound(AudioLib.rockSlide_05_F3, 0.5f);
        LevelBase52.doorTempleLeft.soundSlide = new Sound(AudioLib.rockSlide_02_F3);
        LevelBase52.doorTempleInRight.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 500f, 1f);
        LevelBase52.handle3door1.soundSlide = new Sound(AudioLib.rockSlide_04_F3);


        LevelBase52.empR1.soundSlide = new Sound(AudioLib.rockSlide_03_F3);
        LevelBase52.empR2.soundSlide = new Sound(AudioLib.rockSlide_03_F3);
        LevelBase52.empR3.soundSlide = new Sound(AudioLib.rockSlide_03_F3);
        foreach (Element e in LevelBase52.riserP1_List) {
            e.soundSlide = new Sound(AudioLib.rockSlide_05_F3);
        }
        foreach (Element e in LevelBase52.riserP2_List) {
            e.soundSlide = new Sound(AudioLib.rockSlide_05_F3);
        }


        foreach (Element e in LevelBase52.empShaker1_List) {
            e.soundSlide = new Sound(AudioLib.rockSlide_03_F3);
        }
        foreach (Element e in LevelBase52.shaker1_List) {
            e.soundSlide = new Sound(AudioLib.smallMechanism_01);
        }
        LevelBase52.frontDoorRight.soundActivate = new Sound(AudioLib.doorLarge_01_F3);

        LevelBase52.doorSecret1.soundSlide = new Sound(AudioLib.rockSlide_05_F3);
        LevelBase52.portalKeyLever.soundSlide = new Sound(AudioLib.rockSlide_04_F3);


        LevelBase52.doorBell.soundActivate = new Sound(AudioLib.doorLarge_01_F3);
        LevelBase52.keyBellDoorPlaced.soundActivate = new Sound(AudioLib.useSmall_01_F3);
        LevelBase52.bell.soundActivate = new Sound(AudioLib.bigBell2);


        LevelBase52.doorEnd.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50f, 1000f, 1f);



        // The next six lines read soundLoop and soundActivate on these three elements, and nothing
        // earlier in init assigns them, so they depend on this call having set them.
        LevelBase.registerPortalSounds(LevelBase52.portalGate, LevelBase52.item_portalKeyPlaced, LevelBase52.zadnji);
        LevelBase52.portalGate.soundLoop.minDistance = 100f;
        LevelBase52.portalGate.soundLoop.maxDistance = 200f;
        LevelBase52.item_portalKeyPlaced.soundActivate.minDistance = 100f;
        LevelBase52.item_portalKeyPlaced.soundActivate.maxDistance = 200f;
        LevelBase52.zadnji.soundActivate.minDistance = 100f;
        LevelBase52.zadnji.soundActivate.maxDistance = 200f;

        // Footstep loops for each camera pair, keyed by from-camera and to-camera. The first entry
        // has no from-camera and covers arrival at camStart. The pairs are grouped by area:
        // approach and gates, central court and temple 1, ladders and secret door, side temple and
        // tower, upper temple, then bell and portal.
        LevelBase.initMovementSounds(new CameraPairSound[] {
            new CameraPairSound(null, LevelBase52.camStart, new Sound(AudioLib.snowWalkDeep, true)),
            new CameraPairSound(LevelBase52.camStart, LevelBase52.camBridge, new Sound(AudioLib.snowRunDeep, true)),
            new CameraPairSound(LevelBase52.camBridge, LevelBase52.camBridge2, new Sound(AudioLib.rockRun, true)),
            new CameraPairSound(LevelBase52.camBridge2, LevelBase52.camGates, new Sound(AudioLib.snowRockRun, true)),
            new CameraPairSound(LevelBase52.camGates, LevelBase52.camFrontal, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camFrontal, LevelBase52.camFrontLeft, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camFrontLeft, LevelBase52.camPuzzleStartLeft, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camFrontal, LevelBase52.camFrontRight, new Sound(AudioLib.rockRun, true)),
            new CameraPairSound(LevelBase52.camFrontRight, LevelBase52.camPuzzleStartRight, new Sound(AudioLib.rockWalk, true)),

            new CameraPairSound(LevelBase52.camFrontal, LevelBase52.camCentral, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camCentral, LevelBase52.camColumn, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camCentral, LevelBase52.camTemple1Door, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camTemple1Door, LevelBase52.camTemple1Inside, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camTemple1Inside, LevelBase52.camt1InsideLeftVia, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camt1InsideLeftVia, LevelBase52.camt1InsideLeft, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camTemple1Inside, LevelBase52.camt1InsideRight, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camTemple1Inside, LevelBase52.camHandle2, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camCentral, LevelBase52.camRightDoor, new Sound(AudioLib.rockRun, true)),

            new CameraPairSound(LevelBase52.camLaddersUp2, LevelBase52.camDoorSecret, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camDoorSecret, LevelBase52.camPortalKey, new Sound(AudioLib.rockWalk, true)),

            new CameraPairSound(LevelBase52.camCentral, LevelBase52.camTempleSideFront, new Sound(AudioLib.rockRun, true)),
            new CameraPairSound(LevelBase52.camTempleSideFront, LevelBase52.camTempleInsideSmall, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camTempleInsideSmall, LevelBase52.camWindowsInside, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camTempleInsideSmall, LevelBase52.camPuzzle3, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camTempleInsideSmall, LevelBase52.camOutVia1, new Sound(AudioLib.rockRun, true)),
            new CameraPairSound(LevelBase52.camOutVia1, LevelBase52.camOutVia3, new Sound(AudioLib.rockRun, true)),
            new CameraPairSound(LevelBase52.camOutVia3, LevelBase52.camPuzzle4, new Sound(AudioLib.rockRun, true)),
            new CameraPairSound(LevelBase52.camPuzzle4, LevelBase52.camTowerOut, new Sound(AudioLib.rockRun, true)),
            new CameraPairSound(LevelBase52.camTowerOut, LevelBase52.camTowerInterior, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camTowerInterior, LevelBase52.camLaserTower, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camTowerInterior, LevelBase52.camGrabbers, new Sound(AudioLib.rockWalk, true)),




            new CameraPairSound(LevelBase52.camCentral, LevelBase52.camUp1, new Sound(AudioLib.rockRun, true)),
            new CameraPairSound(LevelBase52.camUp1, LevelBase52.camTempleInside, new Sound(AudioLib.rockRun, true)),
            new CameraPairSound(LevelBase52.camTempleInside, LevelBase52.camTopIn, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camTopIn, LevelBase52.camInsideTop, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camInsideTop, LevelBase52.camRisers1, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camTopIn, LevelBase52.camRisers2, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camTopIn, LevelBase52.camTopKey, new Sound(AudioLib.rockWalk, true)),

            new CameraPairSound(LevelBase52.camUp1, LevelBase52.camUp2, new Sound(AudioLib.rockRun, true)),


            new CameraPairSound(LevelBase52.camUp2, LevelBase52.camBellDoor, new Sound(AudioLib.rockRun, true)),
            new CameraPairSound(LevelBase52.camBellDoor, LevelBase52.camBell, new Sound(AudioLib.rockRun, true)),

            new CameraPairSound(LevelBase52.camUp2, LevelBase52.camBigDoor, new Sound(AudioLib.rockRun, true)),
            new CameraPairSound(LevelBase52.camBigDoor, LevelBase52.camPortal, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camPortal, LevelBase52.camPortalThrough, new Sound(AudioLib.rockWalk, true)),

            new CameraPairSound(LevelBase52.camBigDoor, LevelBase52.camPrePortal, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camPrePortal, LevelBase52.camBell, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camPrePortal, LevelBase52.camPortal, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camPortal, LevelBase52.camPortalThrough, new Sound(AudioLib.rockWalk, true)),
            new CameraPairSound(LevelBase52.camRightDoor, LevelBase52.camLaddersUp2, new Sound(AudioLib.rockRun, true))
        });
    }



    /// <summary>
    /// Single entry point for interaction events. The puzzle objects run first, so a solve they
    /// detect during an Update call is acted on by the Update block further down in the same call.
    /// Down and DragEnd apply CameraControls' pointer difference to the focused element, Up handles
    /// clicks, and Update runs the per-frame unlock checks.
    /// </summary>
    public static void processEvent(InteractionEventType type) {

        pillarsPuzzle1.process(type);
        pillarsPuzzle2.process(type);

        dropPuzzle1.process(type);
        dropPuzzle2.process(type);
        dropPuzzle3.process(type);
        dropPuzzle4.process(type);
        dropPuzzle5.process(type);

        boxPuzzle1.process(type);
        boxPuzzle2.process(type);



        // Both event types apply the drag, but only DragEnd passes vibrate as true to stateOffset.
        if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd) {
            bool vibrate = type == InteractionEventType.DragEnd;


            // The two shaker handles move their empties in opposite directions for the same drag.
            // A difference.y of 0.2 moves empShaker1_1 by +0.1 and empShaker1_2 by -0.1. Update
            // locks each one once its committed value passes 0.7.
            if (LevelBase52.shaker1_1.focused) {
                LevelBase.stateOffset(LevelBase52.empShaker1_1, CameraControls.difference.y * 0.5f, vibrate);
            }
            if (LevelBase52.shaker1_2.focused) {
                LevelBase.stateOffset(LevelBase52.empShaker1_2, -CameraControls.difference.y * 0.5f, vibrate);
            }



            // Dragging raises the gate by half the vertical difference. Past 0.7 it is stamped on
            // to 1, released and made unusable so it can't be dragged back, and the inner zoom
            // unlocks. gateStartRight, doorTempleLeft, towerOutDoors and doorT1left follow the
            // same pattern.
            if (LevelBase52.gateStartLeft.focused) {
                LevelBase.stateOffset(LevelBase52.gateStartLeft, CameraControls.difference.y * 0.5f, vibrate);
                if (LevelBase52.gateStartLeft.current > 0.7f) {
                    LevelBase.stampNow(LevelBase52.gateStartLeft, 1f, 0f, false);
                    LevelBase52.gateStartLeft.focused = false;
                    LevelBase52.gateStartLeft.usable = false;
                    LevelBase52.startLeftInsideZoom.usable = true;
                }
            }
            if (LevelBase52.gateStartRight.focused) {
                LevelBase.stateOffset(LevelBase52.gateStartRight, CameraControls.difference.y * 0.5f, vibrate);
                if (LevelBase52.gateStartRight.current > 0.7f) {
                    LevelBase.stampNow(LevelBase52.gateStartRight, 1f, 0f, false);
                    LevelBase52.gateStartRight.focused = false;
                    LevelBase52.gateStartRight.usable = false;
                    LevelBase52.startRightInsideZoom.usable = true;
                }
            }


            // Before columnSolved is set, a focused column is stamped to 0.2 on every Down and
            // DragEnd, and on DragEnd the stamp is removed again. Once the columns are solved
            // these branches stop.
            if (!columnSolved && LevelBase52.column1.focused) {
                LevelBase.stampNow(LevelBase52.column1, 0.2f, 0, false);
                if (type == InteractionEventType.DragEnd) {
                    LevelBase.unstamp(LevelBase52.column1);
                }
            }
            if (!columnSolved && LevelBase52.column2.focused) {
                LevelBase.stampNow(LevelBase52.column2, 0.2f, 0, false);
                if (type == InteractionEventType.DragEnd) {
                    LevelBase.unstamp(LevelBase52.column2);
                }
            }
            if (!columnSolved && LevelBase52.column3.focused) {
                LevelBase.stampNow(LevelBase52.column3, 0.2f, 0, false);
                if (type == InteractionEventType.DragEnd) {
                    LevelBase.unstamp(LevelBase52.column3);
                }
            }
            if (!columnSolved && LevelBase52.column4.focused) {
                LevelBase.stampNow(LevelBase52.column4, 0.2f, 0, false);
                if (type == InteractionEventType.DragEnd) {
                    LevelBase.unstamp(LevelBase52.column4);
                }
            }



            // A horizontal drag on each grip turns its ring empty by minus half the x difference.
            // Update checks all three against 0.5 with tolerance 0.1 to light the big laser.
            if (LevelBase52.rG1.focused) {
                LevelBase.stateOffset(LevelBase52.empR1, -CameraControls.difference.x * 0.5f, vibrate);
            }
            if (LevelBase52.rG2.focused) {
                LevelBase.stateOffset(LevelBase52.empR2, -CameraControls.difference.x * 0.5f, vibrate);
            }
            if (LevelBase52.rG3.focused) {
                LevelBase.stateOffset(LevelBase52.empR3, -CameraControls.difference.x * 0.5f, vibrate);
            }


            // Uses a factor of 0.4, not 0.5. Passing 0.7 unlocks goRotators1Zoom and
            // hint1TopGoZoom.
            if (LevelBase52.doorTempleLeft.focused) {
                LevelBase.stateOffset(LevelBase52.doorTempleLeft, CameraControls.difference.y * 0.4f, vibrate);
                if (LevelBase52.doorTempleLeft.current > 0.7f) {
                    LevelBase.stampNow(LevelBase52.doorTempleLeft, 1f, 0, false);
                    LevelBase52.doorTempleLeft.focused = false;
                    LevelBase52.doorTempleLeft.usable = false;
                    LevelBase52.goRotators1Zoom.usable = true;
                    LevelBase52.hint1TopGoZoom.usable = true;
                }
            }



            if (LevelBase52.towerOutDoors.focused) {
                LevelBase.stateOffset(LevelBase52.towerOutDoors, CameraControls.difference.y * 0.5f, vibrate);
                if (LevelBase52.towerOutDoors.current > 0.7f) {
                    LevelBase.stampNow(LevelBase52.towerOutDoors, 1f, 0, false);
                    LevelBase52.towerOutDoors.focused = false;
                    LevelBase52.towerOutDoors.usable = false;
                    LevelBase52.towerInZoom.usable = true;
                }
            }

            // The lever and laserDoorHolder move by the same offset. Update reads the lever's
            // current value to open or close largeGateMid. The lever only becomes usable after the
            // laser lights.
            if (LevelBase52.leverLaserLeft.focused) {
                LevelBase.stateOffset(LevelBase52.leverLaserLeft, -CameraControls.difference.x * 0.5f, vibrate);
                LevelBase.stateOffset(LevelBase52.laserDoorHolder, -CameraControls.difference.x * 0.5f, vibrate);
            }


            if (LevelBase52.doorT1left.focused) {
                LevelBase.stateOffset(LevelBase52.doorT1left, CameraControls.difference.y * 0.5f, vibrate);
                if (LevelBase52.doorT1left.current > 0.7f) {
                    LevelBase.stampNow(LevelBase52.doorT1left, 1f, 0, false);
                    LevelBase52.doorT1left.focused = false;
                    LevelBase52.doorT1left.usable = false;
                    LevelBase52.t1PuzzleLeftZoom.usable = true;
                }
            }


            // Only upward frame motion moves the door. All four panels follow while doorSecret1 is
            // below 0.5 and this frame's y difference is over 0.01, and the full difference is
            // applied rather than half. From 0.5 upward, Update stamps them open.
            if (LevelBase52.doorSecret1.focused) {
                if (LevelBase52.doorSecret1.current < 0.5f && CameraControls.differenceFrame.y > 0.01f) {
                    LevelBase.stateOffset(LevelBase52.doorSecret1, CameraControls.difference.y, vibrate);
                    LevelBase.stateOffset(LevelBase52.doorSecret2, CameraControls.difference.y, vibrate);
                    LevelBase.stateOffset(LevelBase52.doorSecret3, CameraControls.difference.y, vibrate);
                    LevelBase.stateOffset(LevelBase52.doorSecret4, CameraControls.difference.y, vibrate);
                }
            }


            // The lever and portalRiser move together against the vertical drag. Past 0.7 both are
            // stamped to 1, the lever is locked, and item_portalKey becomes clickable.
            if (LevelBase52.portalKeyLever.focused) {
                LevelBase.stateOffset(LevelBase52.portalKeyLever, -CameraControls.difference.y * 0.5f, vibrate);
                LevelBase.stateOffset(LevelBase52.portalRiser, -CameraControls.difference.y * 0.5f, vibrate);

                if (LevelBase52.portalKeyLever.current > 0.7f) {
                    LevelBase.stampNow(LevelBase52.portalKeyLever, 1f, 0, false);
                    LevelBase.stampNow(LevelBase52.portalRiser, 1f, 0, false);
                    LevelBase52.portalKeyLever.focused = false;
                    LevelBase52.portalKeyLever.usable = false;

                    LevelBase52.item_portalKey.usable = true;
                }
            }
        }



        // Clicks. Each focused zoom pushes its camera, through one or two via cameras where given,
        // with the duration in the last argument. The zooms disabled in init are enabled elsewhere
        // in this method as the puzzles are solved.
        if (type == InteractionEventType.Up) {


            if (LevelBase52.startClick1Zoom.focused) {
                CameraControls.pushCamera(LevelBase52.camBridge, new Element[1] { LevelBase52.camStartVia1 }, 4);
            }
            if (LevelBase52.startClick2Zoom.focused) {
                CameraControls.pushCamera(LevelBase52.camBridge2, new Element[1] { LevelBase52.camBridge1 }, 4);
            }
            if (LevelBase52.startClick3Zoom.focused) {
                CameraControls.pushCamera(LevelBase52.camGates, new Element[1] { LevelBase52.camBridge3 }, 2);
            }
            if (LevelBase52.startUpZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camFrontal, (Element)null, 2);
            }
            if (LevelBase52.startLeftZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camFrontLeft, (Element)null, 2);
            }
            if (LevelBase52.startRightZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camFrontRight, (Element)null, 2);
            }
            if (LevelBase52.startLeftInsideZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camPuzzleStartLeft, (Element)null, 2);
            }
            if (LevelBase52.startRightInsideZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camPuzzleStartRight, (Element)null, 2);
            }
            if (LevelBase52.startMidZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camCentral, LevelBase52.camStartMidVia, 2);
            }
            if (LevelBase52.templeSideZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camTempleSideFront, new Element[2] { LevelBase52.camTempleSideVia1, LevelBase52.camTempleSideVia2 }, 2);
            }

            if (LevelBase52.courtRightZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camRightDoor, new Element[2] { LevelBase52.camRightVia0, LevelBase52.camRightVia }, 2.3f);
            }
            if (LevelBase52.upStairsStartZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camUp1, (Element)null, 3);
            }
            if (LevelBase52.templeFrontZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camTemple1Door, (Element)null, 2);
            }
            if (LevelBase52.columnCenterZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camColumn, (Element)null, 2);
            }
            if (LevelBase52.upStairs2Zoom.focused) {
                CameraControls.pushCamera(LevelBase52.camUp2, new Element[2] { LevelBase52.camUpVia1, LevelBase52.camUpVia2 }, 2);
            }
            if (LevelBase52.goBellZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camBellDoor, new Element[2] { LevelBase52.camBellVia1, LevelBase52.camBellVia2 }, 1.5f);
            }
            if (LevelBase52.bellInZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camBell, new Element[2] { LevelBase52.camLaddersVia1, LevelBase52.camLaddersVia2 }, 1.5f);
            }
            if (LevelBase52.goTopDoorZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camBigDoor, (Element)null, 1.5f);
            }
            if (LevelBase52.portalZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camPortal, (Element)null, 1.5f);
            }
            if (LevelBase52.goInTopZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camTopIn, (Element)null, 2);
            }
            if (LevelBase52.goRotators1Zoom.focused) {
                CameraControls.pushCamera(LevelBase52.camInsideTop, (Element)null, 2);
            }
            if (LevelBase52.goRotatorsZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camRisers1, (Element)null, 2);
            }
            if (LevelBase52.hint1TopGoZoom.focused) {
                CameraControls.pushCamera(LevelBase52.canHintBack, (Element)null, 2);
            }
            if (LevelBase52.goRotators2Zoom.focused) {
                CameraControls.pushCamera(LevelBase52.camRisers2, LevelBase52.camViaInsideTop, 2);
            }
            if (LevelBase52.hint2TopGoZoom.focused) {
                CameraControls.pushCamera(LevelBase52.canHintBack2, (Element)null, 2);
            }
            if (LevelBase52.keyMidTopZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camTopKey, (Element)null, 2);
            }
            // Besides focus, this zoom needs doorEnd's current value above 0.9.
            if (LevelBase52.portal2Zoom.focused && LevelBase52.doorEnd.current > 0.9f) {
                CameraControls.pushCamera(LevelBase52.camPrePortal, (Element)null, 2);
            }
            if (LevelBase52.templeSideInZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camTempleInsideSmall, (Element)null, 2);
            }
            if (LevelBase52.templeSideWindowsZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camWindowsInside, (Element)null, 2);
            }

            if (LevelBase52.puzzle3Zoom.focused) {
                CameraControls.pushCamera(LevelBase52.camPuzzle3, (Element)null, 2);
            }
            if (LevelBase52.walkway1Zoom.focused) {
                CameraControls.pushCamera(LevelBase52.camOutVia1, LevelBase52.camOutVia0, 2);
            }
            if (LevelBase52.walkway0Zoom.focused) {
                CameraControls.pushCamera(LevelBase52.camOutVia3, LevelBase52.camOutVia2, 2);
            }
            if (LevelBase52.walkway2Zoom.focused) {
                CameraControls.pushCamera(LevelBase52.camPuzzle4, LevelBase52.camOutVia4, 2);
            }
            if (LevelBase52.towerZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camTowerOut, LevelBase52.camTowerVia, 2);
            }
            if (LevelBase52.towerInZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camTowerInterior, LevelBase52.camTowerOutVia, 2);
            }
            if (LevelBase52.towerRotoZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camGrabbers, (Element)null, 2);
            }
            if (LevelBase52.towerInLaserZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camLaserTower, (Element)null, 2);
            }



            if (LevelBase52.goTempleYardZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camTempleInside, LevelBase52.camTempleInsideVia, 2);

            }
            if (LevelBase52.t1InsideGoZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camTemple1Inside, (Element)null, 2);
            }
            if (LevelBase52.t1HandleZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camHandle2, (Element)null, 2);
            }

            if (LevelBase52.t1InsideLeftZoom.focused) {

                CameraControls.pushCamera(LevelBase52.camt1InsideLeftVia, (Element)null, 2);
            }
            if (LevelBase52.t1PuzzleLeftZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camt1InsideLeft, (Element)null, 2);
            }
            if (LevelBase52.t1InsideRightZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camt1InsideRight, LevelBase52.camt1InsideRightVia, 2);
            }


            if (LevelBase52.insideLaddersZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camLaddersUp2, LevelBase52.camLaddersUp1, 2);
            }
            if (LevelBase52.topBridgeZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camDoorSecret, (Element)null, 2);
            }
            if (LevelBase52.secretZoom.focused) {
                CameraControls.pushCamera(LevelBase52.camPortalKey, (Element)null, 1f);
            }


            // Picking up an item solves its quest at once. So the two AndGet quests finish on
            // pickup, not at the moment their puzzle is solved.
            if (LevelBase52.item_tri.focused) {
                CameraControls.takeItem(Items.Triangle, true, true);
                LevelBase.solveQuest("SolveDropPuzzle2AndGetTriangle");

            }
            if (LevelBase52.item_keyBell.focused) {
                CameraControls.takeItem(Items.BellKey, true, true);
                LevelBase.solveQuest("SolveBoxPuzzle2AndGetBellKey");
            }
            if (LevelBase52.item_portalKey.focused) {
                CameraControls.takeItem(Items.PortalKey, true, true);
                LevelBase.solveQuest("GetPortalKey");
            }



            // Using the triangle on triPlace consumes it and stamps doorTempleSide1 to 0.8. It
            // also shows the side-front action camera, unlocks templeSideInZoom and shows
            // triPlaced in the slot.
            if (LevelBase.usingItem((int)Items.Triangle) && LevelBase52.triPlace.focused) {
                CameraControls.removeUsedItem();
                LevelBase.stampNow(LevelBase52.doorTempleSide1, 0.8f, 0, false);
                CameraControls.showActionCamera(LevelBase52.camTempleSideFront, 0.6f, 0f, 0.5f);
                LevelBase52.templeSideInZoom.usable = true;
                LevelBase52.triPlaced.visible = true;
            }

            // The bell key opens doorBell fully, unlocks bellInZoom and shows the placed key.
            if (LevelBase.usingItem((int)Items.BellKey) && LevelBase52.placeKeyBell.focused) {
                CameraControls.removeUsedItem();
                LevelBase.stampNow(LevelBase52.doorBell, 1, 0, false);
                LevelBase52.bellInZoom.usable = true;
                LevelBase52.keyBellDoorPlaced.visible = true;
            }




            // Accepts at most three rings, each only while the bell is not already animating. A
            // ring sets bell and bellBell back to 0, clears their stamps and stamps both to 0.3,
            // so the swing restarts from rest; then the ring is counted.
            if (LevelBase52.bell.focused && bellClickCount < 3 && !LevelBase.isAnimating(LevelBase52.bell)) {
                LevelBase.stateSet(LevelBase52.bell, 0, true);
                LevelBase.stateSet(LevelBase52.bellBell, 0, true);
                LevelBase.unstamp(LevelBase52.bellBell);
                LevelBase.unstamp(LevelBase52.bell);
                LevelBase.stampNow(LevelBase52.bell, 0.3f, 0f, false);
                LevelBase.stampNow(LevelBase52.bellBell, 0.3f, 0f, false);
                bellClickCount++;
            }




            // Placing the portal key turns on the portal effect, shows the placed key and zadnji,
            // and solves the last quest.
            if (LevelBase.usingItem((int)Items.PortalKey) && LevelBase52.portalKeyHit.focused) {
                CameraControls.removeUsedItem();
                portalEffect.SetActive(true);
                LevelBase52.item_portalKeyPlaced.visible = true;
                LevelBase52.zadnji.visible = true;
                LevelBase.solveQuest("UseKey");
            }
            // Clicking the gate finishes the level only after the key is placed, which is read
            // from item_portalKeyPlaced's visibility.
            if (LevelBase52.portalGate.focused) {
                if (LevelBase52.item_portalKeyPlaced.visible) {
                    CameraControls.finishLevel(LevelBase52.camPortalThrough);
                }
            }


        }




        // Per-frame checks. Most one-time unlocks are guarded by wasStamped on the element they
        // stamp, or by a latch field, because every check here runs again on each Update.
        if (type == InteractionEventType.Update) {


            // Counts pillar puzzles that are solved and no longer animating, from 0 to 2.
            int piecesPuzzleSolved = 0;
            if (pillarsPuzzle1.solved && !pillarsPuzzle1.animating) {
                piecesPuzzleSolved++;
                if (!finishedPillarsPuzzle1) {
                    finishedPillarsPuzzle1 = true;
                    LevelBase.solveQuest("SolveFirstDoorLeftPuzzle");
                }
            }
            if (pillarsPuzzle2.solved && !pillarsPuzzle2.animating) {
                piecesPuzzleSolved++;
                if (!finishedPillarsPuzzle2) {
                    finishedPillarsPuzzle2 = true;
                    LevelBase.solveQuest("SolveFirstDoorRightPuzzle");
                }
            }




            // With one pillar puzzle done, gateFront moves towards 0.2; the action camera shows
            // only while the gate is still exactly 0. With both done, the gate is stamped to 1
            // once and startMidZoom unlocks. For example, solving the left side lifts the gate
            // partway, and solving the right side afterwards opens it fully.
            if (piecesPuzzleSolved == 1) {
                if (LevelBase52.gateFront.current == 0f) {
                    CameraControls.showActionCamera(LevelBase52.camFrontal, 0.6f, 0f, 0.5f);
                }
                LevelBase.stateTowards(LevelBase52.gateFront, 0.2f, 0.7f, true, false);
            } else if (piecesPuzzleSolved == 2 && !LevelBase.wasStamped(LevelBase52.gateFront)) {
                CameraControls.showActionCamera(LevelBase52.camFrontal, 0.6f, 0f, 0.5f);
                LevelBase.stampNow(LevelBase52.gateFront, 1f, 0, false);
                LevelBase52.startMidZoom.usable = true;
            }

            // Once both shaker empties are stamped, frontDoorRight opens once and the ladders zoom
            // unlocks.
            if (LevelBase.wasStamped(LevelBase52.empShaker1_2) && LevelBase.wasStamped(LevelBase52.empShaker1_1) && !LevelBase.wasStamped(LevelBase52.frontDoorRight)) {
                LevelBase.stampNow(LevelBase52.frontDoorRight, 1, 0, false);
                LevelBase52.insideLaddersZoom.usable = true;
            }

            // A shaker whose committed value passes 0.7 is stamped to 1 and its handle locked, so
            // it can't be dragged back.
            if (LevelBase52.empShaker1_2.commited > 0.7f) {
                LevelBase.stampNow(LevelBase52.empShaker1_2, 1, 0, false);
                LevelBase52.shaker1_2.usable = false;
            }
            if (LevelBase52.empShaker1_1.commited > 0.7f) {
                LevelBase.stampNow(LevelBase52.empShaker1_1, 1, 0, false);
                LevelBase52.shaker1_1.usable = false;
            }



            // Each drop puzzle opens its door on the first Update after it is solved and its
            // pieces have stopped. The puzzle's solved flag stays true, so the wasStamped check on
            // the door keeps this from running again.
            if (dropPuzzle1.solved && !dropPuzzle1.animating && !LevelBase.wasStamped(LevelBase52.doorT1Right)) {
                CameraControls.showActionCamera(LevelBase52.camInsideLeftAction, 2f, 0, 0.5f);
                LevelBase.stampNow(LevelBase52.doorT1Right, 1f, 0, false);
                LevelBase.solveQuest("SolveDropPuzzle1");
            }

            // This puzzle has no quest of its own here; its quest is solved when the player picks
            // up the triangle it makes usable.
            if (dropPuzzle2.solved && !dropPuzzle2.animating && !LevelBase.wasStamped(LevelBase52.handle2door1)) {
                CameraControls.showActionCamera(LevelBase52.camHandle2, 2f, 0, 0.5f);
                LevelBase.stampNow(LevelBase52.handle2door1, 1f, 0, false);
                LevelBase.stampNow(LevelBase52.handle2door2, 1f, 0, false);
                LevelBase52.item_tri.usable = true;
            }

            if (dropPuzzle3.solved && !dropPuzzle3.animating && !LevelBase.wasStamped(LevelBase52.doorTempleSideInterior)) {
                LevelBase.stampNow(LevelBase52.doorTempleSideInterior, 1f, 0, false);
                CameraControls.showActionCamera(LevelBase52.camPuzzle3Action, 1f, 0, 0.5f);
                LevelBase52.walkway1Zoom.usable = true;
                LevelBase.solveQuest("SolveDropPuzzle3");
            }
            if (dropPuzzle4.solved && !dropPuzzle4.animating && !LevelBase.wasStamped(LevelBase52.doorOutside)) {
                LevelBase.stampNow(LevelBase52.doorOutside, 1f, 0, false);
                LevelBase52.towerZoom.usable = true;
                LevelBase.solveQuest("SolveDropPuzzle4");
            }
            if (dropPuzzle5.solved && !dropPuzzle5.animating && !LevelBase.wasStamped(LevelBase52.doorOutTemple)) {
                LevelBase.stampNow(LevelBase52.doorOutTemple, 1f, 0, false);
                LevelBase52.goInTopZoom.usable = true;
                LevelBase52.goRotators1Zoom.usable = true;
                LevelBase.solveQuest("SolveDropPuzzle5");
            }

            // The two action cameras are requested one after the other: camViaInsideTop, then
            // camActionRot. The right door opens to 0.8, and goRotators2Zoom unlocks.
            if (boxPuzzle1.solved && !boxPuzzle1.animating && !LevelBase.wasStamped(LevelBase52.doorTempleInRight)) {
                CameraControls.showActionCamera(LevelBase52.camViaInsideTop, 2f, 0f, 0.5f);
                LevelBase.stampNow(LevelBase52.doorTempleInRight, 0.8f, 0, false);
                LevelBase52.goRotators2Zoom.usable = true;
                CameraControls.showActionCamera(LevelBase52.camActionRot, 1f, 0f, 0.5f);
                LevelBase.solveQuest("SolveBoxPuzzle1");
            }
            // The handles open to 0.8, and the bell key becomes clickable. Its quest is solved on
            // pickup.
            if (boxPuzzle2.solved && !boxPuzzle2.animating && !LevelBase.wasStamped(LevelBase52.handle3door1)) {
                CameraControls.showActionCamera(LevelBase52.camTopKey, 2f, 0f, 0.5f);
                LevelBase.stampNow(LevelBase52.handle3door1, 0.8f, 0, false);
                LevelBase.stampNow(LevelBase52.handle3door2, 0.8f, 0, false);
                LevelBase52.item_keyBell.usable = true;
            }

            // While the note button is focused, the button and its hider are stamped to 1 and
            // note2 becomes usable.
            if (LevelBase52.note2Button.focused) {
                LevelBase52.note2Button.usable = true;
                LevelBase.stampNow(LevelBase52.note2Button, 1, 0, false);
                LevelBase.stampNow(LevelBase52.note2Hider, 1, 0, false);
                LevelBase52.note2.usable = true;
            }



            // Until doorTempleFront opens, and only while no column is held, each column drifts
            // towards its chosen hotspot by half of deltaTime per frame. When column1 matches
            // column2, column2 matches column3 and column3 matches column4, each within 0.01, the
            // door opens and the laser beam appears. columnSolved then stops the drag stamping and
            // the quest is solved. The wasStamped guard stops both the drift and this check
            // afterwards.
            if (!LevelBase.wasStamped(LevelBase52.doorTempleFront)) {
                if (!LevelBase52.column1.focused && !LevelBase52.column2.focused && !LevelBase52.column3.focused && !LevelBase52.column4.focused) {

                    if (!LevelBase52.column1.focused) { LevelBase.moveTowardsHotspot(LevelBase52.column1, LevelBase.pickHotspot(LevelBase52.column1, hotspots5), LevelTime.deltaTime * 0.5f); }
                    if (!LevelBase52.column2.focused) { LevelBase.moveTowardsHotspot(LevelBase52.column2, LevelBase.pickHotspot(LevelBase52.column2, hotspots5), LevelTime.deltaTime * 0.5f); }
                    if (!LevelBase52.column3.focused) { LevelBase.moveTowardsHotspot(LevelBase52.column3, LevelBase.pickHotspot(LevelBase52.column3, hotspots5), LevelTime.deltaTime * 0.5f); }
                    if (!LevelBase52.column4.focused) { LevelBase.moveTowardsHotspot(LevelBase52.column4, LevelBase.pickHotspot(LevelBase52.column4, hotspots5), LevelTime.deltaTime * 0.5f); }


                    if (LevelBase.closeEnough(LevelBase52.column1.current, LevelBase52.column2.current, 0.01f) &&
                        LevelBase.closeEnough(LevelBase52.column2.current, LevelBase52.column3.current, 0.01f) &&
                        LevelBase.closeEnough(LevelBase52.column3.current, LevelBase52.column4.current, 0.01f)) {

                        CameraControls.showActionCamera(LevelBase52.camTemple1Door, 2f, 0, 0.5f);

                        LevelBase.stampNow(LevelBase52.doorTempleFront, 1, 0, false);
                        LevelBase52.t1InsideGoZoom.usable = true;

                        LevelBase52.laserBeamLeft.visible = true;
                        columnSolved = true;



                        LevelBase.solveQuest("SolveRotatingPillar");
                    }
                }
            }



            // Keeps the holder's laser loop silent until the big laser is lit.
            if (!LevelBase52.laserDoorBig.visible) {
                LevelBase52.laserDoorHolder.soundLoop.source.mute = true;
            }
            // The laser lights only when no ring is held, each ring empty is within 0.1 of 0.5,
            // and the laser is not already on. The rings are then set exactly to 0.5 and their
            // grips locked so the alignment can't be undone. The lever becomes usable and the loop
            // is unmuted.
            if (!LevelBase52.rG1.focused && !LevelBase52.rG2.focused && !LevelBase52.rG3.focused &&
                LevelBase.closeEnough(LevelBase52.empR1.current, 0.5f, 0.1f) &&
                LevelBase.closeEnough(LevelBase52.empR2.current, 0.5f, 0.1f) &&
                LevelBase.closeEnough(LevelBase52.empR3.current, 0.5f, 0.1f) &&
                !LevelBase52.laserDoorBig.visible
            ) {
                CameraControls.showActionCamera(LevelBase52.camLaserTower, 2f, 0f, 0.5f);
                LevelBase.stateSet(LevelBase52.empR1, 0.5f, true);
                LevelBase.stateSet(LevelBase52.empR2, 0.5f, true);
                LevelBase.stateSet(LevelBase52.empR3, 0.5f, true);
                LevelBase52.rG1.usable = false;
                LevelBase52.rG2.usable = false;
                LevelBase52.rG3.usable = false;
                LevelBase52.laserDoorBig.visible = true;
                LevelBase52.leverLaserLeft.usable = true;
                LevelBase52.laserDoorHolder.soundLoop.source.mute = false;
            }
            // Above 0.97, with the laser on, largeGateMid is stamped to 1 and the yard zoom
            // unlocks. Below 0.9, an opened gate is stamped with -1 and the zoom locks again.
            // Between 0.9 and 0.97 neither branch runs, so the gate keeps its state.
            // openedLaserDoors stops the quest being solved twice when the gate is reopened.
            if (LevelBase52.leverLaserLeft.current > 0.97f) {
                if (LevelBase52.laserDoorBig.visible) {
                    LevelBase.stampNow(LevelBase52.largeGateMid, 1, 0, false);
                    LevelBase52.goTempleYardZoom.usable = true;
                    if (!openedLaserDoors) {
                        openedLaserDoors = true;
                        LevelBase.solveQuest("OpenLaserDoor");
                    }
                }
            }
            if (LevelBase52.leverLaserLeft.current < 0.9f) {
                if (LevelBase.wasStamped(LevelBase52.largeGateMid)) {
                    LevelBase.stampNow(LevelBase52.largeGateMid, -1, 0, false);
                    LevelBase52.goTempleYardZoom.usable = false;
                }
            }



            // Once the last ring has finished animating, doorEnd moves towards 0.1 after one ring
            // and towards 0.2 after two. After three rings it is stamped to 0.7 once, portalZoom
            // unlocks and the quest is solved.
            if (!LevelBase.isAnimating(LevelBase52.bell) &&  bellClickCount == 1) {
                LevelBase.stateTowards(LevelBase52.doorEnd, 0.1f, 0.5f, true, false);
            }
            if (!LevelBase.isAnimating(LevelBase52.bell) && bellClickCount == 2) {
                LevelBase.stateTowards(LevelBase52.doorEnd, 0.2f, 0.5f, true, false);
            }
            if (!LevelBase.isAnimating(LevelBase52.bell) && bellClickCount == 3 && !LevelBase.wasStamped(LevelBase52.doorEnd)) {
                LevelBase.stampNow(LevelBase52.doorEnd, 0.7f, 0, false);
                LevelBase52.portalZoom.usable = true;
                LevelBase.solveQuest("OpenPortalDoor");
            }


            // When doorSecret1 reaches 0.5, all four panels are stamped to 1 and the drag is
            // released. This repeats each frame until the reset below brings the door back under
            // 0.5.
            if (LevelBase52.doorSecret1.current >= 0.5f) {
                LevelBase.stampNow(LevelBase52.doorSecret1, 1, 0, false);
                LevelBase.stampNow(LevelBase52.doorSecret2, 1, 0, false);
                LevelBase.stampNow(LevelBase52.doorSecret3, 1, 0, false);
                LevelBase.stampNow(LevelBase52.doorSecret4, 1, 0, false);

                LevelBase52.doorSecret1.focused = false;
                // Each time doorSecret1's committed value reaches 1, one step is counted. Count 1
                // hides doorSecret4, 2 hides doorSecret3 and 3 hides doorSecret2; below 4 the
                // panels are unstamped and set back to 0 so the drag can be repeated. At 4,
                // doorSecret1 is hidden and locked and secretZoom unlocks.
                if (LevelBase52.doorSecret1.commited == 1) {
                    solvedSecretCount++;
                    if(solvedSecretCount == 1) {
                        LevelBase52.doorSecret4.visible = false;
                    }
                    if (solvedSecretCount == 2) {
                        LevelBase52.doorSecret3.visible = false;
                    }
                    if (solvedSecretCount == 3) {
                        LevelBase52.doorSecret2.visible = false;
                    }
                    if (solvedSecretCount == 4) {
                        LevelBase52.doorSecret1.visible = false;
                        LevelBase52.doorSecret1.usable = false;
                        LevelBase52.secretZoom.usable = true;
                    } else {

                        LevelBase.unstamp(LevelBase52.doorSecret1);
                        LevelBase.unstamp(LevelBase52.doorSecret2);
                        LevelBase.unstamp(LevelBase52.doorSecret3);
                        LevelBase.unstamp(LevelBase52.doorSecret4);

                        LevelBase.stateSet(LevelBase52.doorSecret1, 0, true);
                        LevelBase.stateSet(LevelBase52.doorSecret2, 0, true);
                        LevelBase.stateSet(LevelBase52.doorSecret3, 0, true);
                        LevelBase.stateSet(LevelBase52.doorSecret4, 0, true);
                    }
                }
            }
            
        }

    }

    /// <summary>
    /// When empty is on the given hotspot index and handle has no stamp, the handle is set to 0 and
    /// stamped towards 3. When empty is on any other index, including -1, the handle's stamp is
    /// cleared. While empty stays on the hotspot after stamping, nothing changes.
    /// </summary>
    static void shakeHandle(Element handle, Element empty, Hotspot[] hotspots, int hotspot) {
        if(LevelBase.selectedHotspot(empty, hotspots) == hotspot && !LevelBase.wasStamped(handle)) {
            LevelBase.stateSet(handle, 0f, true);
            LevelBase.stampNow(handle, 3f, 0, false);
        } else if(LevelBase.selectedHotspot(empty, hotspots) != hotspot) {
            LevelBase.unstamp(handle);
        }
    }



    /// <summary>
    /// Pillar puzzle. Each pillar is a tube that turns and a rectangle that slides, and both snap
    /// to hotspots when released. solved becomes true when nothing is moving and every piece sits
    /// on its registered hotspot index. After that, process returns at once, so the puzzle stays
    /// frozen.
    /// </summary>
    class PillarsPuzzle {

        /// <summary>
        /// Tube snap points from regularHotspots(4) and rectangle snap points from
        /// regularHotspots(2), built per puzzle. The solution indices refer to these arrays.
        /// </summary>
        Hotspot[] hotspots5;
        Hotspot[] hotspots3;

        Element[] tubes;
        Element[] rectangles;

        /// <summary>
        /// One row per pillar: entry 0 is the tube's hotspot index and entry 1 the rectangle's. Set
        /// by registerSolution, which has to run before process compares against it.
        /// </summary>
        int[][] solutions;

        public bool solved;
        public bool animating;



        /// <summary>
        /// Reads elements into the arrays the constructor received, so those arrays must already
        /// exist with at least the saved length; a stored length of -1 leaves them as they are. For
        /// solutions only the row count is stored, and the values are read using the row shape
        /// already registered.
        /// </summary>
        public void load(BinaryReader reader) {

            int tubesLength = reader.ReadInt32();
            if(tubesLength != -1) {
                for(int i = 0; i < tubesLength; i++) {
                    tubes[i] =  CameraControls.readElement(reader);
                }
            }

            int rectanglesLength = reader.ReadInt32();
            if(rectanglesLength != -1) {
                for(int i = 0; i < rectanglesLength; i++) {
                    rectangles[i] = CameraControls.readElement(reader);
                }
            }

            int solutionsRows = reader.ReadInt32();
            if (solutionsRows != -1) {
                for(int i = 0; i < solutions.Length; i++) {
                    for(int j = 0; j < solutions[i].Length; j++) {
                        solutions[i][j] = reader.ReadInt32();
                    }
                }
            }

            solved = reader.ReadBoolean();
            animating = reader.ReadBoolean();
        }

        /// <summary>
        /// Writes -1 for a null array, or else its length and then its entries. For solutions it
        /// writes the row count and then every value row by row, without row lengths, matching
        /// load.
        /// </summary>
        public void save(BinaryWriter writer) {

            if(tubes == null) {
                writer.Write(-1);
            } else {
                writer.Write(tubes.Length);
                for(int i = 0; i < tubes.Length; i++) {
                    CameraControls.writeElement(writer, tubes[i]);
                }
            }

            if(rectangles == null) {
                writer.Write(-1);
            } else {
                writer.Write(rectangles.Length);
                for (int i = 0; i < rectangles.Length; i++) {
                    CameraControls.writeElement(writer, rectangles[i]);
                }
            }

            if(solutions == null) {
                writer.Write(-1);
            } else {
                writer.Write(solutions.Length);
                for(int i = 0; i < solutions.Length; i++) {
                    for(int j = 0; j < solutions[i].Length; j++) {
                        writer.Write(solutions[i][j]);
                    }
                }
            }

            writer.Write(solved);
            writer.Write(animating);
        }





        /// <summary>
        /// solved and animating start false. The tubes are set to RepeatMode.Repeat; the rectangles
        /// keep their own mode.
        /// </summary>
        public PillarsPuzzle(Element[] tubes, Element[] rectangles) {
            this.tubes = tubes;
            this.rectangles = rectangles;

            solved = false;

            animating = false;

            hotspots5 = LevelBase.regularHotspots(4);
            hotspots3 = LevelBase.regularHotspots(2);


            for (int i = 0; i < tubes.Length; i++) {
                tubes[i].repeatMode = RepeatMode.Repeat;
            }
        }

        /// <summary>
        /// animating is cleared at the start of each call and set again by an active drag or by any
        /// piece off its hotspot. So on a call where nothing is held or moving, the solution check
        /// at the end runs, whatever the event type.
        /// </summary>
        public void process(InteractionEventType type) {
            if (solved) { return; }

            animating = false;
            if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd) {
                for (int i = 0; i < tubes.Length; i++) {

                    if (rectangles[i].focused) {

                        // The frame's pointer movement is clamped to length 0.04. For example, a
                        // movement of (0.06, 0.08), length 0.1, becomes (0.024, 0.032).
                        Vector3 input = CameraControls.differenceFrame;
                        if (input.magnitude > 0.04f) {
                            input = input.normalized * 0.04f;
                        }


                        // The larger axis wins only by a margin over 0.01. With input (0.03, 0.01)
                        // the tube turns by -0.03 × 0.55 = -0.0165. With (0.03, 0.025) the gap is
                        // 0.005, so neither piece moves.
                        if (Mathf.Abs(input.x) > Mathf.Abs(input.y) && Mathf.Abs(input.x) - Mathf.Abs(input.y) > 0.01f) {
                            LevelBase.stateOffset(tubes[i], -input.x * 0.55f, true);
                        } else if (Mathf.Abs(input.y) > Mathf.Abs(input.x) && Mathf.Abs(input.y) - Mathf.Abs(input.x) > 0.01f) {
                            LevelBase.stateOffset(rectangles[i], input.y, true);
                        }

                        // A held rectangle always counts as moving, so the solution isn't checked
                        // mid-drag.
                        animating = true;
                    }
                }
            }




            if (type == InteractionEventType.Update) {

                // Pieces of a pillar whose rectangle is not held drift towards their chosen
                // hotspots at half of deltaTime per frame.
                for (int i = 0; i < tubes.Length; i++) {
                    if (!rectangles[i].focused) {
                        LevelBase.moveTowardsHotspot(tubes[i], LevelBase.pickHotspot(tubes[i], hotspots5), LevelTime.deltaTime * 0.5f);
                        LevelBase.moveTowardsHotspot(rectangles[i], LevelBase.pickHotspot(rectangles[i], hotspots3), LevelTime.deltaTime * 0.5f);
                    }

                    // A selectedHotspot result of -1 is treated as still moving, so the check
                    // waits until every piece has snapped.
                    if(LevelBase.selectedHotspot(tubes[i], hotspots5) == -1 || LevelBase.selectedHotspot(rectangles[i], hotspots3) == -1) {
                        animating = true;
                    }
                }
            }


            // Every tube and rectangle must match its row; any single mismatch leaves solved
            // false.
            if (!animating) {
                solved = true;
                for(int i = 0; i < solutions.Length; i++) {
                    for(int j = 0; j < solutions[i].Length; j++) {
                        if (j == 0 && LevelBase.selectedHotspot(tubes[i], hotspots5) != solutions[i][j]) {
                            solved = false;
                        } else if (j == 1 && LevelBase.selectedHotspot(rectangles[i], hotspots3) != solutions[i][j]) {
                            solved = false;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Stores the caller's array reference; the array is not copied.
        /// </summary>
        public void registerSolution(int[][] solutions) {
            this.solutions = solutions;
        }
    }

    /// <summary>
    /// Riser puzzle. Risers are dragged vertically and snap to regularHotspots(3) when released,
    /// and the puzzle is solved when every riser rests on its registered index. Unlike
    /// PillarsPuzzle, animating is recomputed only on Update.
    /// </summary>
    class BoxPuzzle {

        Hotspot[] hotspots4;

        Element[] risers;

        int[] solutions;

        public bool solved;
        public bool animating;



        /// <summary>
        /// Fills the existing arrays; a stored length of -1 leaves an array unchanged. solved and
        /// animating come last, matching save.
        /// </summary>
        public void load(BinaryReader reader) {

            int risersLength = reader.ReadInt32();
            if (risersLength != -1) {
                for (int i = 0; i < risersLength; i++) {
                    risers[i] = CameraControls.readElement(reader);
                }
            }

            int solutionsLength = reader.ReadInt32();
            if (solutionsLength != -1) {
                for (int i = 0; i < solutionsLength; i++) {
                    solutions[i] = reader.ReadInt32();
                }
            }

            solved = reader.ReadBoolean();
            animating = reader.ReadBoolean();
        }

        /// <summary>
        /// For each array it writes -1 if null, or else its length and then its entries, followed
        /// by the two flags.
        /// </summary>
        public void save(BinaryWriter writer) {

            if (risers == null) {
                writer.Write(-1);
            } else {
                writer.Write(risers.Length);
                for (int i = 0; i < risers.Length; i++) {
                    CameraControls.writeElement(writer, risers[i]);
                }
            }

            if (solutions == null) {
                writer.Write(-1);
            } else {
                writer.Write(solutions.Length);
                for (int i = 0; i < solutions.Length; i++) {
                    writer.Write(solutions[i]);
                }
            }

            writer.Write(solved);
            writer.Write(animating);
        }



        /// <summary>
        /// Each riser gets dragPriority, and the snap points come from regularHotspots(3).
        /// </summary>
        public BoxPuzzle(Element[] risers) {
            this.risers = risers;

            solved = false;

            animating = false;

            hotspots4 = LevelBase.regularHotspots(3);


            for (int i = 0; i < risers.Length; i++) {
                risers[i].dragPriority = true;
            }
        }

        public void process(InteractionEventType type) {
            if (solved) { return; }

            if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd) {
                bool vibrate = type == InteractionEventType.DragEnd;
                for (int i = 0; i < risers.Length; i++) {
                    if (risers[i].focused) {
                        // A difference.y of 0.2 changes the held riser's state by -0.1.
                        LevelBase.stateOffset(risers[i], -CameraControls.difference.y * 0.5f, vibrate);
                    }
                }
            }




            // Released risers drift to their nearest chosen hotspot. The puzzle counts as
            // animating while any riser is off every hotspot.
            if (type == InteractionEventType.Update) {
                for (int i = 0; i < risers.Length; i++) {
                    if (!risers[i].focused) {
                        LevelBase.moveTowardsHotspot(risers[i], LevelBase.pickHotspot(risers[i], hotspots4), LevelTime.deltaTime * 0.5f);
                    }
                }

                animating = false;
                for (int i = 0; i < risers.Length; i++) {
                    if (LevelBase.selectedHotspot(risers[i], hotspots4) == -1) {
                        animating = true;
                    }
                }


                // Once all risers are still, each must sit on solutions[i]; any mismatch leaves
                // solved false.
                if (!animating) {
                    solved = true;
                    for (int i = 0; i < risers.Length; i++) {
                        if (LevelBase.selectedHotspot(risers[i], hotspots4) != solutions[i]) {
                            solved = false;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Keeps the caller's array reference.
        /// </summary>
        public void registerSolution(int[] solutions) {
            this.solutions = solutions;
        }
    }
    /// <summary>
    /// Falling-block puzzle. Clicking a breakable removes it, and then the cubes and the remaining
    /// breakables fall into empty grid cells below them until nothing moves. After that, the cubes'
    /// relative positions are checked against each cube's orientation. Clicking reset while nothing
    /// is moving plays the reset and hider animations; when the hider finishes, every breakable
    /// comes back and all pieces return to their starting positions.
    /// </summary>
    class DropPuzzle {

        Element[,] grid;

        /// <summary>
        /// Breakables can be clicked away, cubes are scored, and blocks are elements whose
        /// positions mark grid cells as permanently occupied.
        /// </summary>
        Element[] breakables;
        Element[] cubes;
        Element[] blocks;

        Element reset;
        Element hider;


        /// <summary>
        /// Left and Right are side facings, Middle accepts neighbours on either side, and the four
        /// diagonal kinds match in three directions.
        /// </summary>
        public enum Orientation { Left, Right, Middle, LowerRight, LowerLeft, UpperRight, UpperLeft };

        /// <summary>
        /// One facing per cube, at the same index as cubes.
        /// </summary>
        Orientation[] matches;


        /// <summary>
        /// Unit match direction per cube, computed from the cube's transform in the constructor.
        /// </summary>
        Vector3[] orientations; 
        Vector3[] initialPosCubes;
        Vector3[] initialPosBreakables;

        /// <summary>
        /// Neighbour spacing, and that spacing times √2 for diagonal neighbours.
        /// </summary>
        float distMin;
        float distDiagonalMin;

        public bool solved;
        public bool animating;



        /// <summary>
        /// Grid dimensions are read, but the loop uses the existing grid's own shape. A -1 length
        /// leaves an array unchanged. reset and hider are always read as elements.
        /// </summary>
        public void load(BinaryReader reader) {

            int gridRows = reader.ReadInt32();
            int gridColumns = reader.ReadInt32();
            if (gridRows != -1 && gridColumns != -1) {
                for(int i = 0; i < grid.GetLength(0); i++) {
                    for(int j = 0; j < grid.GetLength(1); j++) {
                        grid[i, j] = CameraControls.readElement(reader);
                    }
                }
            }

            int breakablesLength = reader.ReadInt32();
            if (breakablesLength != -1) {
                for (int i = 0; i < breakablesLength; i++) {
                    breakables[i] = CameraControls.readElement(reader);
                }
            }

            int cubesLength = reader.ReadInt32();
            if (cubesLength != -1) {
                for (int i = 0; i < cubesLength; i++) {
                    cubes[i] = CameraControls.readElement(reader);
                }
            }

            int blocksLength = reader.ReadInt32();
            if (blocksLength != -1) {
                for (int i = 0; i < blocksLength; i++) {
                    blocks[i] = CameraControls.readElement(reader);
                }
            }

            reset = CameraControls.readElement(reader);
            hider = CameraControls.readElement(reader);

            int orientationsLength = reader.ReadInt32();
            if (orientationsLength != -1) {
                for(int i = 0; i < orientationsLength; i++) {
                    orientations[i] = UnityUtils.readVector3(reader);
                }
            }

            int initialPosCubesLength = reader.ReadInt32();
            if (initialPosCubesLength != -1) {
                for (int i = 0; i < initialPosCubesLength; i++) {
                    initialPosCubes[i] = UnityUtils.readVector3(reader);
                }
            }

            int initialPosBreakablesLength = reader.ReadInt32();
            if (initialPosBreakablesLength != -1) {
                for (int i = 0; i < initialPosBreakablesLength; i++) {
                    initialPosBreakables[i] = UnityUtils.readVector3(reader);
                }
            }


            distMin = reader.ReadSingle();
            distDiagonalMin = reader.ReadSingle();

            solved = reader.ReadBoolean();
            animating = reader.ReadBoolean();
        }

        /// <summary>
        /// Writes -1 for a null grid in both dimension slots, or else the dimensions followed by
        /// every cell row by row. After that come the same length-prefixed arrays in the order load
        /// reads them.
        /// </summary>
        public void save(BinaryWriter writer) {

            if(grid == null) {
                writer.Write(-1);
                writer.Write(-1);
            } else {
                writer.Write(grid.GetLength(0));
                writer.Write(grid.GetLength(1));
                for(int i = 0; i < grid.GetLength(0); i++) {
                    for(int j = 0; j < grid.GetLength(1); j++) {
                        CameraControls.writeElement(writer, grid[i, j]);
                    }
                }
            }

            if(breakables == null) {
                writer.Write(-1);
            } else {
                writer.Write(breakables.Length);
                for(int i = 0; i < breakables.Length; i++) {
                    CameraControls.writeElement(writer, breakables[i]);
                }
            }

            if(cubes == null) {
                writer.Write(-1);
            } else {
                writer.Write(cubes.Length);
                for(int i = 0; i < cubes.Length; i++) {
                    CameraControls.writeElement(writer, cubes[i]);
                }
            }

            if(blocks == null) {
                writer.Write(-1);
            } else {
                writer.Write(blocks.Length);
                for(int i = 0; i < blocks.Length; i++) {
                    CameraControls.writeElement(writer, blocks[i]);
                }
            }

            CameraControls.writeElement(writer, reset);
            CameraControls.writeElement(writer, hider);

            if(orientations == null) {
                writer.Write(-1);
            } else {
                writer.Write(orientations.Length);
                for(int i = 0; i < orientations.Length; i++) {
                    UnityUtils.writeVector3(writer, orientations[i]);
                }
            }

            if(initialPosCubes == null) {
                writer.Write(-1);
            } else {
                writer.Write(initialPosCubes.Length);
                for(int i = 0; i < initialPosCubes.Length; i++) {
                    UnityUtils.writeVector3(writer, initialPosCubes[i]);
                }
            }

            if(initialPosBreakables == null) {
                writer.Write(-1);
            } else {
                writer.Write(initialPosBreakables.Length);
                for(int i = 0; i < initialPosBreakables.Length; i++) {
                    UnityUtils.writeVector3(writer, initialPosBreakables[i]);
                }
            }

            writer.Write(distMin);
            writer.Write(distDiagonalMin);

            writer.Write(solved);
            writer.Write(animating);
        }




        /// <summary>
        /// The grid holds the landing cells, breakables and cubes are the falling pieces, and
        /// blocks mark fixed occupied cells. matches gives each cube's facing, and distMin is the
        /// cell spacing.
        /// </summary>
        public DropPuzzle(Element[,] grid, Element[] breakables, Element[] cubes, Element[] blocks, Orientation[] matches, Element reset, Element hider, float distMin) {
            this.grid = grid;
            this.breakables = breakables;
            this.cubes = cubes;
            this.blocks = blocks;
            this.distMin = distMin;

            this.reset = reset;
            this.hider = hider;

            this.matches = matches;

            solved = false;

            animating = false;


            // For spacing d the diagonal is d√2; with d = 0.5 it is about 0.707.
            distDiagonalMin = Mathf.Sqrt(Mathf.Pow(distMin, 2) + Mathf.Pow(distMin, 2));


            // Starting positions are captured from the scene when the puzzle is built, so a reset
            // puts pieces back where they were when init ran.
            orientations = new Vector3[cubes.Length];

            initialPosCubes = new Vector3[cubes.Length];
            initialPosBreakables = new Vector3[breakables.Length];

            for (int j = 0; j < cubes.Length; j++) {
                initialPosCubes[j] = cubes[j].gameObject.transform.position;
            }

            for (int j = 0; j < breakables.Length; j++) {
                initialPosBreakables[j] = breakables[j].gameObject.transform.position;

                breakables[j].soundCustom = new Sound(AudioLib.breakSmall);
            }

            
            // Each cube's match direction is fixed here. Left is -up, and Right and Middle are
            // +up. The diagonal kinds combine ±forward with ±up and are then normalised, so
            // LowerRight becomes (up − forward)/√2 for unit axes.
            for (int i = 0; i < orientations.Length; i++) {
                orientations[i] = Vector3.zero;

                if (matches[i] == Orientation.Left) {
                    orientations[i] = -cubes[i].gameObject.transform.up;
                } else if (matches[i] == Orientation.Right || matches[i] == Orientation.Middle) {
                    orientations[i] = cubes[i].gameObject.transform.up;
                } else if (matches[i] == Orientation.LowerRight) {
                    orientations[i] = -cubes[i].gameObject.transform.forward + cubes[i].gameObject.transform.up;
                } else if (matches[i] == Orientation.LowerLeft) {
                    orientations[i] = -cubes[i].gameObject.transform.forward + -cubes[i].gameObject.transform.up;
                } else if (matches[i] == Orientation.UpperRight) {
                    orientations[i] = cubes[i].gameObject.transform.forward + cubes[i].gameObject.transform.up;
                } else if (matches[i] == Orientation.UpperLeft) {
                    orientations[i] = cubes[i].gameObject.transform.forward + -cubes[i].gameObject.transform.up;
                }


                orientations[i] = orientations[i].normalized;
            }
        }

        public void process(InteractionEventType type) {
            if (solved) { return; }

            // On a click, reset takes precedence. Breakables are only handled when reset is not
            // both focused and available.
            if(type == InteractionEventType.Up) {
                // Reset is refused while the reset element is animating or pieces are still
                // falling.
                if(reset.focused && !LevelBase.isAnimating(reset) && !animating) {

                    LevelBase.stampNow(reset, 2f, 0, false);
                    LevelBase.stampNow(hider, 2f, 0, false);
                
                } else {
                    // Clicking a breakable hides it, makes it unusable and sets animating, so
                    // dropping starts on the next Update. drop skips unusable breakables, and they
                    // no longer occupy cells. Debug.DrawRay draws a red line in Unity's Scene view
                    // for 10 seconds.
                    for(int i = 0; i < breakables.Length; i++) {
                        if(breakables[i].focused) {
                            Debug.DrawRay(breakables[i].gameObject.transform.position, -breakables[i].gameObject.transform.right * 5f, Color.red, 10f);
                        
                            breakables[i].usable = false;
                            breakables[i].visible = false;

                            AudioPlayer.play2D(breakables[i].soundCustom);

                            animating = true;
                        }
                    }
                }
            }




            if (type == InteractionEventType.Update) {

                // After the reset element reaches 1, it is stamped back with -3.
                if (reset.commited == 1f && !LevelBase.isAnimating(reset)) {
                    LevelBase.stampNow(reset, -3f, 0, false);
                }
                // When the hider reaches 1, it is stamped back, every breakable is shown and made
                // usable again, and all cubes and breakables are moved straight to their saved
                // starting positions.
                if (hider.commited == 1f && !LevelBase.isAnimating(hider)) {
                    LevelBase.stampNow(hider, -3f, 0, false);

                    for(int i = 0; i < breakables.Length; i++) {
                        breakables[i].usable = true;
                        breakables[i].visible = true;
                    }


                    for (int i = 0; i < cubes.Length; i++) {
                        cubes[i].gameObject.transform.position = initialPosCubes[i];
                    }

                    for(int i = 0; i < breakables.Length; i++) {
                        breakables[i].gameObject.transform.position = initialPosBreakables[i];
                    }
                }




                // animating is cleared here, and drop sets it again if any piece moved this frame.
                // So the matching check runs on the first Update on which nothing moved.
                if (animating) {

                    animating = false;

                    drop(cubes, ref animating);
                    drop(breakables, ref animating);

                    if (!animating) {
                        // matchCounts[i] counts the other cubes that pass the tests below for cube
                        // i.
                        int[] matchCounts = new int[cubes.Length];
                        for (int i = 0; i < cubes.Length; i++) {
                            for (int j = 0; j < cubes.Length; j++) {
                                if (cubes[j] != cubes[i]) {
                                    bool match1 = false;
                                    bool match2 = false;
                                    // difference points from cube i to cube j, and dot compares
                                    // that direction with the reverse of j's orientation. A value
                                    // near 1 means cube i lies on the side that cube j faces.
                                    Vector3 difference = cubes[j].gameObject.transform.position - cubes[i].gameObject.transform.position;
                                    float dot = Vector3.Dot(difference.normalized, -orientations[j]);

                                    // The same vector in cube i's local axes. For pairs involving
                                    // Middle, the sign of its y decides which side of cube i cube
                                    // j has to be on.
                                    Vector3 differenceInterdependent = cubes[i].gameObject.transform.InverseTransformDirection(difference);


                                    // Two side-facing cubes match only within about 18° (dot >
                                    // 0.95).
                                    if ((matches[i] == Orientation.Left || matches[i] == Orientation.Right) &&
                                     (matches[j] == Orientation.Left || matches[j] == Orientation.Right)) {
                                        match1 = dot > 0.95f;
                                    } else if ((matches[i] == Orientation.Middle && matches[j] == Orientation.Middle) || (
                                         (matches[i] == Orientation.Left && matches[j] == Orientation.Middle && Mathf.Sign(differenceInterdependent.y) < 0) ||
                                    (matches[i] == Orientation.Right && matches[j] == Orientation.Middle && Mathf.Sign(differenceInterdependent.y) > 0) ||
                                      (matches[i] == Orientation.Middle && matches[j] == Orientation.Left && Mathf.Sign(differenceInterdependent.y) > 0)||
                                 (matches[i] == Orientation.Middle && matches[j] == Orientation.Right && Mathf.Sign(differenceInterdependent.y) < 0))) {
                                        // Allowed Middle pairs accept either direction along the
                                        // axis, so the absolute value of dot is tested.
                                        match1 = Mathf.Abs(dot) > 0.95f;
                                    } else if ((matches[i] == Orientation.LowerRight || matches[i] == Orientation.LowerLeft || matches[i] == Orientation.UpperRight || matches[i] == Orientation.UpperLeft)
                                        && (matches[j] == Orientation.LowerRight || matches[j] == Orientation.LowerLeft || matches[j] == Orientation.UpperRight || matches[j] == Orientation.UpperLeft)) {
                                        // Diagonal kinds use a looser cone of about 45.6° (dot >
                                        // 0.7).
                                        match2 = dot > 0.7f;
                                    }



                                    // A match also needs the right distance: within 0.05 of
                                    // distMin, or for diagonal kinds within 0.05 of the diagonal
                                    // distance. With distMin 1, a side pair 1.03 apart counts and
                                    // one 1.1 apart does not, while a diagonal pair 1.42 apart
                                    // counts.
                                    if ((match1 && (LevelBase.closeEnough(difference.magnitude, distMin, 0.05f))) ||
                                        (match2 && (LevelBase.closeEnough(difference.magnitude, distMin, 0.05f) || LevelBase.closeEnough(difference.magnitude, distDiagonalMin, 0.05f)))) {
                                        matchCounts[i]++;
                                    }
                                }
                            }
                        }

                        // Every cube must have an exact count: 1 for Left or Right, 2 for Middle,
                        // 3 for a diagonal kind. One extra or missing neighbour on any cube leaves
                        // solved false.
                        solved = true;
                        for (int i = 0; i < matchCounts.Length; i++) {
                            if ((matches[i] == Orientation.Left || matches[i] == Orientation.Right) && matchCounts[i] != 1 ||
                            matches[i] == Orientation.Middle && matchCounts[i] != 2 ||
                            (matches[i] == Orientation.LowerRight || matches[i] == Orientation.LowerLeft || matches[i] == Orientation.UpperRight || matches[i] == Orientation.UpperLeft) && matchCounts[i] != 3) {
                                solved = false;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Moves each usable piece towards a grid cell below it. A cell qualifies when it lies
        /// within distMin of the piece, or within 0.01 of that distance, and the direction from
        /// cell to piece is within about 18° of world up. The cell is refused if another cube,
        /// another usable breakable or a block sits within 0.1 of it. motion is only ever set to
        /// true here.
        /// </summary>
        private void drop(Element[] droppers, ref bool motion) {
            for(int i = 0; i < droppers.Length; i++) {
                // Clicked breakables are unusable, so they stay where they are and are not moved.
                if (droppers[i].usable) {
                    Vector3 difference = Vector3.zero;
                    float dot = 0;
                    bool Block = false;
                    for(int j = 0; j < grid.GetLength(0); j++) {
                        for(int k = 0; k < grid.GetLength(1); k++) {
                            difference = droppers[i].gameObject.transform.position - grid[j, k].gameObject.transform.position;
                            dot = Vector3.Dot(difference.normalized, Vector3.up);
                            // Cells closer than distMin also qualify, so a piece already on its
                            // way into a cell keeps moving towards it.
                            if (LevelBase.closeEnough(difference.magnitude, distMin, 0.01f) || difference.magnitude < distMin) {
                                if (dot > 0.95f) {
                                    for (int m = 0; m < cubes.Length; m++) {
                                        difference = grid[j, k].gameObject.transform.position - cubes[m].gameObject.transform.position;
                                        if (cubes[m] != droppers[i] && LevelBase.closeEnough(difference.magnitude, 0, 0.1f)) {
                                            Block = true;
                                        }
                                    }

                                    for (int m = 0; m < breakables.Length; m++) {
                                        difference = grid[j, k].gameObject.transform.position - breakables[m].gameObject.transform.position;

                                        if (breakables[m] != droppers[i] && LevelBase.closeEnough(difference.magnitude, 0, 0.1f) && breakables[m].usable) {
                                            Block = true;
                                        }
                                    }


                                    for (int m = 0; m < blocks.Length; m++) {
                                        difference = grid[j, k].gameObject.transform.position - blocks[m].gameObject.transform.position;

                                        if (LevelBase.closeEnough(difference.magnitude, 0, 0.1f)) {
                                            Block = true;
                                        }
                                    }



                                    if (!Block) {
                                        Debug.DrawRay(grid[j, k].gameObject.transform.position, -grid[j, k].gameObject.transform.right * 5f, Color.blue, 10f);

                                        // Movement is capped at 7 × deltaTime per frame; at a
                                        // deltaTime of 0.02 that is 0.14 units.
                                        droppers[i].gameObject.transform.position = Vector3.MoveTowards(droppers[i].gameObject.transform.position, grid[j, k].gameObject.transform.position, LevelTime.deltaTime * 7);
                                        motion = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }


    /// <summary>
    /// Inventory ids. processEvent casts them to int for usingItem, so Triangle is 0, BellKey is 1
    /// and PortalKey is 2.
    /// </summary>
    enum Items { Triangle, BellKey, PortalKey };
}
