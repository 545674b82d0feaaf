/*
 * Holds one static Element field for each named scene object of a level and fills them all in one
 * pass. initLevel calls CameraControls.registerElement once per field with a path string, stores
 * each result, and only after that packs related fields into arrays. Dotted strings such as
 * "triangleDoor.m1.m2" spell a path through nested names, and undotted ones are a single name.
 * Every field and array stays null until initLevel runs, so level code must call it before reading
 * any of them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The class has only static members, so every value here is shared by all code that reads it
/// through the class name, e.g. LevelBase61.camMain, and no instance is needed.
/// </summary>
public class LevelBase61 : LevelBase
{
    /// <summary>
    /// The explicit null is the same as the default for a static reference field. The field keeps
    /// that value until initLevel assigns the registered result.
    /// </summary>
    public static Element note3Hider = null;
    /// <summary>
    /// note3 is registered under its bare name, not a board path like note1, yet noteList still
    /// places it at index 2.
    /// </summary>
    public static Element note3 = null;
    public static Element Sphere = null;
    public static Element Empty = null;
    public static Element breakStone = null;
    /// <summary>
    /// The rock fields are declared and registered in the order 2, 3, 1, but rockList sorts them,
    /// so rockList[0] is rock1 and rockList[2] is rock3.
    /// </summary>
    public static Element rock2 = null;
    public static Element rock3 = null;
    public static Element rock1 = null;
    public static Element camEnd = null;
    public static Element camRightBridgeAction = null;
    public static Element camActionLeftBridge = null;
    public static Element camPortal = null;
    public static Element portalKey = null;
    public static Element trianglePlace = null;
    public static Element camPuzzleLeft = null;
    /// <summary>
    /// The two portal doors feed portalDoorList in number order, giving a two-entry array.
    /// </summary>
    public static Element portalDoor1 = null;
    public static Element portalDoor2 = null;
    public static Element item_portalKey = null;
    public static Element rightInsideZoom = null;
    public static Element portalZoom = null;
    public static Element gravHintZoom = null;
    public static Element gravPuzzleZoom = null;
    public static Element portalKeyPuzzleZoom = null;
    public static Element goLeftZoom = null;
    public static Element goRightZoom = null;
    public static Element goSojenicaZoom = null;
    public static Element middleGoZoom = null;
    public static Element camPkeyPuzzle = null;
    /// <summary>
    /// The movers are declared in the order 6, 1, 4, 3, 5, 2. keyPuzzleMoverList sorts them, so
    /// index i holds mover i+1, e.g. keyPuzzleMoverList[5] is keyPuzzleMover6.
    /// </summary>
    public static Element keyPuzzleMover6 = null;
    public static Element keyPuzzleMover1 = null;
    public static Element keyPuzzleMover4 = null;
    public static Element keyPuzzleMover3 = null;
    public static Element keyPuzzleMover5 = null;
    public static Element keyPuzzleMover2 = null;
    public static Element camHintGrav = null;
    /// <summary>
    /// The gravPuz fields run from 4 down to 1 here. gravPuzList reverses that, so gravPuzList[0]
    /// is gravPuz1 and gravPuzList[3] is gravPuz4.
    /// </summary>
    public static Element gravPuz4 = null;
    public static Element gravPuz3 = null;
    public static Element gravPuz2 = null;
    public static Element gravPuz1 = null;
    public static Element camGravPuzzle = null;
    public static Element camChooseGravPuzzle = null;
    public static Element bridgeKeyPortal = null;
    public static Element trianglePlaced = null;
    public static Element camRightBridge = null;
    public static Element camSojenica = null;
    public static Element sojenicaBoard = null;
    /// <summary>
    /// The handles are declared in the order 1, 3, 2, 4, while sojenicaHandleList holds them as 1,
    /// 2, 3, 4.
    /// </summary>
    public static Element sojenicaHandle1 = null;
    public static Element sojenicaHandle3 = null;
    public static Element sojenicaHandle2 = null;
    public static Element sojenicaHandle4 = null;
    public static Element triangle = null;
    /// <summary>
    /// There are ten empSoj fields, declared as 1, then 10 down to 2. empSojList lists them
    /// ascending, so empSojList[9] is empSoj10.
    /// </summary>
    public static Element empSoj1 = null;
    public static Element empSoj10 = null;
    public static Element empSoj9 = null;
    public static Element empSoj8 = null;
    public static Element empSoj7 = null;
    public static Element empSoj6 = null;
    public static Element empSoj5 = null;
    public static Element empSoj4 = null;
    public static Element empSoj3 = null;
    public static Element empSoj2 = null;
    public static Element item_triAnimated = null;
    public static Element sojenicaHolder = null;
    public static Element camSojenicaVia = null;
    public static Element camMiddleChoose = null;
    public static Element Cylinder = null;
    public static Element middleStartZoom = null;
    public static Element rightStartZoom = null;
    public static Element camPuzzleRight = null;
    public static Element rightHolder = null;
    public static Element rightHolderBoard = null;
    public static Element rightNagni2 = null;
    public static Element rightNagni4 = null;
    public static Element rightNagni3 = null;
    public static Element rightNagni1 = null;
    public static Element empRight1 = null;
    public static Element empRight2 = null;
    public static Element item_keyRight = null;
    public static Element note1 = null;
    public static Element note2 = null;
    public static Element Plane = null;
    public static Element leftStartZoom = null;
    public static Element camMain = null;
    public static Element leftPlacement = null;
    public static Element leftTopPlaced = null;
    public static Element rightTopPlaced = null;
    public static Element doorMainPart1 = null;
    public static Element triangleDoor = null;
    /// <summary>
    /// Each of the seven m fields is registered with a path that extends the previous one's path by
    /// one name. mList keeps them in that same depth order.
    /// </summary>
    public static Element m1 = null;
    public static Element m2 = null;
    public static Element m3 = null;
    public static Element m4 = null;
    public static Element m5 = null;
    public static Element m6 = null;
    public static Element m7 = null;
    /// <summary>
    /// m7Zoom's path goes one step past m7, but mList stops at m7, so m7Zoom is reachable only
    /// through this field.
    /// </summary>
    public static Element m7Zoom = null;
    public static Element s1 = null;
    public static Element s2 = null;
    public static Element s3 = null;
    public static Element s4 = null;
    public static Element s5 = null;
    public static Element s6 = null;
    public static Element s7 = null;
    public static Element t1 = null;
    public static Element t2 = null;
    public static Element t3 = null;
    public static Element t4 = null;
    public static Element t5 = null;
    public static Element t6 = null;
    public static Element t7 = null;
    public static Element Cube = null;
    public static Element leftPuzzleMover1 = null;
    public static Element leftPuzzleMover2 = null;
    public static Element leftPuzzleMover3 = null;
    public static Element leftPuzzleMover4 = null;
    public static Element item_keyLeft = null;
    public static Element camDoorCenter = null;
    public static Element rightPlacement = null;
    public static Element bridgePortal = null;
    public static Element portalKeyPlaced = null;
    public static Element zadnji = null;
    public static Element portalGate = null;
    public static Element pot03 = null;
    public static Element pot03_1 = null;
    public static Element pot03_2 = null;
    public static Element pot03_3 = null;
    public static Element pot03_4 = null;
    public static Element pot06 = null;
    public static Element pot06_1 = null;
    public static Element pot06_2 = null;
    public static Element pot06_3 = null;
    public static Element pot07_1 = null;
    public static Element pot07_2 = null;
    public static Element pot07_3 = null;
    public static Element pot01 = null;
    public static Element pot01_1 = null;
    public static Element pot01_2 = null;
    public static Element pot01_3 = null;
    public static Element pot02 = null;
    public static Element pot02_1 = null;
    public static Element pot02_2 = null;
    public static Element pot02_3 = null;
    public static Element pot05 = null;
    public static Element pot05_1 = null;
    public static Element pot05_2 = null;
    public static Element pot05_3 = null;
    /// <summary>
    /// Grouping arrays stay null until the end of initLevel. Each is then a new array whose length
    /// is fixed by its initializer there, so code indexing past that length gets an
    /// IndexOutOfRangeException.
    /// </summary>
    public static Element[] pot06_List = null;
    public static Element[] gravPuzList = null;
    public static Element[] mList = null;
    public static Element[] tList = null;
    public static Element[] empSojList = null;
    public static Element[] pot07_List = null;
    public static Element[] pot05_List = null;
    public static Element[] leftPuzzleMoverList = null;
    public static Element[] rightNagniList = null;
    public static Element[] rockList = null;
    public static Element[] portalDoorList = null;
    public static Element[] pot02_List = null;
    public static Element[] keyPuzzleMoverList = null;
    public static Element[] potList = null;
    public static Element[] sojenicaHandleList = null;
    public static Element[] pot01_List = null;
    public static Element[] noteList = null;
    public static Element[] sList = null;
    public static Element[] doorMainPartList = null;
    public static Element[] pot03_List = null;
    public static Element[] empRightList = null;
    /// <summary>
    /// Registers every field first and builds the arrays last. Each call reassigns all fields and
    /// allocates new arrays, so any code that kept a reference to an array from an earlier call
    /// still sees that call's contents.
    /// </summary>
    public static void initLevel()
    {
        // Each result is stored exactly as registerElement returns it. Nothing here checks the
        // value, so whatever comes back for a path goes unchanged into the field and, later, into
        // every array that lists it.
        note3Hider = CameraControls.registerElement("note3Hider");
        note3 = CameraControls.registerElement("note3");
        Sphere = CameraControls.registerElement("Sphere");
        Empty = CameraControls.registerElement("Empty");
        breakStone = CameraControls.registerElement("breakStone");
        rock2 = CameraControls.registerElement("rock2");
        rock3 = CameraControls.registerElement("rock3");
        // rock1 is registered after rock2 and rock3. That order has no effect on rockList, because
        // the array is built from the fields after all three are set.
        rock1 = CameraControls.registerElement("rock1");
        camEnd = CameraControls.registerElement("camEnd");
        camRightBridgeAction = CameraControls.registerElement("camRightBridgeAction");
        camActionLeftBridge = CameraControls.registerElement("camActionLeftBridge");
        camPortal = CameraControls.registerElement("camPortal");
        portalKey = CameraControls.registerElement("portalKey");
        trianglePlace = CameraControls.registerElement("trianglePlace");
        camPuzzleLeft = CameraControls.registerElement("camPuzzleLeft");
        portalDoor1 = CameraControls.registerElement("portalDoor1");
        portalDoor2 = CameraControls.registerElement("portalDoor2");
        item_portalKey = CameraControls.registerElement("item_portalKey");
        rightInsideZoom = CameraControls.registerElement("rightInsideZoom");
        portalZoom = CameraControls.registerElement("portalZoom");
        gravHintZoom = CameraControls.registerElement("gravHintZoom");
        gravPuzzleZoom = CameraControls.registerElement("gravPuzzleZoom");
        portalKeyPuzzleZoom = CameraControls.registerElement("portalKeyPuzzleZoom");
        goLeftZoom = CameraControls.registerElement("goLeftZoom");
        goRightZoom = CameraControls.registerElement("goRightZoom");
        goSojenicaZoom = CameraControls.registerElement("goSojenicaZoom");
        middleGoZoom = CameraControls.registerElement("middleGoZoom");
        camPkeyPuzzle = CameraControls.registerElement("camPkeyPuzzle");
        // The keyPuzzleMover registrations follow the field order 6, 1, 4, 3, 5, 2.
        // keyPuzzleMoverList fixes the numeric order when it is built below.
        keyPuzzleMover6 = CameraControls.registerElement("keyPuzzleMover6");
        keyPuzzleMover1 = CameraControls.registerElement("keyPuzzleMover1");
        keyPuzzleMover4 = CameraControls.registerElement("keyPuzzleMover4");
        keyPuzzleMover3 = CameraControls.registerElement("keyPuzzleMover3");
        keyPuzzleMover5 = CameraControls.registerElement("keyPuzzleMover5");
        keyPuzzleMover2 = CameraControls.registerElement("keyPuzzleMover2");
        camHintGrav = CameraControls.registerElement("camHintGrav");
        // The gravPuz registrations run from 4 down to 1. The array order below does not depend on
        // this sequence.
        gravPuz4 = CameraControls.registerElement("gravPuz4");
        gravPuz3 = CameraControls.registerElement("gravPuz3");
        gravPuz2 = CameraControls.registerElement("gravPuz2");
        gravPuz1 = CameraControls.registerElement("gravPuz1");
        camGravPuzzle = CameraControls.registerElement("camGravPuzzle");
        camChooseGravPuzzle = CameraControls.registerElement("camChooseGravPuzzle");
        bridgeKeyPortal = CameraControls.registerElement("bridgeKeyPortal");
        trianglePlaced = CameraControls.registerElement("trianglePlaced");
        camRightBridge = CameraControls.registerElement("camRightBridge");
        camSojenica = CameraControls.registerElement("camSojenica");
        sojenicaBoard = CameraControls.registerElement("sojenicaBoard");
        // These strings start with "sojenicaBoard.", so each names a child under the board
        // registered on the line before. The same prefix covers triangle, the ten empSoj entries
        // and item_triAnimated.
        sojenicaHandle1 = CameraControls.registerElement("sojenicaBoard.sojenicaHandle1");
        sojenicaHandle3 = CameraControls.registerElement("sojenicaBoard.sojenicaHandle3");
        sojenicaHandle2 = CameraControls.registerElement("sojenicaBoard.sojenicaHandle2");
        sojenicaHandle4 = CameraControls.registerElement("sojenicaBoard.sojenicaHandle4");
        triangle = CameraControls.registerElement("sojenicaBoard.triangle");
        empSoj1 = CameraControls.registerElement("sojenicaBoard.empSoj1");
        empSoj10 = CameraControls.registerElement("sojenicaBoard.empSoj10");
        empSoj9 = CameraControls.registerElement("sojenicaBoard.empSoj9");
        empSoj8 = CameraControls.registerElement("sojenicaBoard.empSoj8");
        empSoj7 = CameraControls.registerElement("sojenicaBoard.empSoj7");
        empSoj6 = CameraControls.registerElement("sojenicaBoard.empSoj6");
        empSoj5 = CameraControls.registerElement("sojenicaBoard.empSoj5");
        empSoj4 = CameraControls.registerElement("sojenicaBoard.empSoj4");
        empSoj3 = CameraControls.registerElement("sojenicaBoard.empSoj3");
        empSoj2 = CameraControls.registerElement("sojenicaBoard.empSoj2");
        item_triAnimated = CameraControls.registerElement("sojenicaBoard.item_triAnimated");
        // sojenicaHolder uses a bare name, so it is not under the sojenicaBoard path even though
        // the two names are related.
        sojenicaHolder = CameraControls.registerElement("sojenicaHolder");
        camSojenicaVia = CameraControls.registerElement("camSojenicaVia");
        camMiddleChoose = CameraControls.registerElement("camMiddleChoose");
        Cylinder = CameraControls.registerElement("Cylinder");
        middleStartZoom = CameraControls.registerElement("middleStartZoom");
        rightStartZoom = CameraControls.registerElement("rightStartZoom");
        camPuzzleRight = CameraControls.registerElement("camPuzzleRight");
        rightHolder = CameraControls.registerElement("rightHolder");
        // These entries nest two deep: rightNagni, empRight, item_keyRight and note1 all go
        // through "rightHolder.rightHolderBoard".
        rightHolderBoard = CameraControls.registerElement("rightHolder.rightHolderBoard");
        rightNagni2 = CameraControls.registerElement("rightHolder.rightHolderBoard.rightNagni2");
        rightNagni4 = CameraControls.registerElement("rightHolder.rightHolderBoard.rightNagni4");
        rightNagni3 = CameraControls.registerElement("rightHolder.rightHolderBoard.rightNagni3");
        rightNagni1 = CameraControls.registerElement("rightHolder.rightHolderBoard.rightNagni1");
        empRight1 = CameraControls.registerElement("rightHolder.rightHolderBoard.empRight1");
        empRight2 = CameraControls.registerElement("rightHolder.rightHolderBoard.empRight2");
        item_keyRight = CameraControls.registerElement("rightHolder.rightHolderBoard.item_keyRight");
        note1 = CameraControls.registerElement("rightHolder.rightHolderBoard.note1");
        // note2 uses a bare path, unlike note1 just above, but noteList still gathers both.
        note2 = CameraControls.registerElement("note2");
        Plane = CameraControls.registerElement("Plane");
        leftStartZoom = CameraControls.registerElement("leftStartZoom");
        camMain = CameraControls.registerElement("camMain");
        leftPlacement = CameraControls.registerElement("leftPlacement");
        leftTopPlaced = CameraControls.registerElement("leftTopPlaced");
        rightTopPlaced = CameraControls.registerElement("rightTopPlaced");
        doorMainPart1 = CameraControls.registerElement("doorMainPart1");
        triangleDoor = CameraControls.registerElement("triangleDoor");
        // Each string repeats its parent's full path plus one more name, so m7's string contains
        // all seven m names. The s and t chains below follow the same pattern, seven levels deep
        // under triangleDoor.
        m1 = CameraControls.registerElement("triangleDoor.m1");
        m2 = CameraControls.registerElement("triangleDoor.m1.m2");
        m3 = CameraControls.registerElement("triangleDoor.m1.m2.m3");
        m4 = CameraControls.registerElement("triangleDoor.m1.m2.m3.m4");
        m5 = CameraControls.registerElement("triangleDoor.m1.m2.m3.m4.m5");
        m6 = CameraControls.registerElement("triangleDoor.m1.m2.m3.m4.m5.m6");
        m7 = CameraControls.registerElement("triangleDoor.m1.m2.m3.m4.m5.m6.m7");
        m7Zoom = CameraControls.registerElement("triangleDoor.m1.m2.m3.m4.m5.m6.m7.m7Zoom");
        // The s chain starts again directly under triangleDoor instead of under the m chain, so s1
        // and m1 share the same parent path.
        s1 = CameraControls.registerElement("triangleDoor.s1");
        s2 = CameraControls.registerElement("triangleDoor.s1.s2");
        s3 = CameraControls.registerElement("triangleDoor.s1.s2.s3");
        s4 = CameraControls.registerElement("triangleDoor.s1.s2.s3.s4");
        s5 = CameraControls.registerElement("triangleDoor.s1.s2.s3.s4.s5");
        s6 = CameraControls.registerElement("triangleDoor.s1.s2.s3.s4.s5.s6");
        s7 = CameraControls.registerElement("triangleDoor.s1.s2.s3.s4.s5.s6.s7");
        // The t chain is the third branch under triangleDoor, parallel to m and s. tList below
        // gathers it in depth order.
        t1 = CameraControls.registerElement("triangleDoor.t1");
        t2 = CameraControls.registerElement("triangleDoor.t1.t2");
        t3 = CameraControls.registerElement("triangleDoor.t1.t2.t3");
        t4 = CameraControls.registerElement("triangleDoor.t1.t2.t3.t4");
        t5 = CameraControls.registerElement("triangleDoor.t1.t2.t3.t4.t5");
        t6 = CameraControls.registerElement("triangleDoor.t1.t2.t3.t4.t5.t6");
        t7 = CameraControls.registerElement("triangleDoor.t1.t2.t3.t4.t5.t6.t7");
        Cube = CameraControls.registerElement("Cube");
        // The four movers and item_keyLeft are registered as direct children of Cube.
        // leftPuzzleMoverList gathers only the movers, so item_keyLeft has no array entry.
        leftPuzzleMover1 = CameraControls.registerElement("Cube.leftPuzzleMover1");
        leftPuzzleMover2 = CameraControls.registerElement("Cube.leftPuzzleMover2");
        leftPuzzleMover3 = CameraControls.registerElement("Cube.leftPuzzleMover3");
        leftPuzzleMover4 = CameraControls.registerElement("Cube.leftPuzzleMover4");
        item_keyLeft = CameraControls.registerElement("Cube.item_keyLeft");
        camDoorCenter = CameraControls.registerElement("camDoorCenter");
        rightPlacement = CameraControls.registerElement("rightPlacement");
        bridgePortal = CameraControls.registerElement("bridgePortal");
        portalKeyPlaced = CameraControls.registerElement("portalKeyPlaced");
        zadnji = CameraControls.registerElement("zadnji");
        portalGate = CameraControls.registerElement("portalGate");
        // pot03 is the only pot with four child pieces; pot01, pot02, pot05 and pot06 each
        // register three.
        pot03 = CameraControls.registerElement("pot03");
        pot03_1 = CameraControls.registerElement("pot03.pot03_1");
        pot03_2 = CameraControls.registerElement("pot03.pot03_2");
        pot03_3 = CameraControls.registerElement("pot03.pot03_3");
        pot03_4 = CameraControls.registerElement("pot03.pot03_4");
        pot06 = CameraControls.registerElement("pot06");
        pot06_1 = CameraControls.registerElement("pot06.pot06_1");
        pot06_2 = CameraControls.registerElement("pot06.pot06_2");
        pot06_3 = CameraControls.registerElement("pot06.pot06_3");
        // The pot07 pieces are registered by bare names without a parent prefix, and no pot07
        // field exists. They are reachable through pot07_List but not through potList.
        pot07_1 = CameraControls.registerElement("pot07_1");
        pot07_2 = CameraControls.registerElement("pot07_2");
        pot07_3 = CameraControls.registerElement("pot07_3");
        pot01 = CameraControls.registerElement("pot01");
        pot01_1 = CameraControls.registerElement("pot01.pot01_1");
        pot01_2 = CameraControls.registerElement("pot01.pot01_2");
        pot01_3 = CameraControls.registerElement("pot01.pot01_3");
        pot02 = CameraControls.registerElement("pot02");
        pot02_1 = CameraControls.registerElement("pot02.pot02_1");
        pot02_2 = CameraControls.registerElement("pot02.pot02_2");
        pot02_3 = CameraControls.registerElement("pot02.pot02_3");
        pot05 = CameraControls.registerElement("pot05");
        pot05_1 = CameraControls.registerElement("pot05.pot05_1");
        pot05_2 = CameraControls.registerElement("pot05.pot05_2");
        pot05_3 = CameraControls.registerElement("pot05.pot05_3");
        // The arrays are built here, after every registration, because each initializer copies the
        // current field references. If one were moved above the registration of its members, it
        // would hold nulls that later assignments to the fields would not fill.
        pot06_List = new Element[] { pot06_1, pot06_2, pot06_3 };
        gravPuzList = new Element[] { gravPuz1, gravPuz2, gravPuz3, gravPuz4 };
        // mList and tList each hold seven entries in depth order, so index 0 is the shallowest and
        // index 6 the deepest of each chain.
        mList = new Element[] { m1, m2, m3, m4, m5, m6, m7 };
        tList = new Element[] { t1, t2, t3, t4, t5, t6, t7 };
        // Ten slots: empSojList[0] is empSoj1 and empSojList[9] is empSoj10, regardless of the
        // order in which they were registered.
        empSojList = new Element[] { empSoj1, empSoj2, empSoj3, empSoj4, empSoj5, empSoj6, empSoj7, empSoj8, empSoj9, empSoj10 };
        pot07_List = new Element[] { pot07_1, pot07_2, pot07_3 };
        pot05_List = new Element[] { pot05_1, pot05_2, pot05_3 };
        leftPuzzleMoverList = new Element[] { leftPuzzleMover1, leftPuzzleMover2, leftPuzzleMover3, leftPuzzleMover4 };
        rightNagniList = new Element[] { rightNagni1, rightNagni2, rightNagni3, rightNagni4 };
        // rockList has three entries in number order: rock1, rock2, rock3.
        rockList = new Element[] { rock1, rock2, rock3 };
        portalDoorList = new Element[] { portalDoor1, portalDoor2 };
        pot02_List = new Element[] { pot02_1, pot02_2, pot02_3 };
        // This sorted array is the numeric view of the six movers; iterating it visits
        // keyPuzzleMover1 through keyPuzzleMover6.
        keyPuzzleMoverList = new Element[] { keyPuzzleMover1, keyPuzzleMover2, keyPuzzleMover3, keyPuzzleMover4, keyPuzzleMover5, keyPuzzleMover6 };
        // Holds the five parent pot fields in number order, so indexes do not match the pot
        // numbers past pot03: potList[3] is pot05 and potList[4] is pot06.
        potList = new Element[] { pot01, pot02, pot03, pot05, pot06 };
        sojenicaHandleList = new Element[] { sojenicaHandle1, sojenicaHandle2, sojenicaHandle3, sojenicaHandle4 };
        pot01_List = new Element[] { pot01_1, pot01_2, pot01_3 };
        // The notes come from three different paths (one under rightHolderBoard, two bare), but
        // index i is always note i+1.
        noteList = new Element[] { note1, note2, note3 };
        sList = new Element[] { s1, s2, s3, s4, s5, s6, s7 };
        // A one-element array holding doorMainPart1, so doorMainPartList[0] is the only valid
        // index.
        doorMainPartList = new Element[] { doorMainPart1 };
        // pot03_List is the only pot array with four entries; its index 3 is pot03_4.
        pot03_List = new Element[] { pot03_1, pot03_2, pot03_3, pot03_4 };
        // empRightList is the last array built. Both of its members come from the rightHolderBoard
        // path registered above.
        empRightList = new Element[] { empRight1, empRight2 };
    }
}
