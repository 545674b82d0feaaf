/*
 * Finds this level's scene objects through CameraControls.registerElement, keeps each result in a
 * static Element field, and then groups many of those fields into static arrays for other game
 * code to read. initLevel is the only method, and it works in two phases. First it makes one
 * registerElement call per field, passing a name string that ends in the field's own name. Then,
 * after every field is set, it builds the arrays from those fields. Because everything is static
 * there is one shared set of values, which stays null until initLevel runs; each later call
 * replaces every field and array. A name containing a dot, such as "pot14.pot14_3", has a prefix
 * that was always registered earlier in the method.
 */
using UnityEngine;

/// <summary>
/// Every member is static, so other code reads these handles as LevelBase16.name with no instance.
/// Nothing here is stored per object, and the shown code uses nothing inherited from LevelBase.
/// </summary>
public class LevelBase16 : LevelBase {
    /// <summary>
    /// Each field below is assigned once per initLevel call, from the registerElement result for
    /// its name. Read before initLevel has run, a field holds the C# default of null.
    /// </summary>
    public static Element note3;
    public static Element flap;
    public static Element pot14;
    public static Element pot14_3;
    public static Element pot14_2;
    public static Element pot14_1;
    public static Element noteRock;
    public static Element note2;
    /// <summary>
    /// camActionPuzzle85 becomes index 0 of camActionPuzzleList, and camActionPuzzle87 becomes
    /// index 1, matching the order of the numbers in their names.
    /// </summary>
    public static Element camActionPuzzle85;
    public static Element camActionBridgeRight;
    public static Element item_ballPlacement;
    public static Element camActionFrontLever;
    public static Element camFrontLever;
    public static Element frontLeverZoom;
    public static Element rotPuzzleHintLid;
    /// <summary>
    /// Empty is registered under its bare name and is the dotted prefix for both item_rotButton
    /// pickup fields that follow. Those two children appear in no array.
    /// </summary>
    public static Element Empty;
    public static Element item_rotButton2Pickup;
    public static Element item_rotButton1Pickup;
    public static Element Plane;
    public static Element bridge;
    /// <summary>
    /// rod1 to rod4 are declared out of order, but rodList puts them in numeric order, so
    /// rodList[0] is rod1 and rodList[3] is rod4.
    /// </summary>
    public static Element rod4;
    public static Element rod1;
    public static Element item_puzzle2BridgeKeyPickup;
    public static Element camStepsUp;
    public static Element portalZoom;
    public static Element portalDoor;
    public static Element stepsUpZoom;
    public static Element rod3;
    public static Element camActionBridgePortal;
    public static Element camActionPuzzle87;
    public static Element puzzle5Zoom;
    public static Element puzzle8Zoom;
    public static Element puzzle7Zoom;
    public static Element right1Zoom;
    public static Element puzzleBridgeRightZoom;
    public static Element rotButton2Placement;
    public static Element rotButton1Placement;
    public static Element stepsHintZoom;
    public static Element stepsButtonsZoom;
    public static Element frontStepsZoom;
    public static Element camActionHint;
    public static Element camActionPuzzleBridgeRight;
    public static Element camPortal;
    public static Element camFrontSteps;
    public static Element camStepsHint;
    public static Element camStepsButtons;
    /// <summary>
    /// empOpenCase7 and empOpenCase8 are each the dotted prefix of exactly one cover field.
    /// empOpenCaseList gathers the four empOpenCase fields but none of the covers.
    /// </summary>
    public static Element empOpenCase7;
    public static Element puzzle7Cover;
    public static Element empOpenCase8;
    public static Element puzzle8Cover;
    public static Element puzzle2BridgeKeyPlacement;
    public static Element camPuzzleBridgeRight;
    public static Element puzzle1BridgeHandle2;
    /// <summary>
    /// stickPlaced is the dotted prefix for both ballPlacementPlaced and ballPlaced. None of the
    /// three goes into an array.
    /// </summary>
    public static Element stickPlaced;
    public static Element ballPlacementPlaced;
    public static Element ballPlaced;
    public static Element rod2;
    public static Element camCloseUp;
    public static Element handle3;
    public static Element handle2;
    /// <summary>
    /// rotParent is the dotted prefix of p9b1 and p9b2, which are gathered in p9bList; rotParent
    /// itself is in no array.
    /// </summary>
    public static Element rotParent;
    public static Element p9b2;
    public static Element p9b1;
    public static Element handle1;
    public static Element puzzle2BridgeKeyPlaced;
    public static Element item_ball;
    public static Element item_stick;
    public static Element empOpenCase1;
    /// <summary>
    /// puzzle2BridgeKeyCover is registered under empOpenCase1, so the first entry of
    /// empOpenCaseList is the parent of this cover and not of a puzzle-1 cover.
    /// </summary>
    public static Element puzzle2BridgeKeyCover;
    public static Element empOpenCase5;
    public static Element puzzle5Cover;
    public static Element camRight1;
    public static Element puzzleBridgeRightCover;
    public static Element camMain;
    public static Element puzzle1Bridge;
    public static Element bridgePortalKey;
    public static Element puzzle2Bridge;
    public static Element puzzle8Bridge;
    /// <summary>
    /// Only stairs2 goes into stairsList, so this stairs field is reached only directly and appears
    /// in no array.
    /// </summary>
    public static Element stairs;
    public static Element camPuzzle8;
    /// <summary>
    /// The stand-8 tile fields that follow are numbered 1 to 25 and split by prefix: 11 go into
    /// p8bList, 10 into rp8bList, 3 into np8bList and 1 into sp8bList. Since 11 + 10 + 3 + 1 = 25,
    /// every number lands in exactly one of those four arrays.
    /// </summary>
    public static Element standPuzzle8;
    public static Element p8b16;
    public static Element p8b11;
    public static Element p8b22;
    public static Element p8b14;
    public static Element sp8b23;
    public static Element np8b15;
    public static Element p8b20;
    public static Element p8b6;
    public static Element np8b8;
    public static Element rp8b3;
    public static Element rp8b2;
    public static Element p8b18;
    public static Element rp8b7;
    public static Element p8b4;
    public static Element np8b19;
    public static Element rp8b9;
    public static Element p8b10;
    public static Element rp8b17;
    public static Element rp8b13;
    public static Element rp8b12;
    public static Element p8b1;
    public static Element rp8b21;
    public static Element p8b24;
    public static Element rp8b25;
    public static Element rp8b5;
    /// <summary>
    /// Stand 7 has 25 numbered tiles. Numbers 6, 18 and 20 carry the np prefix and go into
    /// np7bList, and the other 22 go into p7bList, so the two arrays together cover 1 to 25 once
    /// each.
    /// </summary>
    public static Element standPuzzle7;
    public static Element p7b5;
    public static Element p7b25;
    public static Element p7b24;
    public static Element p7b21;
    public static Element p7b1;
    public static Element p7b12;
    public static Element p7b13;
    public static Element np7b6;
    public static Element p7b11;
    public static Element p7b16;
    public static Element p7b17;
    public static Element p7b22;
    public static Element p7b10;
    public static Element p7b9;
    public static Element p7b8;
    public static Element np7b18;
    public static Element p7b15;
    public static Element p7b4;
    public static Element p7b14;
    public static Element p7b7;
    public static Element p7b23;
    public static Element np7b20;
    public static Element p7b19;
    public static Element p7b2;
    public static Element p7b3;
    public static Element camPuzzle7;
    /// <summary>
    /// Stand 5 has only nine tiles, numbered 1 to 9 and spread over five arrays: p5bList holds 1, 2
    /// and 7; sp5bList holds 5, 6 and 9; rsp5bList holds 4; rp5bList holds 3; and np5bList holds 8.
    /// </summary>
    public static Element standPuzzle5;
    public static Element np5b8;
    public static Element sp5b5;
    public static Element sp5b9;
    public static Element p5b2;
    public static Element p5b1;
    public static Element p5b7;
    public static Element rsp5b4;
    public static Element rp5b3;
    public static Element sp5b6;
    /// <summary>
    /// camPuzzle5 is declared before camPuzzle4, but camPuzzleList stores them in numeric order as
    /// its fourth and third entries.
    /// </summary>
    public static Element camPuzzle5;
    public static Element camPuzzle4;
    /// <summary>
    /// Stand 4's 25 tiles split as 15 in p4bList, 6 in sp4bList (2, 3, 6, 14, 16 and 22) and 4 in
    /// np4bList (1, 9, 12 and 20).
    /// </summary>
    public static Element standPuzzle4;
    public static Element p4b7;
    public static Element p4b18;
    public static Element sp4b2;
    public static Element p4b25;
    public static Element np4b20;
    public static Element p4b24;
    public static Element p4b23;
    public static Element sp4b22;
    public static Element p4b21;
    public static Element sp4b14;
    public static Element p4b13;
    public static Element p4b10;
    public static Element p4b8;
    public static Element p4b5;
    public static Element p4b4;
    public static Element sp4b3;
    public static Element sp4b16;
    public static Element np4b12;
    public static Element np4b9;
    public static Element sp4b6;
    public static Element p4b15;
    public static Element p4b11;
    public static Element p4b17;
    public static Element p4b19;
    public static Element np4b1;
    /// <summary>
    /// Stand 2's 25 tiles split as 16 in p2bList, 5 in sp2bList (9, 16, 17, 21 and 23) and 4 in
    /// np2bList (2, 4, 14 and 25).
    /// </summary>
    public static Element standPuzzle2;
    public static Element p2b1;
    public static Element p2b22;
    public static Element sp2b23;
    public static Element p2b24;
    public static Element p2b20;
    public static Element p2b19;
    public static Element p2b18;
    public static Element sp2b17;
    public static Element p2b11;
    public static Element p2b15;
    public static Element p2b6;
    public static Element p2b7;
    public static Element p2b8;
    public static Element p2b5;
    public static Element p2b3;
    public static Element np2b2;
    public static Element np2b4;
    public static Element sp2b9;
    public static Element p2b10;
    public static Element p2b12;
    public static Element p2b13;
    public static Element np2b14;
    public static Element sp2b16;
    public static Element sp2b21;
    public static Element np2b25;
    public static Element camPuzzle2;
    public static Element Cylinder;
    public static Element puzzle1BridgeHandle1;
    public static Element camPuzzle1;
    /// <summary>
    /// Stand 1's tiles split as 21 in p1bList and 4 in sp1bList (2, 11, 16 and 21), which covers 1
    /// to 25. Cube is also registered under standPuzzle1 but is in neither array, so a loop over
    /// the tile arrays never visits it.
    /// </summary>
    public static Element standPuzzle1;
    public static Element p1b13;
    public static Element p1b25;
    public static Element p1b20;
    public static Element p1b23;
    public static Element p1b24;
    public static Element p1b19;
    public static Element p1b18;
    public static Element p1b22;
    public static Element p1b17;
    public static Element sp1b21;
    public static Element sp1b16;
    public static Element p1b15;
    public static Element p1b14;
    public static Element p1b12;
    public static Element sp1b11;
    public static Element p1b10;
    public static Element p1b9;
    public static Element p1b8;
    public static Element p1b7;
    public static Element p1b6;
    public static Element p1b4;
    public static Element p1b5;
    public static Element p1b3;
    public static Element Cube;
    public static Element p1b1;
    public static Element sp1b2;
    /// <summary>
    /// platform10 is declared before platform8, but platformList stores them as platform8 then
    /// platform10.
    /// </summary>
    public static Element platform10;
    public static Element platform8;
    public static Element stairs2;
    /// <summary>
    /// wList holds w4 at index 0 and w5 at index 1.
    /// </summary>
    public static Element w4;
    public static Element w5;
    public static Element bridgeRight;
    /// <summary>
    /// portalGate is the dotted prefix for five fields: camThroughPortal, chestKeyPlaced, placeKey,
    /// portal and portalEnergy. None of them goes into an array.
    /// </summary>
    public static Element portalGate;
    public static Element camThroughPortal;
    public static Element chestKeyPlaced;
    public static Element placeKey;
    public static Element portal;
    public static Element portalEnergy;
    public static Element item_chestKeyPickup;
    /// <summary>
    /// camLeftList holds only camLeft1 and camLeft2. camLeftForward and camLeftLeft are reached
    /// only through their own fields.
    /// </summary>
    public static Element camLeft1;
    public static Element camLeft2;
    public static Element camLeftForward;
    public static Element camLeftLeft;
    public static Element left1Zoom;
    public static Element left2Zoom;
    public static Element leftForwardZoom;
    public static Element leftLeftZoom;
    /// <summary>
    /// The zoom fields carry the same puzzle numbers as the stands (1, 2, 4, 5, 7 and 8), but
    /// unlike the stands and puzzle cameras they are not gathered into an array.
    /// </summary>
    public static Element puzzle1Zoom;
    public static Element puzzle2Zoom;
    public static Element puzzle4Zoom;
    public static Element note1;
    /// <summary>
    /// Each of pot1 to pot14 has its own child array. pot1 has five children; pot3, pot5, pot7,
    /// pot8 and pot11 have four; the other pots have three.
    /// </summary>
    public static Element pot1;
    public static Element pot1_1;
    public static Element pot1_2;
    public static Element pot1_3;
    public static Element pot1_4;
    public static Element pot1_5;
    public static Element pot10;
    public static Element pot10_1;
    public static Element pot10_2;
    public static Element pot10_3;
    public static Element pot11;
    public static Element pot11_1;
    public static Element pot11_2;
    public static Element pot11_3;
    public static Element pot11_4;
    public static Element pot12;
    public static Element pot12_1;
    public static Element pot12_2;
    public static Element pot12_3;
    public static Element pot13;
    public static Element pot13_1;
    public static Element pot13_2;
    public static Element pot13_3;
    public static Element pot2;
    public static Element pot2_1;
    public static Element pot2_2;
    public static Element pot2_3;
    public static Element pot3;
    public static Element pot3_1;
    public static Element pot3_2;
    public static Element pot3_3;
    public static Element pot3_4;
    public static Element pot4;
    public static Element pot4_1;
    public static Element pot4_2;
    public static Element pot4_3;
    public static Element pot5;
    public static Element pot5_1;
    public static Element pot5_2;
    public static Element pot5_3;
    public static Element pot5_4;
    public static Element pot6;
    public static Element pot6_1;
    public static Element pot6_2;
    public static Element pot6_3;
    public static Element pot7;
    public static Element pot7_1;
    public static Element pot7_2;
    public static Element pot7_3;
    public static Element pot7_4;
    public static Element pot8;
    public static Element pot8_1;
    public static Element pot8_2;
    public static Element pot8_3;
    public static Element pot8_4;
    public static Element pot9;
    public static Element pot9_1;
    public static Element pot9_2;
    public static Element pot9_3;

    /// <summary>
    /// Each array is assigned only at the end of initLevel. It stores the Element references the
    /// fields held at that moment, so assigning a new value to a single field later does not change
    /// the matching array entry.
    /// </summary>
    public static Element[] potList;
    public static Element[] wList;
    public static Element[] noteList;
    public static Element[] sp2bList;
    public static Element[] rodList;
    public static Element[] pot4_List;
    public static Element[] np7bList;
    public static Element[] pot5_List;
    public static Element[] pot10_List;
    public static Element[] p7bList;
    public static Element[] pot9_List;
    public static Element[] sp8bList;
    public static Element[] pot13_List;
    public static Element[] handleList;
    public static Element[] sp4bList;
    public static Element[] p2bList;
    public static Element[] camActionPuzzleList;
    public static Element[] p1bList;
    public static Element[] stairsList;
    public static Element[] p5bList;
    public static Element[] standPuzzleList;
    public static Element[] p4bList;
    public static Element[] pot7_List;
    public static Element[] pot12_List;
    public static Element[] pot14_List;
    public static Element[] platformList;
    public static Element[] p8bList;
    public static Element[] puzzle1BridgeHandleList;
    public static Element[] camPuzzleList;
    public static Element[] np2bList;
    public static Element[] sp1bList;
    public static Element[] np5bList;
    public static Element[] empOpenCaseList;
    public static Element[] rsp5bList;
    public static Element[] rp8bList;
    public static Element[] pot6_List;
    public static Element[] pot3_List;
    public static Element[] pot1_List;
    public static Element[] camLeftList;
    public static Element[] pot11_List;
    public static Element[] rp5bList;
    public static Element[] camRightList;
    public static Element[] sp5bList;
    public static Element[] pot8_List;
    public static Element[] pot2_List;
    public static Element[] np8bList;
    public static Element[] p9bList;
    public static Element[] np4bList;

    /// <summary>
    /// All registrations run before any array is built. If an array line were moved above the
    /// registration of one of its members, that entry would take the field's current value, which
    /// is null on a first call or the previous call's result on a repeat. Each call allocates new
    /// arrays, so code that kept an old array keeps the old references.
    /// </summary>
    public static void initLevel() {
        note3 = CameraControls.registerElement("note3");
        flap = CameraControls.registerElement("flap");
        pot14 = CameraControls.registerElement("pot14");
        // Every dotted name in this method has a prefix registered earlier in the same call, as
        // pot14 is here. The three children are registered in the order 3, 2, 1.
        pot14_3 = CameraControls.registerElement("pot14.pot14_3");
        pot14_2 = CameraControls.registerElement("pot14.pot14_2");
        pot14_1 = CameraControls.registerElement("pot14.pot14_1");
        noteRock = CameraControls.registerElement("noteRock");
        note2 = CameraControls.registerElement("note2");
        camActionPuzzle85 = CameraControls.registerElement("camActionPuzzle85");
        camActionBridgeRight = CameraControls.registerElement("camActionBridgeRight");
        item_ballPlacement = CameraControls.registerElement("item_ballPlacement");
        camActionFrontLever = CameraControls.registerElement("camActionFrontLever");
        camFrontLever = CameraControls.registerElement("camFrontLever");
        frontLeverZoom = CameraControls.registerElement("frontLeverZoom");
        rotPuzzleHintLid = CameraControls.registerElement("rotPuzzleHintLid");
        // Empty is registered just before its two children, which keeps the prefix-first order
        // used throughout.
        Empty = CameraControls.registerElement("Empty");
        item_rotButton2Pickup = CameraControls.registerElement("Empty.item_rotButton2Pickup");
        item_rotButton1Pickup = CameraControls.registerElement("Empty.item_rotButton1Pickup");
        Plane = CameraControls.registerElement("Plane");
        bridge = CameraControls.registerElement("bridge");
        rod4 = CameraControls.registerElement("rod4");
        rod1 = CameraControls.registerElement("rod1");
        item_puzzle2BridgeKeyPickup = CameraControls.registerElement("item_puzzle2BridgeKeyPickup");
        camStepsUp = CameraControls.registerElement("camStepsUp");
        portalZoom = CameraControls.registerElement("portalZoom");
        portalDoor = CameraControls.registerElement("portalDoor");
        stepsUpZoom = CameraControls.registerElement("stepsUpZoom");
        rod3 = CameraControls.registerElement("rod3");
        camActionBridgePortal = CameraControls.registerElement("camActionBridgePortal");
        camActionPuzzle87 = CameraControls.registerElement("camActionPuzzle87");
        puzzle5Zoom = CameraControls.registerElement("puzzle5Zoom");
        puzzle8Zoom = CameraControls.registerElement("puzzle8Zoom");
        puzzle7Zoom = CameraControls.registerElement("puzzle7Zoom");
        right1Zoom = CameraControls.registerElement("right1Zoom");
        puzzleBridgeRightZoom = CameraControls.registerElement("puzzleBridgeRightZoom");
        rotButton2Placement = CameraControls.registerElement("rotButton2Placement");
        rotButton1Placement = CameraControls.registerElement("rotButton1Placement");
        stepsHintZoom = CameraControls.registerElement("stepsHintZoom");
        stepsButtonsZoom = CameraControls.registerElement("stepsButtonsZoom");
        frontStepsZoom = CameraControls.registerElement("frontStepsZoom");
        camActionHint = CameraControls.registerElement("camActionHint");
        camActionPuzzleBridgeRight = CameraControls.registerElement("camActionPuzzleBridgeRight");
        camPortal = CameraControls.registerElement("camPortal");
        camFrontSteps = CameraControls.registerElement("camFrontSteps");
        camStepsHint = CameraControls.registerElement("camStepsHint");
        camStepsButtons = CameraControls.registerElement("camStepsButtons");
        empOpenCase7 = CameraControls.registerElement("empOpenCase7");
        // The cover is named under empOpenCase7, registered just before it; empOpenCase8 and its
        // cover follow the same pairing.
        puzzle7Cover = CameraControls.registerElement("empOpenCase7.puzzle7Cover");
        empOpenCase8 = CameraControls.registerElement("empOpenCase8");
        puzzle8Cover = CameraControls.registerElement("empOpenCase8.puzzle8Cover");
        puzzle2BridgeKeyPlacement = CameraControls.registerElement("puzzle2BridgeKeyPlacement");
        camPuzzleBridgeRight = CameraControls.registerElement("camPuzzleBridgeRight");
        puzzle1BridgeHandle2 = CameraControls.registerElement("puzzle1BridgeHandle2");
        stickPlaced = CameraControls.registerElement("stickPlaced");
        // ballPlacementPlaced is registered under stickPlaced. item_ballPlacement, registered
        // earlier, is a separate top-level name.
        ballPlacementPlaced = CameraControls.registerElement("stickPlaced.ballPlacementPlaced");
        ballPlaced = CameraControls.registerElement("stickPlaced.ballPlaced");
        rod2 = CameraControls.registerElement("rod2");
        camCloseUp = CameraControls.registerElement("camCloseUp");
        handle3 = CameraControls.registerElement("handle3");
        handle2 = CameraControls.registerElement("handle2");
        rotParent = CameraControls.registerElement("rotParent");
        // Both p9b tiles are registered under rotParent. No stand with the number 9 is registered
        // in this method.
        p9b2 = CameraControls.registerElement("rotParent.p9b2");
        p9b1 = CameraControls.registerElement("rotParent.p9b1");
        handle1 = CameraControls.registerElement("handle1");
        puzzle2BridgeKeyPlaced = CameraControls.registerElement("puzzle2BridgeKeyPlaced");
        item_ball = CameraControls.registerElement("item_ball");
        item_stick = CameraControls.registerElement("item_stick");
        empOpenCase1 = CameraControls.registerElement("empOpenCase1");
        // The cover here is registered under empOpenCase1, while the next pair registers
        // puzzle5Cover under empOpenCase5.
        puzzle2BridgeKeyCover = CameraControls.registerElement("empOpenCase1.puzzle2BridgeKeyCover");
        empOpenCase5 = CameraControls.registerElement("empOpenCase5");
        puzzle5Cover = CameraControls.registerElement("empOpenCase5.puzzle5Cover");
        camRight1 = CameraControls.registerElement("camRight1");
        puzzleBridgeRightCover = CameraControls.registerElement("puzzleBridgeRightCover");
        camMain = CameraControls.registerElement("camMain");
        puzzle1Bridge = CameraControls.registerElement("puzzle1Bridge");
        bridgePortalKey = CameraControls.registerElement("bridgePortalKey");
        puzzle2Bridge = CameraControls.registerElement("puzzle2Bridge");
        puzzle8Bridge = CameraControls.registerElement("puzzle8Bridge");
        stairs = CameraControls.registerElement("stairs");
        camPuzzle8 = CameraControls.registerElement("camPuzzle8");
        standPuzzle8 = CameraControls.registerElement("standPuzzle8");
        // All 25 stand-8 tiles are registered under standPuzzle8 in a mixed numeric order; the
        // arrays built at the end reorder them by number.
        p8b16 = CameraControls.registerElement("standPuzzle8.p8b16");
        p8b11 = CameraControls.registerElement("standPuzzle8.p8b11");
        p8b22 = CameraControls.registerElement("standPuzzle8.p8b22");
        p8b14 = CameraControls.registerElement("standPuzzle8.p8b14");
        sp8b23 = CameraControls.registerElement("standPuzzle8.sp8b23");
        np8b15 = CameraControls.registerElement("standPuzzle8.np8b15");
        p8b20 = CameraControls.registerElement("standPuzzle8.p8b20");
        p8b6 = CameraControls.registerElement("standPuzzle8.p8b6");
        np8b8 = CameraControls.registerElement("standPuzzle8.np8b8");
        rp8b3 = CameraControls.registerElement("standPuzzle8.rp8b3");
        rp8b2 = CameraControls.registerElement("standPuzzle8.rp8b2");
        p8b18 = CameraControls.registerElement("standPuzzle8.p8b18");
        rp8b7 = CameraControls.registerElement("standPuzzle8.rp8b7");
        p8b4 = CameraControls.registerElement("standPuzzle8.p8b4");
        np8b19 = CameraControls.registerElement("standPuzzle8.np8b19");
        rp8b9 = CameraControls.registerElement("standPuzzle8.rp8b9");
        p8b10 = CameraControls.registerElement("standPuzzle8.p8b10");
        rp8b17 = CameraControls.registerElement("standPuzzle8.rp8b17");
        rp8b13 = CameraControls.registerElement("standPuzzle8.rp8b13");
        rp8b12 = CameraControls.registerElement("standPuzzle8.rp8b12");
        p8b1 = CameraControls.registerElement("standPuzzle8.p8b1");
        rp8b21 = CameraControls.registerElement("standPuzzle8.rp8b21");
        p8b24 = CameraControls.registerElement("standPuzzle8.p8b24");
        rp8b25 = CameraControls.registerElement("standPuzzle8.rp8b25");
        rp8b5 = CameraControls.registerElement("standPuzzle8.rp8b5");
        standPuzzle7 = CameraControls.registerElement("standPuzzle7");
        p7b5 = CameraControls.registerElement("standPuzzle7.p7b5");
        p7b25 = CameraControls.registerElement("standPuzzle7.p7b25");
        p7b24 = CameraControls.registerElement("standPuzzle7.p7b24");
        p7b21 = CameraControls.registerElement("standPuzzle7.p7b21");
        p7b1 = CameraControls.registerElement("standPuzzle7.p7b1");
        p7b12 = CameraControls.registerElement("standPuzzle7.p7b12");
        p7b13 = CameraControls.registerElement("standPuzzle7.p7b13");
        np7b6 = CameraControls.registerElement("standPuzzle7.np7b6");
        p7b11 = CameraControls.registerElement("standPuzzle7.p7b11");
        p7b16 = CameraControls.registerElement("standPuzzle7.p7b16");
        p7b17 = CameraControls.registerElement("standPuzzle7.p7b17");
        p7b22 = CameraControls.registerElement("standPuzzle7.p7b22");
        p7b10 = CameraControls.registerElement("standPuzzle7.p7b10");
        p7b9 = CameraControls.registerElement("standPuzzle7.p7b9");
        p7b8 = CameraControls.registerElement("standPuzzle7.p7b8");
        np7b18 = CameraControls.registerElement("standPuzzle7.np7b18");
        p7b15 = CameraControls.registerElement("standPuzzle7.p7b15");
        p7b4 = CameraControls.registerElement("standPuzzle7.p7b4");
        p7b14 = CameraControls.registerElement("standPuzzle7.p7b14");
        p7b7 = CameraControls.registerElement("standPuzzle7.p7b7");
        p7b23 = CameraControls.registerElement("standPuzzle7.p7b23");
        np7b20 = CameraControls.registerElement("standPuzzle7.np7b20");
        p7b19 = CameraControls.registerElement("standPuzzle7.p7b19");
        p7b2 = CameraControls.registerElement("standPuzzle7.p7b2");
        p7b3 = CameraControls.registerElement("standPuzzle7.p7b3");
        camPuzzle7 = CameraControls.registerElement("camPuzzle7");
        standPuzzle5 = CameraControls.registerElement("standPuzzle5");
        np5b8 = CameraControls.registerElement("standPuzzle5.np5b8");
        sp5b5 = CameraControls.registerElement("standPuzzle5.sp5b5");
        sp5b9 = CameraControls.registerElement("standPuzzle5.sp5b9");
        p5b2 = CameraControls.registerElement("standPuzzle5.p5b2");
        p5b1 = CameraControls.registerElement("standPuzzle5.p5b1");
        p5b7 = CameraControls.registerElement("standPuzzle5.p5b7");
        rsp5b4 = CameraControls.registerElement("standPuzzle5.rsp5b4");
        rp5b3 = CameraControls.registerElement("standPuzzle5.rp5b3");
        sp5b6 = CameraControls.registerElement("standPuzzle5.sp5b6");
        camPuzzle5 = CameraControls.registerElement("camPuzzle5");
        camPuzzle4 = CameraControls.registerElement("camPuzzle4");
        standPuzzle4 = CameraControls.registerElement("standPuzzle4");
        p4b7 = CameraControls.registerElement("standPuzzle4.p4b7");
        p4b18 = CameraControls.registerElement("standPuzzle4.p4b18");
        sp4b2 = CameraControls.registerElement("standPuzzle4.sp4b2");
        p4b25 = CameraControls.registerElement("standPuzzle4.p4b25");
        np4b20 = CameraControls.registerElement("standPuzzle4.np4b20");
        p4b24 = CameraControls.registerElement("standPuzzle4.p4b24");
        p4b23 = CameraControls.registerElement("standPuzzle4.p4b23");
        sp4b22 = CameraControls.registerElement("standPuzzle4.sp4b22");
        p4b21 = CameraControls.registerElement("standPuzzle4.p4b21");
        sp4b14 = CameraControls.registerElement("standPuzzle4.sp4b14");
        p4b13 = CameraControls.registerElement("standPuzzle4.p4b13");
        p4b10 = CameraControls.registerElement("standPuzzle4.p4b10");
        p4b8 = CameraControls.registerElement("standPuzzle4.p4b8");
        p4b5 = CameraControls.registerElement("standPuzzle4.p4b5");
        p4b4 = CameraControls.registerElement("standPuzzle4.p4b4");
        sp4b3 = CameraControls.registerElement("standPuzzle4.sp4b3");
        sp4b16 = CameraControls.registerElement("standPuzzle4.sp4b16");
        np4b12 = CameraControls.registerElement("standPuzzle4.np4b12");
        np4b9 = CameraControls.registerElement("standPuzzle4.np4b9");
        sp4b6 = CameraControls.registerElement("standPuzzle4.sp4b6");
        p4b15 = CameraControls.registerElement("standPuzzle4.p4b15");
        p4b11 = CameraControls.registerElement("standPuzzle4.p4b11");
        p4b17 = CameraControls.registerElement("standPuzzle4.p4b17");
        p4b19 = CameraControls.registerElement("standPuzzle4.p4b19");
        np4b1 = CameraControls.registerElement("standPuzzle4.np4b1");
        standPuzzle2 = CameraControls.registerElement("standPuzzle2");
        p2b1 = CameraControls.registerElement("standPuzzle2.p2b1");
        p2b22 = CameraControls.registerElement("standPuzzle2.p2b22");
        sp2b23 = CameraControls.registerElement("standPuzzle2.sp2b23");
        p2b24 = CameraControls.registerElement("standPuzzle2.p2b24");
        p2b20 = CameraControls.registerElement("standPuzzle2.p2b20");
        p2b19 = CameraControls.registerElement("standPuzzle2.p2b19");
        p2b18 = CameraControls.registerElement("standPuzzle2.p2b18");
        sp2b17 = CameraControls.registerElement("standPuzzle2.sp2b17");
        p2b11 = CameraControls.registerElement("standPuzzle2.p2b11");
        p2b15 = CameraControls.registerElement("standPuzzle2.p2b15");
        p2b6 = CameraControls.registerElement("standPuzzle2.p2b6");
        p2b7 = CameraControls.registerElement("standPuzzle2.p2b7");
        p2b8 = CameraControls.registerElement("standPuzzle2.p2b8");
        p2b5 = CameraControls.registerElement("standPuzzle2.p2b5");
        p2b3 = CameraControls.registerElement("standPuzzle2.p2b3");
        np2b2 = CameraControls.registerElement("standPuzzle2.np2b2");
        np2b4 = CameraControls.registerElement("standPuzzle2.np2b4");
        sp2b9 = CameraControls.registerElement("standPuzzle2.sp2b9");
        p2b10 = CameraControls.registerElement("standPuzzle2.p2b10");
        p2b12 = CameraControls.registerElement("standPuzzle2.p2b12");
        p2b13 = CameraControls.registerElement("standPuzzle2.p2b13");
        np2b14 = CameraControls.registerElement("standPuzzle2.np2b14");
        sp2b16 = CameraControls.registerElement("standPuzzle2.sp2b16");
        sp2b21 = CameraControls.registerElement("standPuzzle2.sp2b21");
        np2b25 = CameraControls.registerElement("standPuzzle2.np2b25");
        camPuzzle2 = CameraControls.registerElement("camPuzzle2");
        Cylinder = CameraControls.registerElement("Cylinder");
        puzzle1BridgeHandle1 = CameraControls.registerElement("puzzle1BridgeHandle1");
        camPuzzle1 = CameraControls.registerElement("camPuzzle1");
        standPuzzle1 = CameraControls.registerElement("standPuzzle1");
        p1b13 = CameraControls.registerElement("standPuzzle1.p1b13");
        p1b25 = CameraControls.registerElement("standPuzzle1.p1b25");
        p1b20 = CameraControls.registerElement("standPuzzle1.p1b20");
        p1b23 = CameraControls.registerElement("standPuzzle1.p1b23");
        p1b24 = CameraControls.registerElement("standPuzzle1.p1b24");
        p1b19 = CameraControls.registerElement("standPuzzle1.p1b19");
        p1b18 = CameraControls.registerElement("standPuzzle1.p1b18");
        p1b22 = CameraControls.registerElement("standPuzzle1.p1b22");
        p1b17 = CameraControls.registerElement("standPuzzle1.p1b17");
        sp1b21 = CameraControls.registerElement("standPuzzle1.sp1b21");
        sp1b16 = CameraControls.registerElement("standPuzzle1.sp1b16");
        p1b15 = CameraControls.registerElement("standPuzzle1.p1b15");
        p1b14 = CameraControls.registerElement("standPuzzle1.p1b14");
        p1b12 = CameraControls.registerElement("standPuzzle1.p1b12");
        sp1b11 = CameraControls.registerElement("standPuzzle1.sp1b11");
        p1b10 = CameraControls.registerElement("standPuzzle1.p1b10");
        p1b9 = CameraControls.registerElement("standPuzzle1.p1b9");
        p1b8 = CameraControls.registerElement("standPuzzle1.p1b8");
        p1b7 = CameraControls.registerElement("standPuzzle1.p1b7");
        p1b6 = CameraControls.registerElement("standPuzzle1.p1b6");
        p1b4 = CameraControls.registerElement("standPuzzle1.p1b4");
        p1b5 = CameraControls.registerElement("standPuzzle1.p1b5");
        p1b3 = CameraControls.registerElement("standPuzzle1.p1b3");
        // Cube is registered under standPuzzle1 like the tiles, but it has no p1b-style name and
        // is left out of the tile arrays.
        Cube = CameraControls.registerElement("standPuzzle1.Cube");
        p1b1 = CameraControls.registerElement("standPuzzle1.p1b1");
        sp1b2 = CameraControls.registerElement("standPuzzle1.sp1b2");
        platform10 = CameraControls.registerElement("platform10");
        platform8 = CameraControls.registerElement("platform8");
        stairs2 = CameraControls.registerElement("stairs2");
        w4 = CameraControls.registerElement("w4");
        w5 = CameraControls.registerElement("w5");
        bridgeRight = CameraControls.registerElement("bridgeRight");
        portalGate = CameraControls.registerElement("portalGate");
        // The five portalGate children are registered right after their prefix.
        camThroughPortal = CameraControls.registerElement("portalGate.camThroughPortal");
        chestKeyPlaced = CameraControls.registerElement("portalGate.chestKeyPlaced");
        placeKey = CameraControls.registerElement("portalGate.placeKey");
        portal = CameraControls.registerElement("portalGate.portal");
        portalEnergy = CameraControls.registerElement("portalGate.portalEnergy");
        item_chestKeyPickup = CameraControls.registerElement("item_chestKeyPickup");
        camLeft1 = CameraControls.registerElement("camLeft1");
        camLeft2 = CameraControls.registerElement("camLeft2");
        camLeftForward = CameraControls.registerElement("camLeftForward");
        camLeftLeft = CameraControls.registerElement("camLeftLeft");
        left1Zoom = CameraControls.registerElement("left1Zoom");
        left2Zoom = CameraControls.registerElement("left2Zoom");
        leftForwardZoom = CameraControls.registerElement("leftForwardZoom");
        leftLeftZoom = CameraControls.registerElement("leftLeftZoom");
        puzzle1Zoom = CameraControls.registerElement("puzzle1Zoom");
        puzzle2Zoom = CameraControls.registerElement("puzzle2Zoom");
        puzzle4Zoom = CameraControls.registerElement("puzzle4Zoom");
        note1 = CameraControls.registerElement("note1");
        // Pots are registered in text-sort order (pot1, pot10 to pot13, then pot2 to pot9), and
        // pot14 was registered near the top of the method. potList later restores numeric order.
        pot1 = CameraControls.registerElement("pot1");
        pot1_1 = CameraControls.registerElement("pot1.pot1_1");
        pot1_2 = CameraControls.registerElement("pot1.pot1_2");
        pot1_3 = CameraControls.registerElement("pot1.pot1_3");
        pot1_4 = CameraControls.registerElement("pot1.pot1_4");
        pot1_5 = CameraControls.registerElement("pot1.pot1_5");
        pot10 = CameraControls.registerElement("pot10");
        pot10_1 = CameraControls.registerElement("pot10.pot10_1");
        pot10_2 = CameraControls.registerElement("pot10.pot10_2");
        pot10_3 = CameraControls.registerElement("pot10.pot10_3");
        pot11 = CameraControls.registerElement("pot11");
        pot11_1 = CameraControls.registerElement("pot11.pot11_1");
        pot11_2 = CameraControls.registerElement("pot11.pot11_2");
        pot11_3 = CameraControls.registerElement("pot11.pot11_3");
        pot11_4 = CameraControls.registerElement("pot11.pot11_4");
        pot12 = CameraControls.registerElement("pot12");
        pot12_1 = CameraControls.registerElement("pot12.pot12_1");
        pot12_2 = CameraControls.registerElement("pot12.pot12_2");
        pot12_3 = CameraControls.registerElement("pot12.pot12_3");
        pot13 = CameraControls.registerElement("pot13");
        pot13_1 = CameraControls.registerElement("pot13.pot13_1");
        pot13_2 = CameraControls.registerElement("pot13.pot13_2");
        pot13_3 = CameraControls.registerElement("pot13.pot13_3");
        pot2 = CameraControls.registerElement("pot2");
        pot2_1 = CameraControls.registerElement("pot2.pot2_1");
        pot2_2 = CameraControls.registerElement("pot2.pot2_2");
        pot2_3 = CameraControls.registerElement("pot2.pot2_3");
        pot3 = CameraControls.registerElement("pot3");
        pot3_1 = CameraControls.registerElement("pot3.pot3_1");
        pot3_2 = CameraControls.registerElement("pot3.pot3_2");
        pot3_3 = CameraControls.registerElement("pot3.pot3_3");
        pot3_4 = CameraControls.registerElement("pot3.pot3_4");
        pot4 = CameraControls.registerElement("pot4");
        pot4_1 = CameraControls.registerElement("pot4.pot4_1");
        pot4_2 = CameraControls.registerElement("pot4.pot4_2");
        pot4_3 = CameraControls.registerElement("pot4.pot4_3");
        pot5 = CameraControls.registerElement("pot5");
        pot5_1 = CameraControls.registerElement("pot5.pot5_1");
        pot5_2 = CameraControls.registerElement("pot5.pot5_2");
        pot5_3 = CameraControls.registerElement("pot5.pot5_3");
        pot5_4 = CameraControls.registerElement("pot5.pot5_4");
        pot6 = CameraControls.registerElement("pot6");
        pot6_1 = CameraControls.registerElement("pot6.pot6_1");
        pot6_2 = CameraControls.registerElement("pot6.pot6_2");
        pot6_3 = CameraControls.registerElement("pot6.pot6_3");
        pot7 = CameraControls.registerElement("pot7");
        pot7_1 = CameraControls.registerElement("pot7.pot7_1");
        pot7_2 = CameraControls.registerElement("pot7.pot7_2");
        pot7_3 = CameraControls.registerElement("pot7.pot7_3");
        pot7_4 = CameraControls.registerElement("pot7.pot7_4");
        pot8 = CameraControls.registerElement("pot8");
        pot8_1 = CameraControls.registerElement("pot8.pot8_1");
        pot8_2 = CameraControls.registerElement("pot8.pot8_2");
        pot8_3 = CameraControls.registerElement("pot8.pot8_3");
        pot8_4 = CameraControls.registerElement("pot8.pot8_4");
        pot9 = CameraControls.registerElement("pot9");
        pot9_1 = CameraControls.registerElement("pot9.pot9_1");
        pot9_2 = CameraControls.registerElement("pot9.pot9_2");
        pot9_3 = CameraControls.registerElement("pot9.pot9_3");

        // potList holds only the 14 parent pots, in numeric order, so potList[i] is pot number i +
        // 1; for example, potList[9] is pot10 and potList[13] is pot14. The child pots are found
        // only in the per-pot arrays.
        potList = new Element[] {pot1, pot2, pot3, pot4, pot5, pot6, pot7, pot8, pot9, pot10, pot11, pot12, pot13, pot14};
        wList = new Element[] {w4, w5};
        noteList = new Element[] {note1, note2, note3};
        // sp2bList is sorted by number (9, 16, 17, 21, 23), even though sp2b23 was the first of
        // them to be registered.
        sp2bList = new Element[] {sp2b9, sp2b16, sp2b17, sp2b21, sp2b23};
        rodList = new Element[] {rod1, rod2, rod3, rod4};
        pot4_List = new Element[] {pot4_1, pot4_2, pot4_3};
        np7bList = new Element[] {np7b6, np7b18, np7b20};
        pot5_List = new Element[] {pot5_1, pot5_2, pot5_3, pot5_4};
        pot10_List = new Element[] {pot10_1, pot10_2, pot10_3};
        // p7bList has 22 entries in numeric order with 6, 18 and 20 skipped, so indexes drift from
        // tile numbers. p7bList[4] is p7b5, but p7bList[5] is p7b7.
        p7bList = new Element[] {p7b1, p7b2, p7b3, p7b4, p7b5, p7b7, p7b8, p7b9, p7b10, p7b11, p7b12, p7b13, p7b14, p7b15, p7b16, p7b17, p7b19, p7b21, p7b22, p7b23, p7b24, p7b25};
        pot9_List = new Element[] {pot9_1, pot9_2, pot9_3};
        // sp8bList has one entry, so a loop over it runs exactly once.
        sp8bList = new Element[] {sp8b23};
        pot13_List = new Element[] {pot13_1, pot13_2, pot13_3};
        // handleList holds handle1 to handle3. The two puzzle1BridgeHandle fields are kept apart
        // in puzzle1BridgeHandleList.
        handleList = new Element[] {handle1, handle2, handle3};
        sp4bList = new Element[] {sp4b2, sp4b3, sp4b6, sp4b14, sp4b16, sp4b22};
        p2bList = new Element[] {p2b1, p2b3, p2b5, p2b6, p2b7, p2b8, p2b10, p2b11, p2b12, p2b13, p2b15, p2b18, p2b19, p2b20, p2b22, p2b24};
        camActionPuzzleList = new Element[] {camActionPuzzle85, camActionPuzzle87};
        // p1bList skips numbers 2, 11, 16 and 21, so p1bList[0] is p1b1 and p1bList[1] is p1b3.
        p1bList = new Element[] {p1b1, p1b3, p1b4, p1b5, p1b6, p1b7, p1b8, p1b9, p1b10, p1b12, p1b13, p1b14, p1b15, p1b17, p1b18, p1b19, p1b20, p1b22, p1b23, p1b24, p1b25};
        // stairsList contains stairs2 only; the stairs field is not included.
        stairsList = new Element[] {stairs2};
        p5bList = new Element[] {p5b1, p5b2, p5b7};
        // standPuzzleList and camPuzzleList list the same puzzle numbers in the same order (1, 2,
        // 4, 5, 7, 8). The same index therefore picks the same number in both; index 2 gives
        // standPuzzle4 and camPuzzle4.
        standPuzzleList = new Element[] {standPuzzle1, standPuzzle2, standPuzzle4, standPuzzle5, standPuzzle7, standPuzzle8};
        // p4bList has 15 entries in numeric order, leaving out the ten numbers held by sp4bList
        // and np4bList.
        p4bList = new Element[] {p4b4, p4b5, p4b7, p4b8, p4b10, p4b11, p4b13, p4b15, p4b17, p4b18, p4b19, p4b21, p4b23, p4b24, p4b25};
        pot7_List = new Element[] {pot7_1, pot7_2, pot7_3, pot7_4};
        pot12_List = new Element[] {pot12_1, pot12_2, pot12_3};
        // pot14_List is in numeric order, 1, 2, 3, the reverse of the order in which those
        // children were registered.
        pot14_List = new Element[] {pot14_1, pot14_2, pot14_3};
        platformList = new Element[] {platform8, platform10};
        // p8bList has 11 entries in numeric order; the other 14 stand-8 numbers sit in rp8bList,
        // np8bList and sp8bList.
        p8bList = new Element[] {p8b1, p8b4, p8b6, p8b10, p8b11, p8b14, p8b16, p8b18, p8b20, p8b22, p8b24};
        puzzle1BridgeHandleList = new Element[] {puzzle1BridgeHandle1, puzzle1BridgeHandle2};
        camPuzzleList = new Element[] {camPuzzle1, camPuzzle2, camPuzzle4, camPuzzle5, camPuzzle7, camPuzzle8};
        np2bList = new Element[] {np2b2, np2b4, np2b14, np2b25};
        sp1bList = new Element[] {sp1b2, sp1b11, sp1b16, sp1b21};
        np5bList = new Element[] {np5b8};
        // empOpenCaseList is in numeric order 1, 5, 7, 8. Its first entry is the parent of
        // puzzle2BridgeKeyCover, and the others are the parents of the puzzle5, puzzle7 and
        // puzzle8 covers.
        empOpenCaseList = new Element[] {empOpenCase1, empOpenCase5, empOpenCase7, empOpenCase8};
        rsp5bList = new Element[] {rsp5b4};
        // rp8bList has 10 entries, sorted by number from rp8b2 to rp8b25.
        rp8bList = new Element[] {rp8b2, rp8b3, rp8b5, rp8b7, rp8b9, rp8b12, rp8b13, rp8b17, rp8b21, rp8b25};
        pot6_List = new Element[] {pot6_1, pot6_2, pot6_3};
        pot3_List = new Element[] {pot3_1, pot3_2, pot3_3, pot3_4};
        pot1_List = new Element[] {pot1_1, pot1_2, pot1_3, pot1_4, pot1_5};
        camLeftList = new Element[] {camLeft1, camLeft2};
        pot11_List = new Element[] {pot11_1, pot11_2, pot11_3, pot11_4};
        rp5bList = new Element[] {rp5b3};
        // camRightList wraps the single camRight1.
        camRightList = new Element[] {camRight1};
        sp5bList = new Element[] {sp5b5, sp5b6, sp5b9};
        pot8_List = new Element[] {pot8_1, pot8_2, pot8_3, pot8_4};
        pot2_List = new Element[] {pot2_1, pot2_2, pot2_3};
        np8bList = new Element[] {np8b8, np8b15, np8b19};
        // p9bList puts p9b1 first, although p9b2 was registered first under rotParent.
        p9bList = new Element[] {p9b1, p9b2};
        // np4bList is the last array built. It holds stand-4 numbers 1, 9, 12 and 20 in numeric
        // order.
        np4bList = new Element[] {np4b1, np4b9, np4b12, np4b20};
    }
}
