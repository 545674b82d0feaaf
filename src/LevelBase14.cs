/// <summary>
/// Looks up one level's scene objects by name, keeps each result in a static Element field, and
/// then groups related fields into static arrays. initLevel calls CameraControls.registerElement
/// once per field, passing either a plain name or a dot-separated path, and stores the Element it
/// returns. Only after every lookup has run does it build the arrays from those fields. Because
/// every member is static, any code in the level can read them without an instance, but each array
/// stays null until initLevel has run. Each array copies the values its fields hold at the moment
/// it is built, so the lookups have to come first.
/// </summary>
public class LevelBase14 : LevelBase {

    /// <summary>
    /// note3 is declared and registered before note1 and note2, yet noteList puts it last at index
    /// 2. Code that walks noteList therefore sees the notes in numeric order, not in declaration
    /// order.
    /// </summary>
    public static Element note3;
    public static Element flap;
    /// <summary>
    /// pot24 holds the element for the plain name, and pot24_1 to pot24_3 hold elements looked up
    /// under the "pot24." prefix. The children are declared and registered in 3, 2, 1 order, but
    /// pot24_List stores them as 1, 2, 3. pot24 itself is the last entry of potList, at index 11.
    /// </summary>
    public static Element pot24;
    public static Element pot24_3;
    public static Element pot24_2;
    public static Element pot24_1;
    public static Element note1;
    public static Element note2;
    public static Element camLeftMiddleLeverVia;
    public static Element camActionLever;
    public static Element camActionStairs;
    public static Element wind1stPuzzleLid;
    public static Element wind1stPuzzle;
    public static Element movingStairsParent;
    public static Element stairs;
    /// <summary>
    /// Empty is the field for the object looked up as "Empty". Ten later lookups, camActionChest
    /// through portalPlacement, use "Empty." as their path prefix, so the name must be read as an
    /// object name.
    /// </summary>
    public static Element Empty;
    public static Element camActionChest;
    public static Element portalBridge;
    public static Element spi;
    public static Element chest;
    public static Element camThroughPortal;
    public static Element chestKeyPlaced;
    public static Element portalEnergy;
    public static Element portalGate;
    public static Element portal;
    public static Element portalPlacement;
    public static Element camChest;
    /// <summary>
    /// Cube and cube are two separate fields because C# names are case-sensitive. Cube comes from
    /// the top-level name "Cube". cube comes from the path "empPushPuzzle.keyLid.cube". Swapping
    /// them would point code at a different element.
    /// </summary>
    public static Element Cube;
    public static Element downCrackedWall3;
    public static Element downCrackedWall1;
    public static Element downCrackedWall2;
    public static Element camLeftPuzzleVia;
    public static Element camTopVia;
    /// <summary>
    /// ball1r1 is declared apart from ball1r2 and ball1r3, but all three end up together in
    /// ball1rList at indexes 0, 1 and 2.
    /// </summary>
    public static Element ball1r1;
    public static Element empButton;
    public static Element submitBtn;
    public static Element empAirMachine;
    public static Element machine2s3;
    public static Element machine2s2;
    public static Element machine2s1;
    public static Element empBrakeBridge;
    public static Element leverSteps;
    public static Element downCrackedLever;
    public static Element empPushPuzzle;
    /// <summary>
    /// The sixteen kNbM fields all come from paths under "empPushPuzzle.". Each kNbList later holds
    /// the four fields that share the same N, ordered by M, so kNbList[M - 1] is kNbM. For example,
    /// k3bList[3] is k3b4, even though k3b4 is registered before k3b3.
    /// </summary>
    public static Element k3b1;
    public static Element k3b2;
    public static Element k3b4;
    public static Element k3b3;
    public static Element k2b3;
    public static Element k2b4;
    public static Element k2b2;
    public static Element k2b1;
    public static Element k4b1;
    public static Element k4b2;
    public static Element k4b4;
    public static Element k4b3;
    public static Element k1b3;
    public static Element k1b4;
    public static Element k1b2;
    /// <summary>
    /// keyLid is a child of empPushPuzzle and has children of its own. item_chestKeyPickUp and cube
    /// are the only fields here that come from three-segment paths under it. None of the three is
    /// placed in any array.
    /// </summary>
    public static Element keyLid;
    public static Element item_chestKeyPickUp;
    public static Element cube;
    public static Element k1b1;
    public static Element empAirDump;
    /// <summary>
    /// The machine groups sit under differently named parents: machine1s under empAirDump,
    /// machine2s under empAirMachine, machine3s under empAirPar and machine4s under wind32. The
    /// number in a field name therefore cannot be used to work out its lookup path.
    /// </summary>
    public static Element machine1s1;
    public static Element machine1s2;
    public static Element machine1s3;
    public static Element empAirPar;
    public static Element machine3s1;
    public static Element machine3s2;
    public static Element machine3s3;
    public static Element wrongRotationHint;
    public static Element floorInner13;
    public static Element camActionBall;
    /// <summary>
    /// The mNrM fields are declared and registered in 2, 1 order, apart from m1r1, which appears
    /// much later. Each mNrList is still built as { mNr1, mNr2 }, so index 0 always holds the r1
    /// element.
    /// </summary>
    public static Element m4r2;
    public static Element m4r1;
    public static Element m3r2;
    public static Element m3r1;
    public static Element m2r2;
    public static Element m2r1;
    public static Element m1r2;
    public static Element ball1r2;
    public static Element ball1r3;
    public static Element wind32;
    public static Element machine4s1;
    public static Element machine4s2;
    public static Element machine4s3;
    /// <summary>
    /// Each camMachineN pairs with a machineNZoom field. camMachineList stores the cameras at index
    /// N - 1, for example camMachineList[3] is camMachine4. The Zoom fields are not placed in any
    /// array.
    /// </summary>
    public static Element camMachine4;
    public static Element machine4Zoom;
    public static Element camMachine3;
    public static Element machine3Zoom;
    public static Element camMachine2;
    public static Element machine2Zoom;
    public static Element camMachine1;
    public static Element machine1Zoom;
    public static Element Icosphere;
    public static Element crackedPillar;
    public static Element topCrackedWall;
    public static Element downCrackedWall;
    public static Element bigBallLaser;
    /// <summary>
    /// airPuzzle_1 and camAirPuzzle_1 are the only members of airPuzzle_List and camAirPuzzle_List.
    /// Both arrays therefore have length 1, and only index 0 is valid.
    /// </summary>
    public static Element airPuzzle_1;
    public static Element topZoom;
    public static Element topDoor;
    public static Element leftPuzzle;
    public static Element topLeft;
    public static Element topMiddle;
    public static Element steps;
    public static Element middleAfterSteps;
    public static Element middleLeft;
    public static Element middle;
    public static Element downRightPuzzle;
    public static Element downLeftUp;
    public static Element downRightSteps;
    /// <summary>
    /// The eight numbered top wall fields are declared and registered in 7, 4, 8, 3, 2, 1, 6, 5
    /// order. topCrackedWallList reorders them by suffix, so topCrackedWallList[i] is
    /// topCrackedWall(i + 1). The unnumbered topCrackedWall field is not part of that array.
    /// </summary>
    public static Element topCrackedWall7;
    public static Element topCrackedWall4;
    public static Element topCrackedWall8;
    public static Element topCrackedWall3;
    public static Element topCrackedWall2;
    public static Element topCrackedWall1;
    public static Element topCrackedWall6;
    public static Element topCrackedWall5;
    public static Element camTopLeft;
    public static Element item_pick;
    public static Element camLeftMiddleLever;
    public static Element m1r1;
    public static Element camAirPuzzle_1;
    public static Element aroundPuzzle;
    public static Element camDownRightPuzzleVia;
    public static Element camDownRightPuzzle;
    public static Element camTopMiddle;
    public static Element camTop;
    /// <summary>
    /// crackedPillar2, crackedPillar3 and crackedPillar1 are declared apart from each other and in
    /// that order. crackedPillarList gathers them as 1, 2, 3, and the unnumbered crackedPillar
    /// field is left out.
    /// </summary>
    public static Element crackedPillar2;
    public static Element camStepsUp;
    public static Element camMiddleAfterSteps;
    public static Element camMiddle;
    public static Element camDownRightUp;
    public static Element camDownLeftUp;
    public static Element camDownMiddle;
    public static Element crackedPillar3;
    public static Element camLeftPuzzle;
    public static Element camDoor;
    public static Element ball;
    public static Element receiverEyeActive;
    public static Element receiver;
    public static Element crackedPillar1;
    /// <summary>
    /// hintLeft is the only field whose lookup path starts with "Cube.". The Cube field is looked
    /// up by the bare name, so the two lookups are separate calls.
    /// </summary>
    public static Element hintLeft;
    /// <summary>
    /// Each potN field has matching potN_1 to potN_3 fields looked up under the "potN." prefix.
    /// pot6 and pot9 also have a fourth, potN_4. There is no pot2 group, so pot numbers do not
    /// match potList indexes.
    /// </summary>
    public static Element pot1;
    public static Element pot1_1;
    public static Element pot1_2;
    public static Element pot1_3;
    public static Element pot3;
    public static Element pot3_1;
    public static Element pot3_2;
    public static Element pot3_3;
    public static Element pot4;
    public static Element pot4_1;
    public static Element pot4_2;
    public static Element pot4_3;
    public static Element pot5;
    public static Element pot5_1;
    public static Element pot5_2;
    public static Element pot5_3;
    public static Element pot6;
    public static Element pot6_1;
    public static Element pot6_2;
    public static Element pot6_3;
    public static Element pot6_4;
    public static Element pot7;
    public static Element pot7_1;
    public static Element pot7_2;
    public static Element pot7_3;
    public static Element pot8;
    public static Element pot8_1;
    public static Element pot8_2;
    public static Element pot8_3;
    public static Element pot9;
    public static Element pot9_1;
    public static Element pot9_2;
    public static Element pot9_3;
    public static Element pot9_4;
    public static Element pot10;
    public static Element pot10_1;
    public static Element pot10_2;
    public static Element pot10_3;
    public static Element pot11;
    public static Element pot11_1;
    public static Element pot11_2;
    public static Element pot11_3;
    public static Element pot12;
    public static Element pot12_1;
    public static Element pot12_2;
    public static Element pot12_3;



    /// <summary>
    /// These arrays are null until initLevel runs. Each call to initLevel allocates new arrays, so
    /// code that kept a reference to an earlier array still holds the old contents.
    /// </summary>
    public static Element[] machine1sList;
    public static Element[] m4rList;
    public static Element[] k4bList;
    public static Element[] pot11_List;
    public static Element[] pot24_List;
    public static Element[] topCrackedWallList;
    public static Element[] pot6_List;
    public static Element[] k3bList;
    public static Element[] crackedPillarList;
    /// <summary>
    /// camAirPuzzle_List, windList, airPuzzle_List and floorInnerList each hold exactly one
    /// element. They have the same array type as the larger groups, so code can treat single and
    /// multiple groups the same way.
    /// </summary>
    public static Element[] camAirPuzzle_List;
    public static Element[] camMachineList;
    /// <summary>
    /// potList holds only the parent pot elements: pot1, then pot3 to pot12, then pot24, which
    /// makes 12 entries. The pot number and the index differ. For example, potList[1] is pot3 and
    /// potList[11] is pot24.
    /// </summary>
    public static Element[] potList;
    public static Element[] pot1_List;
    public static Element[] windList;
    public static Element[] k2bList;
    public static Element[] pot3_List;
    public static Element[] airPuzzle_List;
    public static Element[] m2rList;
    public static Element[] pot7_List;
    public static Element[] noteList;
    public static Element[] downCrackedWallList;
    public static Element[] pot8_List;
    public static Element[] machine4sList;
    public static Element[] machine3sList;
    public static Element[] pot9_List;
    public static Element[] pot5_List;
    public static Element[] k1bList;
    public static Element[] floorInnerList;
    public static Element[] pot12_List;
    public static Element[] machine2sList;
    public static Element[] m1rList;
    public static Element[] ball1rList;
    public static Element[] m3rList;
    public static Element[] pot10_List;
    public static Element[] pot4_List;

    /// <summary>
    /// Works in two phases. First it assigns every Element field from
    /// CameraControls.registerElement, then it builds every array from those fields. Calling it
    /// again repeats every lookup and replaces every field and array with the new results.
    /// </summary>
    public static void initLevel() {
        // Each call passes the lookup string and stores the returned Element straight into the
        // field. Nothing here checks the result, so whatever registerElement returns for a name is
        // what later code and the arrays receive.
        note3 = CameraControls.registerElement("note3");
        flap = CameraControls.registerElement("flap");
        // The plain "pot24" lookup comes before the three "pot24." paths beneath it. The same
        // pattern holds for every parent-and-children block below, such as movingStairsParent,
        // empButton and aroundPuzzle.
        pot24 = CameraControls.registerElement("pot24");
        pot24_3 = CameraControls.registerElement("pot24.pot24_3");
        pot24_2 = CameraControls.registerElement("pot24.pot24_2");
        pot24_1 = CameraControls.registerElement("pot24.pot24_1");
        note1 = CameraControls.registerElement("note1");
        note2 = CameraControls.registerElement("note2");
        camLeftMiddleLeverVia = CameraControls.registerElement("camLeftMiddleLeverVia");
        camActionLever = CameraControls.registerElement("camActionLever");
        camActionStairs = CameraControls.registerElement("camActionStairs");
        wind1stPuzzleLid = CameraControls.registerElement("wind1stPuzzleLid");
        wind1stPuzzle = CameraControls.registerElement("wind1stPuzzle");
        movingStairsParent = CameraControls.registerElement("movingStairsParent");
        stairs = CameraControls.registerElement("movingStairsParent.stairs");
        // "Empty" is looked up here, and the next ten calls use paths beginning with "Empty.".
        // Renaming that prefix means changing all ten strings, from camActionChest down to
        // portalPlacement.
        Empty = CameraControls.registerElement("Empty");
        camActionChest = CameraControls.registerElement("Empty.camActionChest");
        portalBridge = CameraControls.registerElement("Empty.portalBridge");
        spi = CameraControls.registerElement("Empty.spi");
        chest = CameraControls.registerElement("Empty.chest");
        camThroughPortal = CameraControls.registerElement("Empty.camThroughPortal");
        chestKeyPlaced = CameraControls.registerElement("Empty.chestKeyPlaced");
        portalEnergy = CameraControls.registerElement("Empty.portalEnergy");
        portalGate = CameraControls.registerElement("Empty.portalGate");
        portal = CameraControls.registerElement("Empty.portal");
        portalPlacement = CameraControls.registerElement("Empty.portalPlacement");
        camChest = CameraControls.registerElement("camChest");
        Cube = CameraControls.registerElement("Cube");
        downCrackedWall3 = CameraControls.registerElement("downCrackedWall3");
        downCrackedWall1 = CameraControls.registerElement("downCrackedWall1");
        downCrackedWall2 = CameraControls.registerElement("downCrackedWall2");
        camLeftPuzzleVia = CameraControls.registerElement("camLeftPuzzleVia");
        camTopVia = CameraControls.registerElement("camTopVia");
        ball1r1 = CameraControls.registerElement("ball1r1");
        empButton = CameraControls.registerElement("empButton");
        // submitBtn is the only child looked up under "empButton.". Like its parent, it is kept as
        // a single field and is not added to any array.
        submitBtn = CameraControls.registerElement("empButton.submitBtn");
        empAirMachine = CameraControls.registerElement("empAirMachine");
        machine2s3 = CameraControls.registerElement("empAirMachine.machine2s3");
        machine2s2 = CameraControls.registerElement("empAirMachine.machine2s2");
        machine2s1 = CameraControls.registerElement("empAirMachine.machine2s1");
        empBrakeBridge = CameraControls.registerElement("empBrakeBridge");
        leverSteps = CameraControls.registerElement("empBrakeBridge.leverSteps");
        downCrackedLever = CameraControls.registerElement("empBrakeBridge.downCrackedLever");
        empPushPuzzle = CameraControls.registerElement("empPushPuzzle");
        // Nineteen lookup strings, from k3b1 through k1b1, start with "empPushPuzzle.". Renaming
        // that prefix means editing every one of them. k1b1 is registered last of the group but is
        // first in k1bList.
        k3b1 = CameraControls.registerElement("empPushPuzzle.k3b1");
        k3b2 = CameraControls.registerElement("empPushPuzzle.k3b2");
        k3b4 = CameraControls.registerElement("empPushPuzzle.k3b4");
        k3b3 = CameraControls.registerElement("empPushPuzzle.k3b3");
        k2b3 = CameraControls.registerElement("empPushPuzzle.k2b3");
        k2b4 = CameraControls.registerElement("empPushPuzzle.k2b4");
        k2b2 = CameraControls.registerElement("empPushPuzzle.k2b2");
        k2b1 = CameraControls.registerElement("empPushPuzzle.k2b1");
        k4b1 = CameraControls.registerElement("empPushPuzzle.k4b1");
        k4b2 = CameraControls.registerElement("empPushPuzzle.k4b2");
        k4b4 = CameraControls.registerElement("empPushPuzzle.k4b4");
        k4b3 = CameraControls.registerElement("empPushPuzzle.k4b3");
        k1b3 = CameraControls.registerElement("empPushPuzzle.k1b3");
        k1b4 = CameraControls.registerElement("empPushPuzzle.k1b4");
        k1b2 = CameraControls.registerElement("empPushPuzzle.k1b2");
        keyLid = CameraControls.registerElement("empPushPuzzle.keyLid");
        // These two paths have three segments, "empPushPuzzle", "keyLid" and the child name. They
        // are the deepest paths registered by this method.
        item_chestKeyPickUp = CameraControls.registerElement("empPushPuzzle.keyLid.item_chestKeyPickUp");
        cube = CameraControls.registerElement("empPushPuzzle.keyLid.cube");
        k1b1 = CameraControls.registerElement("empPushPuzzle.k1b1");
        empAirDump = CameraControls.registerElement("empAirDump");
        machine1s1 = CameraControls.registerElement("empAirDump.machine1s1");
        machine1s2 = CameraControls.registerElement("empAirDump.machine1s2");
        machine1s3 = CameraControls.registerElement("empAirDump.machine1s3");
        empAirPar = CameraControls.registerElement("empAirPar");
        machine3s1 = CameraControls.registerElement("empAirPar.machine3s1");
        machine3s2 = CameraControls.registerElement("empAirPar.machine3s2");
        machine3s3 = CameraControls.registerElement("empAirPar.machine3s3");
        wrongRotationHint = CameraControls.registerElement("wrongRotationHint");
        floorInner13 = CameraControls.registerElement("floorInner13");
        camActionBall = CameraControls.registerElement("camActionBall");
        m4r2 = CameraControls.registerElement("m4r2");
        m4r1 = CameraControls.registerElement("m4r1");
        m3r2 = CameraControls.registerElement("m3r2");
        m3r1 = CameraControls.registerElement("m3r1");
        m2r2 = CameraControls.registerElement("m2r2");
        m2r1 = CameraControls.registerElement("m2r1");
        m1r2 = CameraControls.registerElement("m1r2");
        ball1r2 = CameraControls.registerElement("ball1r2");
        ball1r3 = CameraControls.registerElement("ball1r3");
        wind32 = CameraControls.registerElement("wind32");
        // The three machine4s lookups use the "wind32." prefix. wind32 is also the sole entry of
        // windList, so the same parent element can be reached both through its field and through
        // windList[0].
        machine4s1 = CameraControls.registerElement("wind32.machine4s1");
        machine4s2 = CameraControls.registerElement("wind32.machine4s2");
        machine4s3 = CameraControls.registerElement("wind32.machine4s3");
        camMachine4 = CameraControls.registerElement("camMachine4");
        machine4Zoom = CameraControls.registerElement("machine4Zoom");
        camMachine3 = CameraControls.registerElement("camMachine3");
        machine3Zoom = CameraControls.registerElement("machine3Zoom");
        camMachine2 = CameraControls.registerElement("camMachine2");
        machine2Zoom = CameraControls.registerElement("machine2Zoom");
        camMachine1 = CameraControls.registerElement("camMachine1");
        machine1Zoom = CameraControls.registerElement("machine1Zoom");
        Icosphere = CameraControls.registerElement("Icosphere");
        // crackedPillar, topCrackedWall and downCrackedWall are looked up by their unnumbered
        // names here. They stay separate from their numbered siblings, none of which appears in
        // the same array as its unnumbered counterpart.
        crackedPillar = CameraControls.registerElement("crackedPillar");
        topCrackedWall = CameraControls.registerElement("topCrackedWall");
        downCrackedWall = CameraControls.registerElement("downCrackedWall");
        bigBallLaser = CameraControls.registerElement("bigBallLaser");
        airPuzzle_1 = CameraControls.registerElement("airPuzzle_1");
        topZoom = CameraControls.registerElement("topZoom");
        topDoor = CameraControls.registerElement("topDoor");
        leftPuzzle = CameraControls.registerElement("leftPuzzle");
        topLeft = CameraControls.registerElement("topLeft");
        topMiddle = CameraControls.registerElement("topMiddle");
        steps = CameraControls.registerElement("steps");
        middleAfterSteps = CameraControls.registerElement("middleAfterSteps");
        middleLeft = CameraControls.registerElement("middleLeft");
        middle = CameraControls.registerElement("middle");
        downRightPuzzle = CameraControls.registerElement("downRightPuzzle");
        downLeftUp = CameraControls.registerElement("downLeftUp");
        downRightSteps = CameraControls.registerElement("downRightSteps");
        topCrackedWall7 = CameraControls.registerElement("topCrackedWall7");
        topCrackedWall4 = CameraControls.registerElement("topCrackedWall4");
        topCrackedWall8 = CameraControls.registerElement("topCrackedWall8");
        topCrackedWall3 = CameraControls.registerElement("topCrackedWall3");
        topCrackedWall2 = CameraControls.registerElement("topCrackedWall2");
        topCrackedWall1 = CameraControls.registerElement("topCrackedWall1");
        topCrackedWall6 = CameraControls.registerElement("topCrackedWall6");
        topCrackedWall5 = CameraControls.registerElement("topCrackedWall5");
        camTopLeft = CameraControls.registerElement("camTopLeft");
        item_pick = CameraControls.registerElement("item_pick");
        camLeftMiddleLever = CameraControls.registerElement("camLeftMiddleLever");
        // m1r1 is registered here, long after m1r2. The order does not matter for m1rList, because
        // the arrays are built only after every lookup has run.
        m1r1 = CameraControls.registerElement("m1r1");
        camAirPuzzle_1 = CameraControls.registerElement("camAirPuzzle_1");
        aroundPuzzle = CameraControls.registerElement("aroundPuzzle");
        camDownRightPuzzleVia = CameraControls.registerElement("aroundPuzzle.camDownRightPuzzleVia");
        camDownRightPuzzle = CameraControls.registerElement("aroundPuzzle.camDownRightPuzzle");
        camTopMiddle = CameraControls.registerElement("camTopMiddle");
        camTop = CameraControls.registerElement("camTop");
        crackedPillar2 = CameraControls.registerElement("crackedPillar2");
        camStepsUp = CameraControls.registerElement("camStepsUp");
        camMiddleAfterSteps = CameraControls.registerElement("camMiddleAfterSteps");
        camMiddle = CameraControls.registerElement("camMiddle");
        camDownRightUp = CameraControls.registerElement("camDownRightUp");
        camDownLeftUp = CameraControls.registerElement("camDownLeftUp");
        camDownMiddle = CameraControls.registerElement("camDownMiddle");
        crackedPillar3 = CameraControls.registerElement("crackedPillar3");
        camLeftPuzzle = CameraControls.registerElement("camLeftPuzzle");
        camDoor = CameraControls.registerElement("camDoor");
        ball = CameraControls.registerElement("ball");
        receiverEyeActive = CameraControls.registerElement("ball.receiverEyeActive");
        receiver = CameraControls.registerElement("ball.receiver");
        crackedPillar1 = CameraControls.registerElement("crackedPillar1");
        // This three-segment path begins with "Cube", the same name the Cube field was looked up
        // with. It is the only path in this method containing a numeric segment, and the string is
        // kept exactly as written.
        hintLeft = CameraControls.registerElement("Cube.917.hintLeft");
        // The pot blocks follow a fixed shape: the parent name, then "potN.potN_1" and upward.
        // pot6 and pot9 each add a fourth child. Adding a pot means adding its fields, these
        // lookups, a potN_List array and a potList entry.
        pot1 = CameraControls.registerElement("pot1");
        pot1_1 = CameraControls.registerElement("pot1.pot1_1");
        pot1_2 = CameraControls.registerElement("pot1.pot1_2");
        pot1_3 = CameraControls.registerElement("pot1.pot1_3");
        pot3 = CameraControls.registerElement("pot3");
        pot3_1 = CameraControls.registerElement("pot3.pot3_1");
        pot3_2 = CameraControls.registerElement("pot3.pot3_2");
        pot3_3 = CameraControls.registerElement("pot3.pot3_3");
        pot4 = CameraControls.registerElement("pot4");
        pot4_1 = CameraControls.registerElement("pot4.pot4_1");
        pot4_2 = CameraControls.registerElement("pot4.pot4_2");
        pot4_3 = CameraControls.registerElement("pot4.pot4_3");
        pot5 = CameraControls.registerElement("pot5");
        pot5_1 = CameraControls.registerElement("pot5.pot5_1");
        pot5_2 = CameraControls.registerElement("pot5.pot5_2");
        pot5_3 = CameraControls.registerElement("pot5.pot5_3");
        pot6 = CameraControls.registerElement("pot6");
        pot6_1 = CameraControls.registerElement("pot6.pot6_1");
        pot6_2 = CameraControls.registerElement("pot6.pot6_2");
        pot6_3 = CameraControls.registerElement("pot6.pot6_3");
        pot6_4 = CameraControls.registerElement("pot6.pot6_4");
        pot7 = CameraControls.registerElement("pot7");
        pot7_1 = CameraControls.registerElement("pot7.pot7_1");
        pot7_2 = CameraControls.registerElement("pot7.pot7_2");
        pot7_3 = CameraControls.registerElement("pot7.pot7_3");
        pot8 = CameraControls.registerElement("pot8");
        pot8_1 = CameraControls.registerElement("pot8.pot8_1");
        pot8_2 = CameraControls.registerElement("pot8.pot8_2");
        pot8_3 = CameraControls.registerElement("pot8.pot8_3");
        pot9 = CameraControls.registerElement("pot9");
        pot9_1 = CameraControls.registerElement("pot9.pot9_1");
        pot9_2 = CameraControls.registerElement("pot9.pot9_2");
        pot9_3 = CameraControls.registerElement("pot9.pot9_3");
        pot9_4 = CameraControls.registerElement("pot9.pot9_4");
        pot10 = CameraControls.registerElement("pot10");
        pot10_1 = CameraControls.registerElement("pot10.pot10_1");
        pot10_2 = CameraControls.registerElement("pot10.pot10_2");
        pot10_3 = CameraControls.registerElement("pot10.pot10_3");
        pot11 = CameraControls.registerElement("pot11");
        pot11_1 = CameraControls.registerElement("pot11.pot11_1");
        pot11_2 = CameraControls.registerElement("pot11.pot11_2");
        pot11_3 = CameraControls.registerElement("pot11.pot11_3");
        pot12 = CameraControls.registerElement("pot12");
        pot12_1 = CameraControls.registerElement("pot12.pot12_1");
        pot12_2 = CameraControls.registerElement("pot12.pot12_2");
        pot12_3 = CameraControls.registerElement("pot12.pot12_3");




        // Phase two starts here. Each array initializer copies the values the fields hold right
        // now. If these lines ran before the lookups above, the arrays would hold the fields'
        // default values. Reassigning a field later does not update an array already built.
        machine1sList = new Element[] { machine1s1, machine1s2, machine1s3 };
        m4rList = new Element[] { m4r1, m4r2 };
        // The four kNbList arrays each use the order b1, b2, b3, b4. This differs from the order
        // in which the fields were registered, for example k4b4 before k4b3.
        k4bList = new Element[] { k4b1, k4b2, k4b3, k4b4 };
        pot11_List = new Element[] { pot11_1, pot11_2, pot11_3 };
        pot24_List = new Element[] { pot24_1, pot24_2, pot24_3 };
        // topCrackedWallList has eight entries ordered by suffix. For example,
        // topCrackedWallList[6] is topCrackedWall7, which was the first of the eight to be
        // registered.
        topCrackedWallList = new Element[] { topCrackedWall1, topCrackedWall2, topCrackedWall3, topCrackedWall4, topCrackedWall5, topCrackedWall6, topCrackedWall7, topCrackedWall8 };
        pot6_List = new Element[] { pot6_1, pot6_2, pot6_3, pot6_4 };
        k3bList = new Element[] { k3b1, k3b2, k3b3, k3b4 };
        crackedPillarList = new Element[] { crackedPillar1, crackedPillar2, crackedPillar3 };
        camAirPuzzle_List = new Element[] { camAirPuzzle_1 };
        // camMachineList follows the machine numbers, so its index i matches machine group i + 1.
        // For example, camMachineList[0] goes with machine1sList and camMachineList[2] with
        // machine3sList.
        camMachineList = new Element[] { camMachine1, camMachine2, camMachine3, camMachine4 };
        // potList has twelve entries: pot1, pot3 to pot12, and pot24 at index 11. Its positions do
        // not line up with the potN_List arrays, which exist only as separate fields.
        potList = new Element[] { pot1, pot3, pot4, pot5, pot6, pot7, pot8, pot9, pot10, pot11, pot12, pot24 };
        pot1_List = new Element[] { pot1_1, pot1_2, pot1_3 };
        windList = new Element[] { wind32 };
        k2bList = new Element[] { k2b1, k2b2, k2b3, k2b4 };
        pot3_List = new Element[] { pot3_1, pot3_2, pot3_3 };
        airPuzzle_List = new Element[] { airPuzzle_1 };
        m2rList = new Element[] { m2r1, m2r2 };
        pot7_List = new Element[] { pot7_1, pot7_2, pot7_3 };
        // noteList reorders the notes as 1, 2, 3. note3 was registered first but lands at index 2.
        noteList = new Element[] { note1, note2, note3 };
        downCrackedWallList = new Element[] { downCrackedWall1, downCrackedWall2, downCrackedWall3 };
        pot8_List = new Element[] { pot8_1, pot8_2, pot8_3 };
        machine4sList = new Element[] { machine4s1, machine4s2, machine4s3 };
        machine3sList = new Element[] { machine3s1, machine3s2, machine3s3 };
        // pot9_List and pot6_List are the only pot arrays with four entries. Code that assumes
        // three children per pot would skip pot9_4 and pot6_4.
        pot9_List = new Element[] { pot9_1, pot9_2, pot9_3, pot9_4 };
        pot5_List = new Element[] { pot5_1, pot5_2, pot5_3 };
        k1bList = new Element[] { k1b1, k1b2, k1b3, k1b4 };
        // floorInnerList wraps the single floorInner13 element at index 0. It holds no other
        // floorInner fields, because none are declared.
        floorInnerList = new Element[] { floorInner13 };
        pot12_List = new Element[] { pot12_1, pot12_2, pot12_3 };
        machine2sList = new Element[] { machine2s1, machine2s2, machine2s3 };
        m1rList = new Element[] { m1r1, m1r2 };
        // ball1rList puts ball1r1 at index 0, then ball1r2 and ball1r3. That matches the suffixes,
        // even though ball1r1 was registered well before the other two.
        ball1rList = new Element[] { ball1r1, ball1r2, ball1r3 };
        m3rList = new Element[] { m3r1, m3r2 };
        pot10_List = new Element[] { pot10_1, pot10_2, pot10_3 };
        // This is the last array built. Once it is assigned, every static array and field the
        // class declares has been set by this call.
        pot4_List = new Element[] { pot4_1, pot4_2, pot4_3 };
    }

}
