/*
 * Looks up each named scene object of one level through CameraControls.registerElement and keeps
 * the returned Element in a static field, then packs numbered families of those fields into static
 * arrays. Both steps happen in the single static method initLevel, which has to run before any
 * code reads the fields or arrays, because until then they hold their default values. Each array
 * is built from the values its fields hold at the moment it is created. Registration therefore has
 * to finish first, and a field reassigned later leaves the arrays holding its earlier value.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every member here is static, so the fields and arrays are shared by the whole program rather
/// than held per instance. A second call to initLevel replaces every field and array with fresh
/// results from registerElement.
/// </summary>
public class LevelBase15 : LevelBase
{
    /// <summary>
    /// There is one field per registered object, each written exactly once per initLevel call. In
    /// every registerElement call below, the last dotted segment of the string is the field's own
    /// name, optionally preceded by parent names and dots. The declaration order here follows the
    /// registration order, not the numbering.
    /// </summary>
    public static Element note3;
    public static Element noteRock;
    public static Element note2;
    public static Element deviceDCrane;
    public static Element camDeviceD;
    public static Element camActionLaserPuzzle;
    public static Element camActionBoard5;
    public static Element camActionBoard4;
    public static Element camActionBoard3;
    public static Element camActionBoard2;
    public static Element camActionBoard1;
    public static Element blinkShort4;
    public static Element blinkLong4;
    public static Element blinkLong2;
    public static Element blinkShort2;
    public static Element blinkLong1;
    public static Element blinkShort1;
    public static Element down7;
    public static Element down6;
    public static Element down5;
    public static Element down4;
    public static Element go1;
    public static Element button1;
    public static Element rotatorHint1;
    public static Element Cube;
    public static Element empMachine;
    public static Element blockerE;
    public static Element snakeCenter;
    public static Element keyDoorR;
    public static Element keyDoorL;
    public static Element empBoard1;
    public static Element board1;
    public static Element lblOne;
    public static Element ss3;
    public static Element ss2;
    public static Element ss1;
    public static Element empBoard2;
    public static Element lock1;
    public static Element lblTwo;
    public static Element board2;
    public static Element ss6;
    public static Element ss7;
    public static Element ss5;
    public static Element ss4;
    public static Element empBoard3;
    public static Element lock2;
    public static Element lblThree;
    public static Element board3;
    public static Element ss10;
    public static Element ss9;
    public static Element ss8;
    public static Element empBoard4;
    public static Element lock3;
    public static Element lblFour;
    public static Element board4;
    public static Element ss14;
    public static Element ss13;
    public static Element ss11;
    public static Element ss12;
    public static Element empBoard5;
    public static Element lock4;
    public static Element board5;
    public static Element ss18;
    public static Element ss16;
    public static Element ss17;
    public static Element ss15;
    public static Element empGo3;
    public static Element pillarC;
    public static Element blockerC;
    public static Element go3;
    public static Element button3;
    public static Element rotatorHint3;
    public static Element item_pie1;
    public static Element empGo4;
    public static Element pillarD;
    public static Element blockerD;
    public static Element go4;
    public static Element button4;
    public static Element rotatorHint4;
    public static Element item_pie2;
    public static Element empGo2;
    public static Element pillarB;
    public static Element flap;
    public static Element blockerB;
    public static Element item_pie3;
    public static Element empGo1;
    public static Element item_pie4;
    public static Element camBoard5;
    public static Element camBoard4;
    public static Element camBoard3;
    public static Element camDown3;
    public static Element camBoard1;
    public static Element camChest;
    public static Element laserPuzzle;
    public static Element down8;
    public static Element down3;
    public static Element down1;
    public static Element down2;
    public static Element camDown8;
    public static Element camDown7;
    public static Element camDown6;
    public static Element camDown5;
    public static Element camDown4;
    public static Element camBoard2;
    public static Element camDown2;
    public static Element camTablePuzzle;
    public static Element item_pie5;
    public static Element table;
    public static Element backRight;
    public static Element backLeft;
    public static Element front;
    public static Element right;
    public static Element left;
    public static Element camActionDoorOpen;
    public static Element camDown1;
    public static Element camDeviceC;
    public static Element camDeviceB;
    public static Element camDeviceA;
    public static Element camFront;
    public static Element rs9;
    public static Element b9;
    public static Element r9;
    public static Element r8;
    public static Element b8;
    public static Element rs8;
    public static Element rs7;
    public static Element b7;
    public static Element r7;
    public static Element r4;
    public static Element b4;
    public static Element rs4;
    public static Element rs5;
    public static Element b5;
    public static Element r5;
    public static Element r6;
    public static Element b6;
    public static Element rs6;
    public static Element rs3;
    public static Element b3;
    public static Element r3;
    public static Element r2;
    public static Element b2;
    public static Element rs2;
    public static Element camLaserPuzzle;
    public static Element rs1;
    public static Element b1;
    public static Element r1;
    public static Element c1;
    public static Element c4;
    public static Element c2;
    public static Element c5;
    public static Element c3;
    public static Element closed2;
    public static Element closed1;
    public static Element camMain;
    public static Element camMenu;
    public static Element chestZoom;
    public static Element portalGate;
    public static Element camThroughPortal;
    public static Element chestKey;
    public static Element placeKey;
    public static Element portal;
    public static Element portalEnergy;
    public static Element item_chestKeyPickup;
    public static Element go2;
    public static Element rotatorHint2;
    public static Element button2;
    public static Element goLongBlinkInactive;
    public static Element goShortBlinkInactive;
    public static Element doorOne;
    public static Element blinkLong3;
    public static Element blinkShort3;
    public static Element note1;
    public static Element pot1;
    public static Element pot1_1;
    public static Element pot1_2;
    public static Element pot1_3;
    public static Element pot12;
    public static Element pot12_1;
    public static Element pot12_2;
    public static Element pot12_3;
    public static Element pot7;
    public static Element pot7_1;
    public static Element pot7_2;
    public static Element pot7_3;
    public static Element pot7_4;
    public static Element pot2;
    public static Element pot2_1;
    public static Element pot2_2;
    public static Element pot2_3;
    public static Element pot4;
    /// <summary>
    /// The parts of pot4 and pot5 are spelled pot_4_n and pot_5_n, with extra underscores, unlike
    /// pot1_n, pot2_n, pot7_n and pot12_n. The registration strings and list names use the same
    /// spelling, so a rename has to change the field, the string and the list together.
    /// </summary>
    public static Element pot_4_1;
    public static Element pot_4_2;
    public static Element pot_4_3;
    public static Element pot_4_4;
    public static Element pot5;
    public static Element pot_5_1;
    public static Element pot_5_2;
    public static Element pot_5_3;

    /// <summary>
    /// initLevel fills each grouping array in ascending order of the number in the member names, so
    /// index i holds item i+1 whatever order registration used. For example, ssList[0] is ss1 and
    /// ssList[17] is ss18, although ss3 is registered before ss1. The arrays where index and number
    /// do not line up simply are potList, whose pot numbers have gaps, and lockList, whose locks
    /// sit on boards two to five.
    /// </summary>
    public static Element[] camActionBoardList;
    public static Element[] goList;
    public static Element[] pot7_List;    
    public static Element[] ssList;
    public static Element[] camDownList;
    public static Element[] empGoList;
    public static Element[] rotatorHintList;
    public static Element[] empBoardList;
    public static Element[] cList;
    public static Element[] pot1_List;
    public static Element[] pot_5_List;
    public static Element[] bList;
    public static Element[] pot12_List;
    public static Element[] blinkLongList;
    public static Element[] downList;
    public static Element[] noteList;
    public static Element[] potList;
    public static Element[] rsList;
    public static Element[] blinkShortList;
    public static Element[] rList;
    public static Element[] pot_4_List;
    public static Element[] pot2_List;
    public static Element[] boardList;
    public static Element[] lockList;
    public static Element[] camBoardList;
    public static Element[] closedList;
    public static Element[] buttonList;
    public static Element[] item_pieList;    

    //ONLY REGISTER, no enable here
    public static new void initLevel()
    {
        // Every field is written before the first array is built, because each array initializer
        // copies the field values present at that moment. Moving any of these calls below the
        // array block would leave that slot holding the field's earlier value, which is the
        // default on the first run. No result of registerElement is checked here, so whatever
        // comes back is stored and later grouped unchanged.
        note3 = CameraControls.registerElement("note3");
        noteRock = CameraControls.registerElement("noteRock");
        note2 = CameraControls.registerElement("note2");
        deviceDCrane = CameraControls.registerElement("deviceDCrane");
        // camDeviceD is named through deviceDCrane, while camDeviceA, camDeviceB and camDeviceC
        // further down are registered by bare name. The four device cameras are therefore not
        // addressed alike.
        camDeviceD = CameraControls.registerElement("deviceDCrane.camDeviceD");
        camActionLaserPuzzle = CameraControls.registerElement("camActionLaserPuzzle");
        camActionBoard5 = CameraControls.registerElement("camActionBoard5");
        camActionBoard4 = CameraControls.registerElement("camActionBoard4");
        camActionBoard3 = CameraControls.registerElement("camActionBoard3");
        camActionBoard2 = CameraControls.registerElement("camActionBoard2");
        camActionBoard1 = CameraControls.registerElement("camActionBoard1");
        blinkShort4 = CameraControls.registerElement("blinkShort4");
        blinkLong4 = CameraControls.registerElement("blinkLong4");
        blinkLong2 = CameraControls.registerElement("blinkLong2");
        blinkShort2 = CameraControls.registerElement("blinkShort2");
        blinkLong1 = CameraControls.registerElement("blinkLong1");
        blinkShort1 = CameraControls.registerElement("blinkShort1");
        down7 = CameraControls.registerElement("down7");
        down6 = CameraControls.registerElement("down6");
        down5 = CameraControls.registerElement("down5");
        down4 = CameraControls.registerElement("down4");
        go1 = CameraControls.registerElement("go1");
        // The go1 and go2 parts are qualified only by their go element. go3 and go4, with their
        // buttons and hints, sit one level deeper under empGo3 and empGo4, and empGo1 and empGo2
        // have no go child registered beneath them.
        button1 = CameraControls.registerElement("go1.button1");
        rotatorHint1 = CameraControls.registerElement("go1.rotatorHint1");
        Cube = CameraControls.registerElement("Cube");
        empMachine = CameraControls.registerElement("empMachine");
        // blockerE is qualified by empMachine, and blockerC and blockerD sit two levels down under
        // their pillars. blockerB, further on, is registered by its bare name.
        blockerE = CameraControls.registerElement("empMachine.blockerE");
        snakeCenter = CameraControls.registerElement("snakeCenter");
        keyDoorR = CameraControls.registerElement("keyDoorR");
        keyDoorL = CameraControls.registerElement("keyDoorL");
        empBoard1 = CameraControls.registerElement("empBoard1");
        // Board 1 gets its label directly under empBoard1 and has no lock. Boards 2 to 4 hang
        // their label under their lock, and board 5 has a lock but no label registered, so there
        // are four locks for five boards.
        board1 = CameraControls.registerElement("empBoard1.board1");
        lblOne = CameraControls.registerElement("empBoard1.lblOne");
        ss3 = CameraControls.registerElement("ss3");
        ss2 = CameraControls.registerElement("ss2");
        ss1 = CameraControls.registerElement("ss1");
        empBoard2 = CameraControls.registerElement("empBoard2");
        lock1 = CameraControls.registerElement("empBoard2.lock1");
        lblTwo = CameraControls.registerElement("empBoard2.lock1.lblTwo");
        board2 = CameraControls.registerElement("empBoard2.board2");
        ss6 = CameraControls.registerElement("ss6");
        ss7 = CameraControls.registerElement("ss7");
        ss5 = CameraControls.registerElement("ss5");
        ss4 = CameraControls.registerElement("ss4");
        empBoard3 = CameraControls.registerElement("empBoard3");
        lock2 = CameraControls.registerElement("empBoard3.lock2");
        lblThree = CameraControls.registerElement("empBoard3.lock2.lblThree");
        board3 = CameraControls.registerElement("empBoard3.board3");
        ss10 = CameraControls.registerElement("ss10");
        ss9 = CameraControls.registerElement("ss9");
        ss8 = CameraControls.registerElement("ss8");
        empBoard4 = CameraControls.registerElement("empBoard4");
        lock3 = CameraControls.registerElement("empBoard4.lock3");
        lblFour = CameraControls.registerElement("empBoard4.lock3.lblFour");
        board4 = CameraControls.registerElement("empBoard4.board4");
        ss14 = CameraControls.registerElement("ss14");
        ss13 = CameraControls.registerElement("ss13");
        ss11 = CameraControls.registerElement("ss11");
        ss12 = CameraControls.registerElement("ss12");
        empBoard5 = CameraControls.registerElement("empBoard5");
        lock4 = CameraControls.registerElement("empBoard5.lock4");
        board5 = CameraControls.registerElement("empBoard5.board5");
        ss18 = CameraControls.registerElement("ss18");
        ss16 = CameraControls.registerElement("ss16");
        ss17 = CameraControls.registerElement("ss17");
        ss15 = CameraControls.registerElement("ss15");
        empGo3 = CameraControls.registerElement("empGo3");
        // The pillar, blocker, go, button and rotator hint for slot 3 all share the empGo3 prefix,
        // and the same pattern repeats for slot 4 below. goList, buttonList and rotatorHintList
        // keep slots 1 to 4 at indices 0 to 3.
        pillarC = CameraControls.registerElement("empGo3.pillarC");
        blockerC = CameraControls.registerElement("empGo3.pillarC.blockerC");
        go3 = CameraControls.registerElement("empGo3.go3");
        button3 = CameraControls.registerElement("empGo3.go3.button3");
        rotatorHint3 = CameraControls.registerElement("empGo3.go3.rotatorHint3");
        item_pie1 = CameraControls.registerElement("item_pie1");
        empGo4 = CameraControls.registerElement("empGo4");
        pillarD = CameraControls.registerElement("empGo4.pillarD");
        blockerD = CameraControls.registerElement("empGo4.pillarD.blockerD");
        go4 = CameraControls.registerElement("empGo4.go4");
        button4 = CameraControls.registerElement("empGo4.go4.button4");
        rotatorHint4 = CameraControls.registerElement("empGo4.go4.rotatorHint4");
        item_pie2 = CameraControls.registerElement("item_pie2");
        empGo2 = CameraControls.registerElement("empGo2");
        pillarB = CameraControls.registerElement("empGo2.pillarB");
        // flap has no counterpart in the other empGo groups and is not placed in any array, so
        // code that needs it has to read this field directly.
        flap = CameraControls.registerElement("empGo2.flap");
        blockerB = CameraControls.registerElement("blockerB");
        item_pie3 = CameraControls.registerElement("item_pie3");
        empGo1 = CameraControls.registerElement("empGo1");
        item_pie4 = CameraControls.registerElement("item_pie4");
        camBoard5 = CameraControls.registerElement("camBoard5");
        camBoard4 = CameraControls.registerElement("camBoard4");
        camBoard3 = CameraControls.registerElement("camBoard3");
        camDown3 = CameraControls.registerElement("camDown3");
        camBoard1 = CameraControls.registerElement("camBoard1");
        camChest = CameraControls.registerElement("camChest");
        // laserPuzzle, camLaserPuzzle and camActionLaserPuzzle are registered separately and kept
        // out of every array.
        laserPuzzle = CameraControls.registerElement("laserPuzzle");
        down8 = CameraControls.registerElement("down8");
        down3 = CameraControls.registerElement("down3");
        down1 = CameraControls.registerElement("down1");
        down2 = CameraControls.registerElement("down2");
        camDown8 = CameraControls.registerElement("camDown8");
        camDown7 = CameraControls.registerElement("camDown7");
        camDown6 = CameraControls.registerElement("camDown6");
        camDown5 = CameraControls.registerElement("camDown5");
        camDown4 = CameraControls.registerElement("camDown4");
        camBoard2 = CameraControls.registerElement("camBoard2");
        camDown2 = CameraControls.registerElement("camDown2");
        camTablePuzzle = CameraControls.registerElement("camTablePuzzle");
        item_pie5 = CameraControls.registerElement("item_pie5");
        table = CameraControls.registerElement("table");
        // backRight, backLeft, front, right and left are registered by bare names next to table
        // and are not placed in any array.
        backRight = CameraControls.registerElement("backRight");
        backLeft = CameraControls.registerElement("backLeft");
        front = CameraControls.registerElement("front");
        right = CameraControls.registerElement("right");
        left = CameraControls.registerElement("left");
        camActionDoorOpen = CameraControls.registerElement("camActionDoorOpen");
        camDown1 = CameraControls.registerElement("camDown1");
        camDeviceC = CameraControls.registerElement("camDeviceC");
        camDeviceB = CameraControls.registerElement("camDeviceB");
        camDeviceA = CameraControls.registerElement("camDeviceA");
        camFront = CameraControls.registerElement("camFront");
        // The r, b and rs elements come in nine numbered triples, registered in the order 9, 8, 7,
        // 4, 5, 6, 3, 2, 1 with a mixed order inside each triple. rList, bList and rsList put them
        // back in numeric order, so one index i reaches the r, b and rs of the same number; for
        // example, index 3 gives r4, b4 and rs4.
        rs9 = CameraControls.registerElement("rs9");
        b9 = CameraControls.registerElement("b9");
        r9 = CameraControls.registerElement("r9");
        r8 = CameraControls.registerElement("r8");
        b8 = CameraControls.registerElement("b8");
        rs8 = CameraControls.registerElement("rs8");
        rs7 = CameraControls.registerElement("rs7");
        b7 = CameraControls.registerElement("b7");
        r7 = CameraControls.registerElement("r7");
        r4 = CameraControls.registerElement("r4");
        b4 = CameraControls.registerElement("b4");
        rs4 = CameraControls.registerElement("rs4");
        rs5 = CameraControls.registerElement("rs5");
        b5 = CameraControls.registerElement("b5");
        r5 = CameraControls.registerElement("r5");
        r6 = CameraControls.registerElement("r6");
        b6 = CameraControls.registerElement("b6");
        rs6 = CameraControls.registerElement("rs6");
        rs3 = CameraControls.registerElement("rs3");
        b3 = CameraControls.registerElement("b3");
        r3 = CameraControls.registerElement("r3");
        r2 = CameraControls.registerElement("r2");
        b2 = CameraControls.registerElement("b2");
        rs2 = CameraControls.registerElement("rs2");
        camLaserPuzzle = CameraControls.registerElement("camLaserPuzzle");
        rs1 = CameraControls.registerElement("rs1");
        b1 = CameraControls.registerElement("b1");
        r1 = CameraControls.registerElement("r1");
        // The c elements are registered as c1, c4, c2, c5, c3, and cList reorders them to c1
        // through c5.
        c1 = CameraControls.registerElement("c1");
        c4 = CameraControls.registerElement("c4");
        c2 = CameraControls.registerElement("c2");
        c5 = CameraControls.registerElement("c5");
        c3 = CameraControls.registerElement("c3");
        closed2 = CameraControls.registerElement("closed2");
        closed1 = CameraControls.registerElement("closed1");
        camMain = CameraControls.registerElement("camMain");
        camMenu = CameraControls.registerElement("camMenu");
        chestZoom = CameraControls.registerElement("chestZoom");
        portalGate = CameraControls.registerElement("portalGate");
        // Every part of the portal except item_chestKeyPickup is qualified by portalGate. None of
        // these portal elements, nor camMain, camMenu or chestZoom, is placed in an array.
        camThroughPortal = CameraControls.registerElement("portalGate.camThroughPortal");
        chestKey = CameraControls.registerElement("portalGate.chestKey");
        placeKey = CameraControls.registerElement("portalGate.placeKey");
        portal = CameraControls.registerElement("portalGate.portal");
        portalEnergy = CameraControls.registerElement("portalGate.portalEnergy");
        item_chestKeyPickup = CameraControls.registerElement("item_chestKeyPickup");
        go2 = CameraControls.registerElement("go2");
        rotatorHint2 = CameraControls.registerElement("go2.rotatorHint2");
        button2 = CameraControls.registerElement("go2.button2");
        goLongBlinkInactive = CameraControls.registerElement("goLongBlinkInactive");
        goShortBlinkInactive = CameraControls.registerElement("goShortBlinkInactive");
        doorOne = CameraControls.registerElement("doorOne");
        blinkLong3 = CameraControls.registerElement("blinkLong3");
        blinkShort3 = CameraControls.registerElement("blinkShort3");
        note1 = CameraControls.registerElement("note1");
        pot1 = CameraControls.registerElement("pot1");
        // Each pot is registered before its parts, and every part is qualified by its pot's name.
        // The parts go into one array per pot, not into potList.
        pot1_1 = CameraControls.registerElement("pot1.pot1_1");
        pot1_2 = CameraControls.registerElement("pot1.pot1_2");
        pot1_3 = CameraControls.registerElement("pot1.pot1_3");
        pot12 = CameraControls.registerElement("pot12");
        pot12_1 = CameraControls.registerElement("pot12.pot12_1");
        pot12_2 = CameraControls.registerElement("pot12.pot12_2");
        pot12_3 = CameraControls.registerElement("pot12.pot12_3");
        pot7 = CameraControls.registerElement("pot7");
        pot7_1 = CameraControls.registerElement("pot7.pot7_1");
        pot7_2 = CameraControls.registerElement("pot7.pot7_2");
        pot7_3 = CameraControls.registerElement("pot7.pot7_3");
        pot7_4 = CameraControls.registerElement("pot7.pot7_4");
        pot2 = CameraControls.registerElement("pot2");
        pot2_1 = CameraControls.registerElement("pot2.pot2_1");
        pot2_2 = CameraControls.registerElement("pot2.pot2_2");
        pot2_3 = CameraControls.registerElement("pot2.pot2_3");
        pot4 = CameraControls.registerElement("pot4");
        pot_4_1 = CameraControls.registerElement("pot4.pot_4_1");
        pot_4_2 = CameraControls.registerElement("pot4.pot_4_2");
        pot_4_3 = CameraControls.registerElement("pot4.pot_4_3");
        pot_4_4 = CameraControls.registerElement("pot4.pot_4_4");
        pot5 = CameraControls.registerElement("pot5");
        pot_5_1 = CameraControls.registerElement("pot5.pot_5_1");
        pot_5_2 = CameraControls.registerElement("pot5.pot_5_2");
        pot_5_3 = CameraControls.registerElement("pot5.pot_5_3");

        // Every array is created anew on each call, so a reference to an older array kept
        // elsewhere keeps the earlier contents and does not see a re-run. camActionBoardList,
        // boardList, empBoardList and camBoardList all have five entries numbered 1 to 5, so one
        // index picks the same number in each; for example, index 4 gives camActionBoard5, board5,
        // empBoard5 and camBoard5.
        camActionBoardList = new Element[] { camActionBoard1, camActionBoard2, camActionBoard3, camActionBoard4, camActionBoard5};
        goList = new Element[] { go1, go2, go3, go4};
        pot7_List = new Element[] { pot7_1, pot7_2, pot7_3, pot7_4};        
        // ssList has 18 entries in numeric order, although the ss elements are registered in short
        // runs out of order (ss3, ss2, ss1, then ss6, ss7, ss5, ss4, and so on).
        ssList = new Element[] { ss1, ss2, ss3, ss4, ss5, ss6, ss7, ss8, ss9, ss10, ss11, ss12, ss13, ss14, ss15, ss16, ss17, ss18};
        camDownList = new Element[] { camDown1, camDown2, camDown3, camDown4, camDown5, camDown6, camDown7, camDown8};
        // empGoList index i matches goList index i by number. At index 0, empGo1 pairs with the
        // top-level go1 and empGo2 pairs with the top-level go2, while at indices 2 and 3 the go
        // element is registered under its empGo.
        empGoList = new Element[] { empGo1, empGo2, empGo3, empGo4};
        rotatorHintList = new Element[] { rotatorHint1, rotatorHint2, rotatorHint3, rotatorHint4};
        empBoardList = new Element[] { empBoard1, empBoard2, empBoard3, empBoard4, empBoard5};
        cList = new Element[] { c1, c2, c3, c4, c5};
        pot1_List = new Element[] { pot1_1, pot1_2, pot1_3};
        pot_5_List = new Element[] { pot_5_1, pot_5_2, pot_5_3};
        bList = new Element[] { b1, b2, b3, b4, b5, b6, b7, b8, b9};
        pot12_List = new Element[] { pot12_1, pot12_2, pot12_3};
        // blinkLongList and blinkShortList run parallel over numbers 1 to 4. goLongBlinkInactive
        // and goShortBlinkInactive are single elements kept outside both arrays.
        blinkLongList = new Element[] { blinkLong1, blinkLong2, blinkLong3, blinkLong4};
        // downList and camDownList both hold numbers 1 to 8 in order, so downList[i] and
        // camDownList[i] share a number; for example, index 7 gives down8 and camDown8.
        downList = new Element[] { down1, down2, down3, down4, down5, down6, down7, down8};
        // noteList holds only note1 to note3. noteRock is registered but left out, so a loop over
        // noteList does not reach it.
        noteList = new Element[] { note1, note2, note3};
        // potList is ordered by pot number, but the numbers skip, so index and number differ:
        // potList[2] is pot4, potList[4] is pot7 and potList[5] is pot12. Each pot's parts are
        // held in a separate array named after that pot.
        potList = new Element[] { pot1, pot2, pot4, pot5, pot7, pot12};
        rsList = new Element[] { rs1, rs2, rs3, rs4, rs5, rs6, rs7, rs8, rs9};
        blinkShortList = new Element[] { blinkShort1, blinkShort2, blinkShort3, blinkShort4};
        rList = new Element[] { r1, r2, r3, r4, r5, r6, r7, r8, r9};
        pot_4_List = new Element[] { pot_4_1, pot_4_2, pot_4_3, pot_4_4};
        pot2_List = new Element[] { pot2_1, pot2_2, pot2_3};
        boardList = new Element[] { board1, board2, board3, board4, board5};
        // lock1 is registered under empBoard2, so for board k, with k from 2 to 5, the lock is
        // lockList[k - 2] while the board is boardList[k - 1]. For board 3, lock2 is at
        // lockList[1] and board3 is at boardList[2].
        lockList = new Element[] { lock1, lock2, lock3, lock4};
        camBoardList = new Element[] { camBoard1, camBoard2, camBoard3, camBoard4, camBoard5};
        // closedList holds two elements, and no other array here has a matching length.
        closedList = new Element[] { closed1, closed2};
        buttonList = new Element[] { button1, button2, button3, button4};
        // item_pieList holds pies 1 to 5. item_chestKeyPickup shares the item_ prefix but is not
        // included, so code walking this array never touches the chest key pickup.
        item_pieList = new Element[] { item_pie1, item_pie2, item_pie3, item_pie4, item_pie5};        
    }
}
