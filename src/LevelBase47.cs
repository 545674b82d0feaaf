/*
 * Fills one static reference for each object this level's puzzles use, then groups related
 * references into arrays. `initLevel` does all the work: it first assigns every single-object
 * field from `CameraControls.registerElement`, then builds every array from those fields. Every
 * field is static, so there is one shared copy for the whole program. Each field stays null until
 * `initLevel` runs and keeps its value until the next call overwrites it. Level code reads these
 * fields directly, so it must run after `initLevel` or it will see null or the values from an
 * earlier call.
 */
using UnityEngine;


/// <summary>
/// Adds no instance members to `LevelBase`. Everything is static state plus the one static
/// `initLevel` method, so no instance is needed to use it.
/// </summary>
public class LevelBase47 : LevelBase
{

    /// <summary>
    /// Each field starts as null and gets its value only in `initLevel`. Its name matches the last
    /// segment of the path string it is registered with; for example, `bellLevel1` comes from
    /// `empBellHolder.bellBody.bellLevel1`.
    /// </summary>
    public static Element bellPlaced = null;
    public static Element iceCrack = null;
    public static Element empIceDoor = null;
    /// <summary>
    /// The `iceFall` fields are declared and registered in the order 4, 2, 3, 1, but `iceFallList`
    /// orders them 1 to 4. Declaration order therefore says nothing about array position.
    /// </summary>
    public static Element iceFall4 = null;
    public static Element iceFall2 = null;
    public static Element iceFall3 = null;
    public static Element iceFall1 = null;
    public static Element iceCrack2 = null;
    public static Element ice3 = null;
    public static Element iceCrack1 = null;
    public static Element ice2 = null;
    /// <summary>
    /// `iceStart` is registered with the other ice objects but is not in `iceList`, which holds
    /// only `ice1`, `ice2` and `ice3`. Code looping over `iceList` never touches it.
    /// </summary>
    public static Element iceStart = null;
    public static Element ice1 = null;
    public static Element rightTriangleOn = null;
    public static Element LeftTriangleOn = null;
    public static Element note2 = null;
    /// <summary>
    /// `pot8` and its four children are registered separately. Only the children go into
    /// `pot8_List`, while `pot8` itself sits in `potList`, so the parent and its parts are reached
    /// through different arrays.
    /// </summary>
    public static Element pot8 = null;
    public static Element pot8_4 = null;
    public static Element pot8_3 = null;
    public static Element pot8_2 = null;
    public static Element pot8_1 = null;
    /// <summary>
    /// `empBellHolder` heads the deepest bell subtree. Its path has `bellBody` and `empRope` as
    /// children, and the `bellLevel` objects and `ballsBell` sit two or three levels below it.
    /// </summary>
    public static Element empBellHolder = null;
    public static Element bellBody = null;
    public static Element bellLevel1 = null;
    public static Element bellLevel2 = null;
    public static Element bellLevel3 = null;
    public static Element bellLevel4 = null;
    public static Element empRope = null;
    public static Element ropeBell = null;
    public static Element ballsBell = null;
    public static Element goThirdGateZoom = null;
    public static Element camFirstMid = null;
    public static Element camDoorAction2 = null;
    public static Element camFirstVia = null;
    public static Element doorFirst = null;
    /// <summary>
    /// The four `hStart` objects sit under `doorFirst`. They are declared from 4 down to 1, but
    /// `hStartList` holds them from 1 up to 4.
    /// </summary>
    public static Element hStart4 = null;
    public static Element hStart3 = null;
    public static Element hStart2 = null;
    public static Element hStart1 = null;
    public static Element empBell2 = null;
    public static Element empBell1 = null;
    /// <summary>
    /// `bell1` is the only object in `bellList`. Its path puts it under `empBell1`, so both the
    /// holder and the bell are registered, and each ends up in a different array.
    /// </summary>
    public static Element bell1 = null;
    public static Element buttonHolderStart = null;
    public static Element doorStartRight = null;
    public static Element doorStartLeft = null;
    public static Element Cube = null;
    public static Element camPlatform1 = null;
    public static Element camMain = null;
    /// <summary>
    /// The four `bellLevel` mover objects and their holder are registered but appear in no array.
    /// Code that needs them must use these fields by name.
    /// </summary>
    public static Element bellMoversHolder = null;
    public static Element bellLevel4Mover = null;
    public static Element bellLevel3Mover = null;
    public static Element bellLevel1Mover = null;
    public static Element bellLevel2Mover = null;
    public static Element camThroughPortal = null;
    /// <summary>
    /// The `empBellPuzzle` subtree holds the second set of shape on/off markers (`circleOn2`,
    /// `squareOn2` and so on). Each of these is the only entry in its own one-element array.
    /// </summary>
    public static Element empBellPuzzle = null;
    public static Element bellPassiveInside = null;
    public static Element bellRight = null;
    public static Element onOffHolder = null;
    public static Element circleOn2 = null;
    public static Element squareOn2 = null;
    public static Element squareOff2 = null;
    public static Element triOff2 = null;
    public static Element circleOff2 = null;
    public static Element triOn2 = null;
    /// <summary>
    /// The portal key pickup and the bell controls hang under `portalKeyHolder` inside
    /// `empBellPuzzle`. `note3` therefore has a four-segment path while `note1` and `note2` have
    /// one segment each.
    /// </summary>
    public static Element portalKeyHolder = null;
    public static Element item_portalKeyPickup = null;
    public static Element bellControlerHolder = null;
    public static Element note3 = null;
    public static Element bellGoRight = null;
    public static Element bellGoLeft = null;
    public static Element note3Hider = null;
    /// <summary>
    /// The field name `belLLeft` matches its path segment exactly, capital L included. Both must be
    /// changed together.
    /// </summary>
    public static Element belLLeft = null;
    public static Element portalKeyPlaced = null;
    public static Element topPlatformZoom = null;
    public static Element leftButtonHint = null;
    public static Element hintPlacement = null;
    public static Element rightButtonHint = null;
    public static Element camRightTempleHint = null;
    public static Element rightTempleRightZoom = null;
    public static Element squarePlacedTopHint = null;
    public static Element triPlacedTopHint = null;
    public static Element circlePlacedTopHint = null;
    public static Element rightTempleLeftZoom = null;
    public static Element camRightTempleInsidePuzzle = null;
    public static Element portalKeyPlace = null;
    public static Element camBigGatePuzzle = null;
    public static Element bigBellGate = null;
    public static Element empBigRotator = null;
    /// <summary>
    /// `chain2Puzzle10` is declared right after `chain2Puzzle1`, but `chain2PuzzleList` puts it
    /// last, at index 9.
    /// </summary>
    public static Element chain2Puzzle1 = null;
    public static Element chain2Puzzle10 = null;
    public static Element chain2Puzzle2 = null;
    public static Element chain2Puzzle3 = null;
    public static Element chain2Puzzle4 = null;
    public static Element chain2Puzzle5 = null;
    public static Element chain2Puzzle6 = null;
    public static Element chain2Puzzle7 = null;
    public static Element chain2Puzzle8 = null;
    public static Element chain2Puzzle9 = null;
    public static Element goInsideRightTempleZoom = null;
    public static Element iceBreak = null;
    public static Element rightRotatorHolder = null;
    public static Element camRightTempleInside = null;
    public static Element camRightGateTemple = null;
    public static Element camLeftbellRotator = null;
    public static Element camLaddersUp = null;
    public static Element camLaddersDown = null;
    public static Element leftTempleInsideZoom = null;
    public static Element camLeftGateTemple = null;
    public static Element rightTempleZoom = null;
    public static Element leftTempleZoom = null;
    public static Element portalZoom = null;
    public static Element bellRingZoom = null;
    public static Element camPortal = null;
    public static Element camPortalVia = null;
    public static Element camRingBell = null;
    /// <summary>
    /// The five `snowBell` objects are top-level paths declared out of order. `snowBellList` holds
    /// them in numeric order, so index 0 is `snowBell1` and index 4 is `snowBell5`.
    /// </summary>
    public static Element snowBell2 = null;
    public static Element snowBell4 = null;
    public static Element snowBell1 = null;
    public static Element snowBell3 = null;
    public static Element snowBell5 = null;
    public static Element upPlatformZoom = null;
    public static Element camTopPlatform = null;
    public static Element camBigDoor = null;
    public static Element camBigDoorVia1 = null;
    public static Element door2Zoom = null;
    public static Element item_SquarePickup = null;
    public static Element item_TriPickup = null;
    public static Element item_CirclePickup = null;
    public static Element placeKey2 = null;
    public static Element circlePlaced = null;
    public static Element trianglePlaced = null;
    public static Element doorSecond = null;
    public static Element circleHint = null;
    public static Element squareHint = null;
    public static Element triangleHint = null;
    /// <summary>
    /// These `doorSecond` children sit in no array. The shape on/off arrays hold the
    /// `empBellPuzzle` versions with the 2 suffix instead, so code must use these fields directly.
    /// </summary>
    public static Element bellDoor2Off = null;
    public static Element buttonHolder2 = null;
    public static Element triangleOn = null;
    public static Element circleOn = null;
    public static Element circleOff = null;
    public static Element triangleOff = null;
    public static Element buttonDoor2 = null;
    public static Element buttonDoor1 = null;
    public static Element door2Left = null;
    public static Element door2Right = null;
    public static Element camGate1 = null;
    public static Element camInsideTemple2 = null;
    public static Element triHintButton = null;
    public static Element bells1Zoom = null;
    public static Element camBells = null;
    public static Element platform1LeftZoom = null;
    public static Element platform1RightZoom = null;
    /// <summary>
    /// Each big lever is registered under its own big door. `bigDoorList` and `leverBigList` use
    /// the same order, so the same index gives a door and its lever: index 1 gives `bigDoor2` and
    /// `leverBig2`.
    /// </summary>
    public static Element bigDoor1 = null;
    public static Element leverBig1 = null;
    public static Element bigDoor2 = null;
    public static Element leverBig2 = null;
    public static Element doorLeftTemple = null;
    public static Element lever1Gate2 = null;
    public static Element lever2Gate2 = null;
    /// <summary>
    /// Each numbered pot has a parent field and child fields registered under the parent's path.
    /// `pot6` and `pot8` have four children; the other pots have three.
    /// </summary>
    public static Element pot2 = null;
    public static Element pot2_1 = null;
    public static Element pot2_2 = null;
    public static Element pot2_3 = null;
    public static Element pot3 = null;
    public static Element pot3_1 = null;
    public static Element pot3_2 = null;
    public static Element pot3_3 = null;
    public static Element pot1 = null;
    public static Element pot1_1 = null;
    public static Element pot1_2 = null;
    public static Element pot1_3 = null;
    public static Element pot5 = null;
    public static Element pot5_1 = null;
    public static Element pot5_2 = null;
    public static Element pot5_3 = null;
    public static Element pot6 = null;
    public static Element pot6_1 = null;
    public static Element pot6_2 = null;
    public static Element pot6_3 = null;
    public static Element pot6_4 = null;
    public static Element portalGate = null;
    /// <summary>
    /// `zadnji` is registered under `portalGate` and is placed in no array.
    /// </summary>
    public static Element zadnji = null;
    public static Element note1 = null;

    /// <summary>
    /// Every array stays null until the end of `initLevel` and is replaced by a new array on each
    /// call. An array holds the references its fields held when it was built, so reassigning a
    /// field afterwards does not change the array.
    /// </summary>
    public static Element[] lever2GateList = null;
    public static Element[] iceFallList = null;
    public static Element[] lever1GateList = null;
    public static Element[] pot1_List = null;
    public static Element[] pot5_List = null;
    public static Element[] iceList = null;
    public static Element[] pot8_List = null;
    public static Element[] camDoorActionList = null;
    /// <summary>
    /// `potList` holds the parents `pot1`, `pot2`, `pot3`, `pot5`, `pot6` and `pot8`. There is no
    /// `pot4` or `pot7`, so index and pot number drift apart after index 2: index 3 is `pot5` and
    /// index 5 is `pot8`.
    /// </summary>
    public static Element[] potList = null;
    public static Element[] squareOnList = null;
    public static Element[] leverBigList = null;
    public static Element[] camInsideTempleList = null;
    public static Element[] noteList = null;
    public static Element[] buttonDoorList = null;
    public static Element[] triOnList = null;
    public static Element[] bellList = null;
    public static Element[] camPlatformList = null;
    public static Element[] circleOffList = null;
    public static Element[] pot2_List = null;
    public static Element[] buttonHolderList = null;
    public static Element[] snowBellList = null;
    public static Element[] bellLevelList = null;
    public static Element[] bigDoorList = null;
    public static Element[] chain2PuzzleList = null;
    public static Element[] pot3_List = null;
    public static Element[] circleOnList = null;
    public static Element[] camBigDoorViaList = null;
    public static Element[] hStartList = null;
    public static Element[] iceCrackList = null;
    public static Element[] camGateList = null;
    /// <summary>
    /// `placeKeyList` holds only `placeKey2`. Index 0 is the object with the 2 suffix, and no
    /// `placeKey1` exists here.
    /// </summary>
    public static Element[] placeKeyList = null;
    public static Element[] squareOffList = null;
    public static Element[] triOffList = null;
    public static Element[] pot6_List = null;
    public static Element[] empBellList = null;

    /// <summary>
    /// Must run before any code reads these fields. Each call first reassigns every single field,
    /// then builds fresh arrays from those fields. Reordering the two phases would leave the arrays
    /// holding null or the previous call's references.
    /// </summary>
    public static void initLevel()
    {
        // Each field takes whatever `registerElement` returns for its path string. The string is
        // the only link between a field and its object, so a typo in a path cannot be caught when
        // the code is compiled.
        bellPlaced = CameraControls.registerElement("bellPlaced");
        iceCrack = CameraControls.registerElement("iceCrack");
        empIceDoor = CameraControls.registerElement("empIceDoor");
        // A dotted path such as `empIceDoor.iceFall4` joins a parent's name to a child's. In every
        // case the parent path (here `empIceDoor`) is registered on an earlier line than its
        // children.
        iceFall4 = CameraControls.registerElement("empIceDoor.iceFall4");
        iceFall2 = CameraControls.registerElement("empIceDoor.iceFall2");
        iceFall3 = CameraControls.registerElement("empIceDoor.iceFall3");
        iceFall1 = CameraControls.registerElement("empIceDoor.iceFall1");
        iceCrack2 = CameraControls.registerElement("iceCrack2");
        ice3 = CameraControls.registerElement("ice3");
        iceCrack1 = CameraControls.registerElement("iceCrack1");
        ice2 = CameraControls.registerElement("ice2");
        iceStart = CameraControls.registerElement("iceStart");
        ice1 = CameraControls.registerElement("ice1");
        rightTriangleOn = CameraControls.registerElement("rightTriangleOn");
        LeftTriangleOn = CameraControls.registerElement("LeftTriangleOn");
        note2 = CameraControls.registerElement("note2");
        pot8 = CameraControls.registerElement("pot8");
        pot8_4 = CameraControls.registerElement("pot8.pot8_4");
        pot8_3 = CameraControls.registerElement("pot8.pot8_3");
        pot8_2 = CameraControls.registerElement("pot8.pot8_2");
        pot8_1 = CameraControls.registerElement("pot8.pot8_1");
        empBellHolder = CameraControls.registerElement("empBellHolder");
        bellBody = CameraControls.registerElement("empBellHolder.bellBody");
        // This path is three segments deep. `empBellHolder` and `empBellHolder.bellBody` are both
        // registered above it, so every level of this chain has its own field.
        bellLevel1 = CameraControls.registerElement("empBellHolder.bellBody.bellLevel1");
        bellLevel2 = CameraControls.registerElement("empBellHolder.bellBody.bellLevel2");
        bellLevel3 = CameraControls.registerElement("empBellHolder.bellBody.bellLevel3");
        bellLevel4 = CameraControls.registerElement("empBellHolder.bellBody.bellLevel4");
        empRope = CameraControls.registerElement("empBellHolder.empRope");
        ropeBell = CameraControls.registerElement("empBellHolder.empRope.ropeBell");
        ballsBell = CameraControls.registerElement("empBellHolder.empRope.ropeBell.ballsBell");
        goThirdGateZoom = CameraControls.registerElement("goThirdGateZoom");
        camFirstMid = CameraControls.registerElement("camFirstMid");
        camDoorAction2 = CameraControls.registerElement("camDoorAction2");
        camFirstVia = CameraControls.registerElement("camFirstVia");
        doorFirst = CameraControls.registerElement("doorFirst");
        hStart4 = CameraControls.registerElement("doorFirst.hStart4");
        hStart3 = CameraControls.registerElement("doorFirst.hStart3");
        hStart2 = CameraControls.registerElement("doorFirst.hStart2");
        hStart1 = CameraControls.registerElement("doorFirst.hStart1");
        empBell2 = CameraControls.registerElement("doorFirst.empBell2");
        empBell1 = CameraControls.registerElement("doorFirst.empBell1");
        bell1 = CameraControls.registerElement("doorFirst.empBell1.bell1");
        buttonHolderStart = CameraControls.registerElement("doorFirst.buttonHolderStart");
        doorStartRight = CameraControls.registerElement("doorFirst.buttonHolderStart.doorStartRight");
        doorStartLeft = CameraControls.registerElement("doorFirst.buttonHolderStart.doorStartLeft");
        Cube = CameraControls.registerElement("Cube");
        camPlatform1 = CameraControls.registerElement("camPlatform1");
        camMain = CameraControls.registerElement("camMain");
        bellMoversHolder = CameraControls.registerElement("bellMoversHolder");
        bellLevel4Mover = CameraControls.registerElement("bellMoversHolder.bellLevel4Mover");
        bellLevel3Mover = CameraControls.registerElement("bellMoversHolder.bellLevel3Mover");
        bellLevel1Mover = CameraControls.registerElement("bellMoversHolder.bellLevel1Mover");
        bellLevel2Mover = CameraControls.registerElement("bellMoversHolder.bellLevel2Mover");
        camThroughPortal = CameraControls.registerElement("camThroughPortal");
        empBellPuzzle = CameraControls.registerElement("empBellPuzzle");
        bellPassiveInside = CameraControls.registerElement("empBellPuzzle.bellPassiveInside");
        bellRight = CameraControls.registerElement("empBellPuzzle.bellRight");
        onOffHolder = CameraControls.registerElement("empBellPuzzle.onOffHolder");
        circleOn2 = CameraControls.registerElement("empBellPuzzle.onOffHolder.circleOn2");
        squareOn2 = CameraControls.registerElement("empBellPuzzle.onOffHolder.squareOn2");
        squareOff2 = CameraControls.registerElement("empBellPuzzle.squareOff2");
        triOff2 = CameraControls.registerElement("empBellPuzzle.triOff2");
        circleOff2 = CameraControls.registerElement("empBellPuzzle.circleOff2");
        triOn2 = CameraControls.registerElement("empBellPuzzle.triOn2");
        portalKeyHolder = CameraControls.registerElement("empBellPuzzle.portalKeyHolder");
        item_portalKeyPickup = CameraControls.registerElement("empBellPuzzle.portalKeyHolder.item_portalKeyPickup");
        bellControlerHolder = CameraControls.registerElement("empBellPuzzle.portalKeyHolder.bellControlerHolder");
        // `note3` is the deepest note, four segments down. `noteList` still puts it beside the
        // top-level `note1` and `note2`.
        note3 = CameraControls.registerElement("empBellPuzzle.portalKeyHolder.bellControlerHolder.note3");
        bellGoRight = CameraControls.registerElement("empBellPuzzle.portalKeyHolder.bellControlerHolder.bellGoRight");
        bellGoLeft = CameraControls.registerElement("empBellPuzzle.portalKeyHolder.bellControlerHolder.bellGoLeft");
        note3Hider = CameraControls.registerElement("empBellPuzzle.portalKeyHolder.bellControlerHolder.note3Hider");
        belLLeft = CameraControls.registerElement("empBellPuzzle.belLLeft");
        portalKeyPlaced = CameraControls.registerElement("portalKeyPlaced");
        topPlatformZoom = CameraControls.registerElement("topPlatformZoom");
        leftButtonHint = CameraControls.registerElement("leftButtonHint");
        hintPlacement = CameraControls.registerElement("hintPlacement");
        rightButtonHint = CameraControls.registerElement("rightButtonHint");
        camRightTempleHint = CameraControls.registerElement("camRightTempleHint");
        rightTempleRightZoom = CameraControls.registerElement("rightTempleRightZoom");
        squarePlacedTopHint = CameraControls.registerElement("squarePlacedTopHint");
        triPlacedTopHint = CameraControls.registerElement("triPlacedTopHint");
        circlePlacedTopHint = CameraControls.registerElement("circlePlacedTopHint");
        rightTempleLeftZoom = CameraControls.registerElement("rightTempleLeftZoom");
        camRightTempleInsidePuzzle = CameraControls.registerElement("camRightTempleInsidePuzzle");
        portalKeyPlace = CameraControls.registerElement("portalKeyPlace");
        camBigGatePuzzle = CameraControls.registerElement("camBigGatePuzzle");
        bigBellGate = CameraControls.registerElement("bigBellGate");
        empBigRotator = CameraControls.registerElement("bigBellGate.empBigRotator");
        // All ten chain objects share the `bigBellGate.empBigRotator` prefix. Both of those
        // parents are registered just above.
        chain2Puzzle1 = CameraControls.registerElement("bigBellGate.empBigRotator.chain2Puzzle1");
        chain2Puzzle10 = CameraControls.registerElement("bigBellGate.empBigRotator.chain2Puzzle10");
        chain2Puzzle2 = CameraControls.registerElement("bigBellGate.empBigRotator.chain2Puzzle2");
        chain2Puzzle3 = CameraControls.registerElement("bigBellGate.empBigRotator.chain2Puzzle3");
        chain2Puzzle4 = CameraControls.registerElement("bigBellGate.empBigRotator.chain2Puzzle4");
        chain2Puzzle5 = CameraControls.registerElement("bigBellGate.empBigRotator.chain2Puzzle5");
        chain2Puzzle6 = CameraControls.registerElement("bigBellGate.empBigRotator.chain2Puzzle6");
        chain2Puzzle7 = CameraControls.registerElement("bigBellGate.empBigRotator.chain2Puzzle7");
        chain2Puzzle8 = CameraControls.registerElement("bigBellGate.empBigRotator.chain2Puzzle8");
        chain2Puzzle9 = CameraControls.registerElement("bigBellGate.empBigRotator.chain2Puzzle9");
        goInsideRightTempleZoom = CameraControls.registerElement("goInsideRightTempleZoom");
        iceBreak = CameraControls.registerElement("iceBreak");
        rightRotatorHolder = CameraControls.registerElement("rightRotatorHolder");
        camRightTempleInside = CameraControls.registerElement("camRightTempleInside");
        camRightGateTemple = CameraControls.registerElement("camRightGateTemple");
        camLeftbellRotator = CameraControls.registerElement("camLeftbellRotator");
        camLaddersUp = CameraControls.registerElement("camLaddersUp");
        camLaddersDown = CameraControls.registerElement("camLaddersDown");
        leftTempleInsideZoom = CameraControls.registerElement("leftTempleInsideZoom");
        camLeftGateTemple = CameraControls.registerElement("camLeftGateTemple");
        rightTempleZoom = CameraControls.registerElement("rightTempleZoom");
        leftTempleZoom = CameraControls.registerElement("leftTempleZoom");
        portalZoom = CameraControls.registerElement("portalZoom");
        bellRingZoom = CameraControls.registerElement("bellRingZoom");
        camPortal = CameraControls.registerElement("camPortal");
        camPortalVia = CameraControls.registerElement("camPortalVia");
        camRingBell = CameraControls.registerElement("camRingBell");
        snowBell2 = CameraControls.registerElement("snowBell2");
        snowBell4 = CameraControls.registerElement("snowBell4");
        snowBell1 = CameraControls.registerElement("snowBell1");
        snowBell3 = CameraControls.registerElement("snowBell3");
        snowBell5 = CameraControls.registerElement("snowBell5");
        upPlatformZoom = CameraControls.registerElement("upPlatformZoom");
        camTopPlatform = CameraControls.registerElement("camTopPlatform");
        camBigDoor = CameraControls.registerElement("camBigDoor");
        camBigDoorVia1 = CameraControls.registerElement("camBigDoorVia1");
        door2Zoom = CameraControls.registerElement("door2Zoom");
        item_SquarePickup = CameraControls.registerElement("item_SquarePickup");
        item_TriPickup = CameraControls.registerElement("item_TriPickup");
        item_CirclePickup = CameraControls.registerElement("item_CirclePickup");
        placeKey2 = CameraControls.registerElement("placeKey2");
        circlePlaced = CameraControls.registerElement("circlePlaced");
        trianglePlaced = CameraControls.registerElement("trianglePlaced");
        doorSecond = CameraControls.registerElement("doorSecond");
        circleHint = CameraControls.registerElement("doorSecond.circleHint");
        squareHint = CameraControls.registerElement("doorSecond.squareHint");
        triangleHint = CameraControls.registerElement("doorSecond.triangleHint");
        bellDoor2Off = CameraControls.registerElement("doorSecond.bellDoor2Off");
        buttonHolder2 = CameraControls.registerElement("doorSecond.buttonHolder2");
        triangleOn = CameraControls.registerElement("doorSecond.buttonHolder2.triangleOn");
        circleOn = CameraControls.registerElement("doorSecond.buttonHolder2.circleOn");
        circleOff = CameraControls.registerElement("doorSecond.buttonHolder2.circleOff");
        triangleOff = CameraControls.registerElement("doorSecond.buttonHolder2.triangleOff");
        buttonDoor2 = CameraControls.registerElement("doorSecond.buttonHolder2.buttonDoor2");
        buttonDoor1 = CameraControls.registerElement("doorSecond.buttonHolder2.buttonDoor1");
        door2Left = CameraControls.registerElement("doorSecond.buttonHolder2.door2Left");
        door2Right = CameraControls.registerElement("doorSecond.buttonHolder2.door2Right");
        camGate1 = CameraControls.registerElement("camGate1");
        camInsideTemple2 = CameraControls.registerElement("camInsideTemple2");
        triHintButton = CameraControls.registerElement("triHintButton");
        bells1Zoom = CameraControls.registerElement("bells1Zoom");
        camBells = CameraControls.registerElement("camBells");
        platform1LeftZoom = CameraControls.registerElement("platform1LeftZoom");
        platform1RightZoom = CameraControls.registerElement("platform1RightZoom");
        bigDoor1 = CameraControls.registerElement("bigDoor1");
        leverBig1 = CameraControls.registerElement("bigDoor1.leverBig1");
        bigDoor2 = CameraControls.registerElement("bigDoor2");
        leverBig2 = CameraControls.registerElement("bigDoor2.leverBig2");
        doorLeftTemple = CameraControls.registerElement("doorLeftTemple");
        lever1Gate2 = CameraControls.registerElement("doorLeftTemple.lever1Gate2");
        lever2Gate2 = CameraControls.registerElement("doorLeftTemple.lever2Gate2");
        pot2 = CameraControls.registerElement("pot2");
        pot2_1 = CameraControls.registerElement("pot2.pot2_1");
        pot2_2 = CameraControls.registerElement("pot2.pot2_2");
        pot2_3 = CameraControls.registerElement("pot2.pot2_3");
        pot3 = CameraControls.registerElement("pot3");
        pot3_1 = CameraControls.registerElement("pot3.pot3_1");
        pot3_2 = CameraControls.registerElement("pot3.pot3_2");
        pot3_3 = CameraControls.registerElement("pot3.pot3_3");
        pot1 = CameraControls.registerElement("pot1");
        pot1_1 = CameraControls.registerElement("pot1.pot1_1");
        pot1_2 = CameraControls.registerElement("pot1.pot1_2");
        pot1_3 = CameraControls.registerElement("pot1.pot1_3");
        pot5 = CameraControls.registerElement("pot5");
        pot5_1 = CameraControls.registerElement("pot5.pot5_1");
        pot5_2 = CameraControls.registerElement("pot5.pot5_2");
        pot5_3 = CameraControls.registerElement("pot5.pot5_3");
        pot6 = CameraControls.registerElement("pot6");
        pot6_1 = CameraControls.registerElement("pot6.pot6_1");
        pot6_2 = CameraControls.registerElement("pot6.pot6_2");
        pot6_3 = CameraControls.registerElement("pot6.pot6_3");
        pot6_4 = CameraControls.registerElement("pot6.pot6_4");
        portalGate = CameraControls.registerElement("portalGate");
        zadnji = CameraControls.registerElement("portalGate.zadnji");
        note1 = CameraControls.registerElement("note1");
        // Every array is built only after every field has been registered. Moving an array line
        // above the registration of one of its members would store null, or an earlier call's
        // reference, at that position.
        lever2GateList = new Element[] { lever2Gate2 };
        // Numeric order is applied here whatever the declaration order: index 0 is `iceFall1` and
        // index 3 is `iceFall4`.
        iceFallList = new Element[] { iceFall1, iceFall2, iceFall3, iceFall4 };
        lever1GateList = new Element[] { lever1Gate2 };
        pot1_List = new Element[] { pot1_1, pot1_2, pot1_3 };
        pot5_List = new Element[] { pot5_1, pot5_2, pot5_3 };
        iceList = new Element[] { ice1, ice2, ice3 };
        pot8_List = new Element[] { pot8_1, pot8_2, pot8_3, pot8_4 };
        // Several arrays hold a single object whose name ends in 2, such as `camDoorAction2`.
        // Index 0 of each therefore refers to the 2-suffixed object, and looping over the array
        // visits just that one object.
        camDoorActionList = new Element[] { camDoorAction2 };
        // Built from parent pots only, never their children. Index 3 is `pot5`, not `pot4`,
        // because the numbers skip 4 and 7.
        potList = new Element[] { pot1, pot2, pot3, pot5, pot6, pot8 };
        squareOnList = new Element[] { squareOn2 };
        leverBigList = new Element[] { leverBig1, leverBig2 };
        camInsideTempleList = new Element[] { camInsideTemple2 };
        // Brings together notes from different places: `note1` and `note2` are top-level, and
        // `note3` sits under `bellControlerHolder`. Indexes 0 to 2 match note numbers 1 to 3.
        noteList = new Element[] { note1, note2, note3 };
        buttonDoorList = new Element[] { buttonDoor1, buttonDoor2 };
        triOnList = new Element[] { triOn2 };
        // Holds just `bell1`, index 0. Its holder `empBell1` is reached through `empBellList`.
        bellList = new Element[] { bell1 };
        camPlatformList = new Element[] { camPlatform1 };
        circleOffList = new Element[] { circleOff2 };
        pot2_List = new Element[] { pot2_1, pot2_2, pot2_3 };
        buttonHolderList = new Element[] { buttonHolder2 };
        snowBellList = new Element[] { snowBell1, snowBell2, snowBell3, snowBell4, snowBell5 };
        // Index 0 is `bellLevel1` and index 3 is `bellLevel4`. The matching mover fields are not
        // in this or any other array.
        bellLevelList = new Element[] { bellLevel1, bellLevel2, bellLevel3, bellLevel4 };
        // Same order as `leverBigList`, so index i pairs a big door with the lever registered
        // under it.
        bigDoorList = new Element[] { bigDoor1, bigDoor2 };
        // Index i holds `chain2Puzzle` i+1, so index 0 is `chain2Puzzle1` and index 9 is
        // `chain2Puzzle10`, whatever the registration order above.
        chain2PuzzleList = new Element[] { chain2Puzzle1, chain2Puzzle2, chain2Puzzle3, chain2Puzzle4, chain2Puzzle5, chain2Puzzle6, chain2Puzzle7, chain2Puzzle8, chain2Puzzle9, chain2Puzzle10 };
        pot3_List = new Element[] { pot3_1, pot3_2, pot3_3 };
        // Holds `circleOn2` from `empBellPuzzle`, not the `circleOn` under `doorSecond`. The same
        // holds for the other shape on/off arrays.
        circleOnList = new Element[] { circleOn2 };
        camBigDoorViaList = new Element[] { camBigDoorVia1 };
        // Reverses the declaration order: index 0 is `hStart1` and index 3 is `hStart4`.
        hStartList = new Element[] { hStart1, hStart2, hStart3, hStart4 };
        // Holds `iceCrack1` and `iceCrack2` only. The plain `iceCrack` field is left out of every
        // array.
        iceCrackList = new Element[] { iceCrack1, iceCrack2 };
        camGateList = new Element[] { camGate1 };
        placeKeyList = new Element[] { placeKey2 };
        squareOffList = new Element[] { squareOff2 };
        triOffList = new Element[] { triOff2 };
        pot6_List = new Element[] { pot6_1, pot6_2, pot6_3, pot6_4 };
        // `empBell1` is the parent of `bell1`, while `empBell2` has no registered child. Index 0
        // is `empBell1` and index 1 is `empBell2`.
        empBellList = new Element[] { empBell1, empBell2 };
    }
}
