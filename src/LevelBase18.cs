/*
 * Builds one puzzle level's table of scene objects as static state. initLevel calls
 * CameraControls.registerElement once per object with a dotted path and stores each returned
 * Element in the field of the same name. In every dotted path, the text before the last dot is the
 * path of an object registered earlier in the same run. Once every field holds its element,
 * initLevel gathers numbered or related fields into arrays whose index order is fixed here, such
 * as the nine members of each laser box set, the pieces of each pot and the passes, locks and
 * switches of each board. Because everything is static, other code reads these fields through the
 * class name. initLevel has to run before any such read: until then each field holds its default
 * value and each array is null.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
/// <summary>
/// Derives from LevelBase but adds no instance members; all of its fields and its one method are
/// static, so one set of element references is shared by every caller in the process.
/// </summary>
public class LevelBase18 : LevelBase
{
    //Elements
    public static Element fbl3;
    /// <summary>
    /// The fbl fields are declared, and registered, as 3, 2, 1, 4, 5, 6, 9, 8, 7, but fblList
    /// rebuilds them in order 1 to 9, so code that indexes the array never sees this order.
    /// </summary>
    public static Element fbl2;
    public static Element fbl1;
    public static Element fbl4;
    public static Element fbl5;
    public static Element fbl6;
    public static Element fbl9;
    public static Element fbl8;
    public static Element fbl7;
    /// <summary>
    /// Like fbl, the nine fcl fields are registered by bare name at the scene root, not under an
    /// emp parent as the al, bl and cl sets are; fclList restores the order 1 to 9.
    /// </summary>
    public static Element fcl9;
    public static Element fcl8;
    public static Element fcl7;
    public static Element fcl4;
    public static Element fcl5;
    public static Element fcl6;
    public static Element fcl3;
    public static Element fcl2;
    public static Element fcl1;
    /// <summary>
    /// Cube94 is the only entry of CubeList and Plane09 the only entry of PlaneList; the separate
    /// Cube, Roundcube and Plane fields are registered but not placed in those arrays.
    /// </summary>
    public static Element Cube94;
    public static Element Plane09;

    /// <summary>
    /// The cam and camAction fields are registered the same way as every other element; nothing in
    /// this class gives them camera behaviour, so their role comes entirely from the code that
    /// reads them.
    /// </summary>
    public static Element camActionSecondRoomFrontLock;
    public static Element camActionKey;
    public static Element camActionMiddleCover;
    public static Element camActionRightLaser;
    public static Element center;
    /// <summary>
    /// Registered at the path center.camDoubleLaser, directly after center, so it is the one child
    /// of center set up here.
    /// </summary>
    public static Element camDoubleLaser;
        /// <summary>
        /// The three note fields are collected into noteList as note1, note2, note3, although note1
        /// is declared and registered last; noteRock is a separate field outside that array.
        /// </summary>
        public static Element note3;
        public static Element note2;

        /// <summary>
        /// Root of the right big-ball board; each child below is registered by a path that begins
        /// empBigBallRightBoard, and bigBallRightBoard also uses this prefix even though its field
        /// sits with the left board group.
        /// </summary>
        public static Element empBigBallRightBoard;
        public static Element rightBoardCutter;
        public static Element bigBallBoardRightPassLock1;
        public static Element bigBallBoardRightPassLock2;
        public static Element bigBallBoardRightPassLock3;
        /// <summary>
        /// Passes are declared 4 down to 1 but bigBallBoardRightPassList orders them 1 to 4, so
        /// bigBallBoardRightPassList[3] is bigBallBoardRightPass4.
        /// </summary>
        public static Element bigBallBoardRightPass4;
        public static Element bigBallBoardRightPass3;
        public static Element bigBallBoardRightPass2;
        public static Element bigBallBoardRightPass1;
        /// <summary>
        /// Used exactly as written, both for the field and in its path string
        /// empBigBallRightBoard.rightBoardCutterVisua; the left board's counterpart is named
        /// leftBoardCutterVisual, so the two names differ by more than left and right.
        /// </summary>
        public static Element rightBoardCutterVisua;

    /// <summary>
    /// Each ball is a root element whose laser and camera children follow by dotted path;
    /// bigBallRight has an extra camActionBigBallRight child, so the left and right big balls are
    /// not mirror sets here.
    /// </summary>
    public static Element bigBallLeft;
    public static Element bigBallLaserLeft;
    public static Element camBigBallLeft;
    public static Element bigBallRight;
    public static Element bigBallLaserRight;
    public static Element camActionBigBallRight;
    public static Element camBigBallRight;
    /// <summary>
    /// smallBallRight and its two children are registered early, while smallBallLeft and its
    /// children come near the end of initLevel; both small balls have one laser child and one
    /// camera child and no camAction child.
    /// </summary>
    public static Element smallBallRight;
    public static Element ballLaserRight;

    public static Element camSmallBallRight;
    public static Element camActionLeftCover;
    public static Element camActionRightCover;
    public static Element camActionRightRotLasersMachine;
    public static Element camActionLaserLeftPuzzle;
    public static Element camThirdRoomVia;
        /// <summary>
        /// Parent of two key place areas and two placed keys; keyPlacedList holds keyPlaced1 at
        /// index 0 and keyPlaced2 at index 1, while key1PlaceArea and key2PlaceArea are in no
        /// array.
        /// </summary>
        public static Element keyPlacedParent;
        public static Element key2PlaceArea;
        public static Element key1PlaceArea;
        public static Element keyPlaced2;
        public static Element keyPlaced1;

        /// <summary>
        /// Root of the left big-ball board, with four passes, three locks and one lock switch, each
        /// group gathered into its own array; the cutter and its visual are single fields.
        /// </summary>
        public static Element empBigBallLeftBoard;
        public static Element leftBoardCutter;
        public static Element bigBallBoardLeftPass4;
        public static Element bigBallBoardLeftPassLock3;
        public static Element bigBallBoardLeftPass3;
        public static Element bigBallBoardLeftPass2;
        public static Element bigBallBoardLeftPass1;
        public static Element bigBallBoardLeftPassLockSwitch1;
        public static Element bigBallBoardLeftPassLock1;
        public static Element bigBallBoardLeftPassLock2;
        public static Element leftBoardCutterVisual;
        /// <summary>
        /// bigBallRightBoard is registered under empBigBallRightBoard and bigBallLeftBoard under
        /// empBigBallLeftBoard, each by its own parent path, even though both fields are declared
        /// in this left group.
        /// </summary>
        public static Element bigBallRightBoard;
        public static Element bigBallLeftBoard;

        /// <summary>
        /// Root of the left small-ball board: four passes ordered 1 to 4 in
        /// smallBallBoardLeftPassList, a startLeftBoardCutter and the board itself, with no lock or
        /// switch fields.
        /// </summary>
        public static Element empSmallBallBoardLeft;
        public static Element smallBallBoardLeftPass1;
        public static Element smallBallBoardLeftPass4;
        public static Element smallBallBoardLeftPass3;
        public static Element smallBallBoardLeftPass2;
        public static Element startLeftBoardCutter;
        public static Element smallBallBoardLeft;

        /// <summary>
        /// Root of the right small-ball board. Unlike the left one, it has three passes, one lock
        /// and one lock switch, each in its own array, plus a start cutter, its visual and
        /// rightSmallBackground.
        /// </summary>
        public static Element empSmallBallBoardRight;
        public static Element startRightBoardCutter;
        public static Element startRightBoardCutterVisual;
        public static Element smallBallBoardRight;
        public static Element rightSmallBackground;
        /// <summary>
        /// Passes are declared 3, 1, 2; smallBallBoardRightPassList fixes the order to 1, 2, 3.
        /// </summary>
        public static Element smallBallBoardRightPass3;
        public static Element smallBallBoardRightPass1;
        public static Element smallBallBoardRightPassLock1;
        public static Element smallBallBoardRightPassLockSwitch1;
        public static Element smallBallBoardRightPass2;
    public static Element camActionThirdRoomCenterCover;
    public static Element camActionTempleEnterDoor;
    public static Element camActionSecondRoomDoor;
        /// <summary>
        /// The three cover roots, right front, middle and left front, each have exactly one child
        /// cover, registered by path right after its root.
        /// </summary>
        public static Element empRightFrontBoardCover;
        public static Element rightFrontBoardCover;

        public static Element empMiddleBoardCover;
        public static Element middleBoardCover;

        public static Element empLeftFrontBoardCover;
        public static Element leftFrontBoardCover;

        public static Element Roundcube;
    
    /// <summary>
    /// The twelve Zoom fields are all registered at the scene root by bare name and are not grouped
    /// into any array.
    /// </summary>
    public static Element bigBallRightZoom;
    public static Element bigBallLeftZoom;
    public static Element smallBallLeftZoom;
    public static Element smallBallRightZoom;
    public static Element portalEndZoom;
    public static Element thirdRoomZoom;
    public static Element secondRoomFrontLockZoom;
    public static Element laserLeftPuzzleZoom;
    public static Element laserLeftPuzzleMachineZoom;
    public static Element rightRotLasersMachineZoom;
    public static Element secondRoomZoom;
    public static Element templeEnterZoom;

        /// <summary>
        /// Root of the right front board. Its two passes, two locks and two lock switches line up
        /// by number, so index 0 of each of the three arrays holds the item numbered 1.
        /// </summary>
        public static Element empRightFrontBoard;
        public static Element rightFrontBoardCutter;
        public static Element rightFrontBoardPassLockSwitch1;
        public static Element rightFrontBoardPassLock1;
        public static Element rightFrontBoardPass1;
        public static Element rightFrontBoardPass2;
        public static Element rightFrontBoardPassLock2;
        public static Element rightFrontBoardPassLockSwitch2;
        public static Element rightFrontBoardCutterVisual;
        public static Element rightFrontBoard;

        /// <summary>
        /// Root of the left front board, whose sets do not line up: three locks, two lock switches
        /// and two passes, and LeftFrontBoardPassStart and LeftFrontBoardPassStartActive are kept
        /// outside every array. Field names mix a capital and a lower-case first letter; each is
        /// used exactly as written, in both field and path.
        /// </summary>
        public static Element empLeftFrontBoard;
        public static Element leftFrontBoardCutter;
        public static Element leftFrontBoardCutterVisual;
        public static Element LeftFrontBoardPassLock1;
        public static Element LeftFrontBoardPassLock2;
        public static Element leftFrontBoardPass1;
        public static Element LeftFrontBoardPassLockSwitch2;
        public static Element LeftFrontBoardPassStartActive;
        public static Element leftFrontBoardPass2;
        public static Element LeftFrontBoardPassStart;
        public static Element LeftFrontBoardPassLockSwitch1;
        public static Element LeftFrontBoardPassLock3;
        public static Element leftFrontBoard;

    /// <summary>
    /// Root of a three-level hierarchy: two receiver parents and two direct children, endPuzzle and
    /// centerFrontBoard. Each receiver's parts are registered at paths of the form
    /// empLaserPuzzleEnd.receiver.part.
    /// </summary>
    public static Element empLaserPuzzleEnd;
        public static Element empLaserReciverRight;
        public static Element laserThingRight;
        public static Element laserTargetRight;
        public static Element laserTargetRightEye;
        public static Element laserThingRightSup;
        public static Element endPuzzle;
        public static Element centerFrontBoard;

        /// <summary>
        /// The left receiver has three parts, laserTargetLeftEye, laserTargetLeft and
        /// laserThingLeftSup; there is no laserThingLeft field, so it is not a full mirror of the
        /// right receiver's four parts.
        /// </summary>
        public static Element empLaserReciverLeft;
        public static Element laserTargetLeftEye;
        public static Element laserTargetLeft;
        public static Element laserThingLeftSup;

    /// <summary>
    /// lever3 is the sole element of leverList, so that array has Length 1 after initLevel.
    /// </summary>
    public static Element lever3;
    /// <summary>
    /// Declared 2 then 1, but item_keyPickupList orders them 1 then 2.
    /// </summary>
    public static Element item_keyPickup2;
    public static Element item_keyPickup1;
    public static Element camSecondRoomFrontLock;

    /// <summary>
    /// The three lidMachine fields and keyPickUpLid are root elements with no children registered
    /// here, and they are not in any array.
    /// </summary>
    public static Element lidMachineTwo;
    public static Element keyPickUpLid;
    public static Element lidMachineThree;
    public static Element camLaserLeftPuzzle;
    public static Element lidMachineOne;

    /// <summary>
    /// Plane is registered separately from Plane09, and only Plane09 goes into PlaneList.
    /// </summary>
    public static Element Plane;

    public static Element camThirdRoom;
        /// <summary>
        /// Parent of 27 children in three nine-member sets, al, a and as, all registered at paths
        /// beginning empLaserBoxA; each set becomes its own array in order 1 to 9.
        /// </summary>
        public static Element empLaserBoxA;
        public static Element al1;
        public static Element al2;
        public static Element al3;
        public static Element al4;
        public static Element al5;
        public static Element al6;
        public static Element al7;
        public static Element al8;
        public static Element al9;
        public static Element a1;
        public static Element a2;
        public static Element a3;
        public static Element a4;
        public static Element a5;
        public static Element a6;
        public static Element a7;
        public static Element a8;
        public static Element a9;
        public static Element as1;
        public static Element as2;
        public static Element as3;
        public static Element as4;
        public static Element as5;
        public static Element as6;
        public static Element as7;
        public static Element as8;
        public static Element as9;

        /// <summary>
        /// Same layout as empLaserBoxA, with sets bs, b and bl plus one extra child, rbb, that
        /// belongs to no array. These are registered from 9 down to 1, yet bsList, bList and blList
        /// run 1 to 9.
        /// </summary>
        public static Element empLaserBoxB;
        public static Element bs9;
        public static Element bs8;
        public static Element bs7;
        public static Element bs6;
        public static Element bs5;
        public static Element bs4;
        public static Element bs3;
        public static Element bs2;
        public static Element bs1;
        public static Element b9;
        public static Element b8;
        public static Element b7;
        public static Element b6;
        public static Element b5;
        public static Element b4;
        public static Element b3;
        public static Element b2;
        public static Element b1;
        public static Element rbb;
        public static Element bl9;
        public static Element bl8;
        public static Element bl7;
        public static Element bl6;
        public static Element bl5;
        public static Element bl4;
        public static Element bl3;
        public static Element bl2;
        public static Element bl1;

        /// <summary>
        /// Same layout again, with sets cl, c and cs plus lbb, which belongs to no array; clList[0]
        /// is cl1 and csList[8] is cs9.
        /// </summary>
        public static Element empLaserBoxC;
        public static Element cl1;
        public static Element cl2;
        public static Element cl3;
        public static Element cl4;
        public static Element cl5;
        public static Element cl6;
        public static Element cl7;
        public static Element cl8;
        public static Element cl9;
        public static Element lbb;
        public static Element c1;
        public static Element c2;
        public static Element c3;
        public static Element c4;
        public static Element c5;
        public static Element c6;
        public static Element c7;
        public static Element c8;
        public static Element c9;
        public static Element cs1;
        public static Element cs2;
        public static Element cs3;
        public static Element cs4;
        public static Element cs5;
        public static Element cs6;
        public static Element cs7;
        public static Element cs8;
        public static Element cs9;

    /// <summary>
    /// empDoorFirst has one registered child, doorFrontLeft, while empDoorRight and empDoorLeft
    /// each have two door halves.
    /// </summary>
    public static Element empDoorFirst;
    public static Element doorFrontLeft;

    public static Element camSecondRoom;

    /// <summary>
    /// The three laserHitboxPuzzle fields are root elements; One and Two are registered together,
    /// Three later beside camLaserLeftPuzzleMachine.
    /// </summary>
    public static Element laserHitboxPuzzleOne;
    public static Element laserHitboxPuzzleTwo;

    /// <summary>
    /// door2Right and door2Left are children of empDoorRight, and the door1 pair sits under
    /// empDoorLeft, so the number in each door name pairs with its parent, not with the Left or
    /// Right in the name.
    /// </summary>
    public static Element empDoorRight;
    public static Element door2Right;
    public static Element door2Left;

    public static Element camTempleEnter;

    public static Element Cube;

    public static Element camMain;
    public static Element camLaserLeftPuzzleMachine;
    public static Element laserHitboxPuzzleThree;

    public static Element empDoorLeft;
    public static Element door1Left;
    public static Element door1Right;

    public static Element camPortal;

    /// <summary>
    /// portalGate is the parent of five children: camThroughPortal, chestKeyPlaced, placeKey,
    /// portal and portalEnergy. camThroughPortal is a different element from the root camPortal.
    /// </summary>
    public static Element portalGate;
    public static Element camThroughPortal;
    public static Element chestKeyPlaced;
    public static Element placeKey;
    public static Element portal;
    public static Element portalEnergy;

    /// <summary>
    /// Single root element, not paired with the two item_keyPickup fields or their array.
    /// </summary>
    public static Element item_chestKeyPickup;

    public static Element smallBallLeft;
    public static Element ballLaserLeft;
    public static Element camSmallBallLeft;

    /// <summary>
    /// noteRock is a root element registered just before the pots; it is not part of noteList,
    /// which holds only note1 to note3.
    /// </summary>
    public static Element noteRock;
    /// <summary>
    /// Each pot is a root element followed by its numbered pieces at paths of the form potN.potN_k.
    /// pot5, pot6 and pot8 have four pieces, pot4, pot7 and pot27 have three, and each set has its
    /// own array.
    /// </summary>
    public static Element pot5;
        public static Element pot5_1;
        public static Element pot5_2;
        public static Element pot5_3;
        public static Element pot5_4;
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
        public static Element pot8_4;
    public static Element pot4;
        public static Element pot4_1;
        public static Element pot4_2;
        public static Element pot4_3;
    public static Element pot27;
        public static Element pot27_1;
        public static Element pot27_2;
        public static Element pot27_3;
    /// <summary>
    /// note1 is declared and registered after all the pots, yet it is index 0 of noteList.
    /// </summary>
    public static Element note1;

    //Lists
    public static Element[] blList;
    /// <summary>
    /// Arrays are only declared here; as static reference fields they stay null until initLevel
    /// assigns them, so indexing one or reading its Length before then throws a
    /// NullReferenceException.
    /// </summary>
    public static Element[] fclList;
    public static Element[] bigBallBoardLeftPassLockList;
    public static Element[] alList;
    public static Element[] keyPlacedList;
    public static Element[] bsList;
    public static Element[] rightFrontBoardPassLockList;
    public static Element[] smallBallBoardRightPassList;
    public static Element[] LeftFrontBoardPassLockList;
    public static Element[] pot4_List;
    public static Element[] bList;
    public static Element[] cList;
    public static Element[] CubeList;
    public static Element[] smallBallBoardRightPassLockList;
    public static Element[] pot6_List;
    public static Element[] leverList;
    public static Element[] pot27_List;
    public static Element[] asList;
    public static Element[] clList;
    public static Element[] fblList;
    public static Element[] csList;
    public static Element[] PlaneList;
    public static Element[] rightFrontBoardPassList;
    public static Element[] leftFrontBoardPassList;
    public static Element[] item_keyPickupList;
    public static Element[] bigBallBoardLeftPassList;
    public static Element[] bigBallBoardLeftPassLockSwitchList;
    public static Element[] pot7_List;
    public static Element[] LeftFrontBoardPassLockSwitchList;
    public static Element[] bigBallBoardRightPassLockList;
    public static Element[] rightFrontBoardPassLockSwitchList;
    public static Element[] smallBallBoardLeftPassList;
    public static Element[] noteList;
    public static Element[] smallBallBoardRightPassLockSwitchList;
    public static Element[] aList;
    public static Element[] potList;
    public static Element[] pot5_List;
    public static Element[] bigBallBoardRightPassList;
    public static Element[] pot8_List;

    /// <summary>
    /// Runs in two phases: it first assigns every element field with one registerElement call each,
    /// then builds every array from those fields. The arrays read the fields at the moment they are
    /// created, so the second phase must stay after the first; moved earlier, each slot would hold
    /// the field's default value instead of the registered element. Calling initLevel again
    /// reassigns all fields and replaces every array with a new instance, so an array reference
    /// saved from an earlier call keeps that call's elements.
    /// </summary>
    public static void initLevel()
    {
        //Elements
        fbl3 = CameraControls.registerElement("fbl3");
        // Registration follows declaration order, not numeric order; the order of these
        // assignments does not affect array contents, which are fixed only in the second phase.
        fbl2 = CameraControls.registerElement("fbl2");
        fbl1 = CameraControls.registerElement("fbl1");
        fbl4 = CameraControls.registerElement("fbl4");
        fbl5 = CameraControls.registerElement("fbl5");
        fbl6 = CameraControls.registerElement("fbl6");
        fbl9 = CameraControls.registerElement("fbl9");
        fbl8 = CameraControls.registerElement("fbl8");
        fbl7 = CameraControls.registerElement("fbl7");
        fcl9 = CameraControls.registerElement("fcl9");
        fcl8 = CameraControls.registerElement("fcl8");
        fcl7 = CameraControls.registerElement("fcl7");
        fcl4 = CameraControls.registerElement("fcl4");
        fcl5 = CameraControls.registerElement("fcl5");
        fcl6 = CameraControls.registerElement("fcl6");
        fcl3 = CameraControls.registerElement("fcl3");
        fcl2 = CameraControls.registerElement("fcl2");
        fcl1 = CameraControls.registerElement("fcl1");
        Cube94 = CameraControls.registerElement("Cube94");
        Plane09 = CameraControls.registerElement("Plane09");

        camActionSecondRoomFrontLock = CameraControls.registerElement("camActionSecondRoomFrontLock");
        camActionKey = CameraControls.registerElement("camActionKey");
        camActionMiddleCover = CameraControls.registerElement("camActionMiddleCover");
        camActionRightLaser = CameraControls.registerElement("camActionRightLaser");
        center = CameraControls.registerElement("center");
        // The child path center.camDoubleLaser is registered directly after its parent center;
        // every dotted path in this method comes after the call for its prefix, an order kept
        // throughout.
        camDoubleLaser = CameraControls.registerElement("center.camDoubleLaser");
        note3 = CameraControls.registerElement("note3");
        note2 = CameraControls.registerElement("note2");

        // Group for the right big-ball board: the root first, then its cutter, three locks, four
        // passes from 4 down to 1 and the cutter visual, all under the empBigBallRightBoard
        // prefix.
        empBigBallRightBoard = CameraControls.registerElement("empBigBallRightBoard");
        rightBoardCutter = CameraControls.registerElement("empBigBallRightBoard.rightBoardCutter");
        bigBallBoardRightPassLock1 = CameraControls.registerElement("empBigBallRightBoard.bigBallBoardRightPassLock1");
        bigBallBoardRightPassLock2 = CameraControls.registerElement("empBigBallRightBoard.bigBallBoardRightPassLock2");
        bigBallBoardRightPassLock3 = CameraControls.registerElement("empBigBallRightBoard.bigBallBoardRightPassLock3");
        bigBallBoardRightPass4 = CameraControls.registerElement("empBigBallRightBoard.bigBallBoardRightPass4");
        bigBallBoardRightPass3 = CameraControls.registerElement("empBigBallRightBoard.bigBallBoardRightPass3");
        bigBallBoardRightPass2 = CameraControls.registerElement("empBigBallRightBoard.bigBallBoardRightPass2");
        bigBallBoardRightPass1 = CameraControls.registerElement("empBigBallRightBoard.bigBallBoardRightPass1");
        rightBoardCutterVisua = CameraControls.registerElement("empBigBallRightBoard.rightBoardCutterVisua");

        // Each ball root is registered before its children, laser first and camera spots after.
        bigBallLeft = CameraControls.registerElement("bigBallLeft");
        bigBallLaserLeft = CameraControls.registerElement("bigBallLeft.bigBallLaserLeft");
        camBigBallLeft = CameraControls.registerElement("bigBallLeft.camBigBallLeft");
        bigBallRight = CameraControls.registerElement("bigBallRight");
        bigBallLaserRight = CameraControls.registerElement("bigBallRight.bigBallLaserRight");
        camActionBigBallRight = CameraControls.registerElement("bigBallRight.camActionBigBallRight");
        camBigBallRight = CameraControls.registerElement("bigBallRight.camBigBallRight");
        smallBallRight = CameraControls.registerElement("smallBallRight");
        ballLaserRight = CameraControls.registerElement("smallBallRight.ballLaserRight");

        camSmallBallRight = CameraControls.registerElement("smallBallRight.camSmallBallRight");
        camActionLeftCover = CameraControls.registerElement("camActionLeftCover");
        camActionRightCover = CameraControls.registerElement("camActionRightCover");
        camActionRightRotLasersMachine = CameraControls.registerElement("camActionRightRotLasersMachine");
        camActionLaserLeftPuzzle = CameraControls.registerElement("camActionLaserLeftPuzzle");
        camThirdRoomVia = CameraControls.registerElement("camThirdRoomVia");
        // keyPlacedParent first, then its two place areas and two placed keys, each numbered pair
        // in the order 2, 1.
        keyPlacedParent = CameraControls.registerElement("keyPlacedParent");
        key2PlaceArea = CameraControls.registerElement("keyPlacedParent.key2PlaceArea");
        key1PlaceArea = CameraControls.registerElement("keyPlacedParent.key1PlaceArea");
        keyPlaced2 = CameraControls.registerElement("keyPlacedParent.keyPlaced2");
        keyPlaced1 = CameraControls.registerElement("keyPlacedParent.keyPlaced1");

        // Left big-ball board root and children; passes and locks are interleaved here, but their
        // arrays are sorted by number at the end of the method.
        empBigBallLeftBoard = CameraControls.registerElement("empBigBallLeftBoard");
        leftBoardCutter = CameraControls.registerElement("empBigBallLeftBoard.leftBoardCutter");
        bigBallBoardLeftPass4 = CameraControls.registerElement("empBigBallLeftBoard.bigBallBoardLeftPass4");
        bigBallBoardLeftPassLock3 = CameraControls.registerElement("empBigBallLeftBoard.bigBallBoardLeftPassLock3");
        bigBallBoardLeftPass3 = CameraControls.registerElement("empBigBallLeftBoard.bigBallBoardLeftPass3");
        bigBallBoardLeftPass2 = CameraControls.registerElement("empBigBallLeftBoard.bigBallBoardLeftPass2");
        bigBallBoardLeftPass1 = CameraControls.registerElement("empBigBallLeftBoard.bigBallBoardLeftPass1");
        bigBallBoardLeftPassLockSwitch1 = CameraControls.registerElement("empBigBallLeftBoard.bigBallBoardLeftPassLockSwitch1");
        bigBallBoardLeftPassLock1 = CameraControls.registerElement("empBigBallLeftBoard.bigBallBoardLeftPassLock1");
        bigBallBoardLeftPassLock2 = CameraControls.registerElement("empBigBallLeftBoard.bigBallBoardLeftPassLock2");
        leftBoardCutterVisual = CameraControls.registerElement("empBigBallLeftBoard.leftBoardCutterVisual");
        // These two boards are registered at the end of the left board group, each under its own
        // parent prefix, so bigBallRightBoard's path begins empBigBallRightBoard despite where the
        // call sits.
        bigBallRightBoard = CameraControls.registerElement("empBigBallRightBoard.bigBallRightBoard");
        bigBallLeftBoard = CameraControls.registerElement("empBigBallLeftBoard.bigBallLeftBoard");

        // Left small-ball board: four passes registered 1, 4, 3, 2, then the start cutter and the
        // board element.
        empSmallBallBoardLeft = CameraControls.registerElement("empSmallBallBoardLeft");
        smallBallBoardLeftPass1 = CameraControls.registerElement("empSmallBallBoardLeft.smallBallBoardLeftPass1");
        smallBallBoardLeftPass4 = CameraControls.registerElement("empSmallBallBoardLeft.smallBallBoardLeftPass4");
        smallBallBoardLeftPass3 = CameraControls.registerElement("empSmallBallBoardLeft.smallBallBoardLeftPass3");
        smallBallBoardLeftPass2 = CameraControls.registerElement("empSmallBallBoardLeft.smallBallBoardLeftPass2");
        startLeftBoardCutter = CameraControls.registerElement("empSmallBallBoardLeft.startLeftBoardCutter");
        smallBallBoardLeft = CameraControls.registerElement("empSmallBallBoardLeft.smallBallBoardLeft");

        // Right small-ball board, registered in the order cutter, visual, board, background, then
        // the passes and the one lock and switch.
        empSmallBallBoardRight = CameraControls.registerElement("empSmallBallBoardRight");
        startRightBoardCutter = CameraControls.registerElement("empSmallBallBoardRight.startRightBoardCutter");
        startRightBoardCutterVisual = CameraControls.registerElement("empSmallBallBoardRight.startRightBoardCutterVisual");
        smallBallBoardRight = CameraControls.registerElement("empSmallBallBoardRight.smallBallBoardRight");
        rightSmallBackground = CameraControls.registerElement("empSmallBallBoardRight.rightSmallBackground");
        smallBallBoardRightPass3 = CameraControls.registerElement("empSmallBallBoardRight.smallBallBoardRightPass3");
        smallBallBoardRightPass1 = CameraControls.registerElement("empSmallBallBoardRight.smallBallBoardRightPass1");
        smallBallBoardRightPassLock1 = CameraControls.registerElement("empSmallBallBoardRight.smallBallBoardRightPassLock1");
        smallBallBoardRightPassLockSwitch1 = CameraControls.registerElement("empSmallBallBoardRight.smallBallBoardRightPassLockSwitch1");
        smallBallBoardRightPass2 = CameraControls.registerElement("empSmallBallBoardRight.smallBallBoardRightPass2");
        // Three camAction root elements registered between the small-ball boards and the covers;
        // they have no children here.
        camActionThirdRoomCenterCover = CameraControls.registerElement("camActionThirdRoomCenterCover");
        camActionTempleEnterDoor = CameraControls.registerElement("camActionTempleEnterDoor");
        camActionSecondRoomDoor = CameraControls.registerElement("camActionSecondRoomDoor");
        // Each cover root is followed at once by its single child, whose path is the root name, a
        // dot and the child name.
        empRightFrontBoardCover = CameraControls.registerElement("empRightFrontBoardCover");
        rightFrontBoardCover = CameraControls.registerElement("empRightFrontBoardCover.rightFrontBoardCover");

        empMiddleBoardCover = CameraControls.registerElement("empMiddleBoardCover");
        middleBoardCover = CameraControls.registerElement("empMiddleBoardCover.middleBoardCover");

        empLeftFrontBoardCover = CameraControls.registerElement("empLeftFrontBoardCover");
        leftFrontBoardCover = CameraControls.registerElement("empLeftFrontBoardCover.leftFrontBoardCover");
        // Roundcube is a root element, registered separately from Cube and Cube94 and placed in no
        // array.
        Roundcube = CameraControls.registerElement("Roundcube");

        // Zoom elements, all registered by bare root name; none is placed in an array below.
        bigBallRightZoom = CameraControls.registerElement("bigBallRightZoom");
        bigBallLeftZoom = CameraControls.registerElement("bigBallLeftZoom");
        smallBallLeftZoom = CameraControls.registerElement("smallBallLeftZoom");
        smallBallRightZoom = CameraControls.registerElement("smallBallRightZoom");
        portalEndZoom = CameraControls.registerElement("portalEndZoom");
        thirdRoomZoom = CameraControls.registerElement("thirdRoomZoom");
        secondRoomFrontLockZoom = CameraControls.registerElement("secondRoomFrontLockZoom");
        laserLeftPuzzleZoom = CameraControls.registerElement("laserLeftPuzzleZoom");
        laserLeftPuzzleMachineZoom = CameraControls.registerElement("laserLeftPuzzleMachineZoom");
        rightRotLasersMachineZoom = CameraControls.registerElement("rightRotLasersMachineZoom");
        secondRoomZoom = CameraControls.registerElement("secondRoomZoom");
        templeEnterZoom = CameraControls.registerElement("templeEnterZoom");

        // Right front board root, then its cutter and interleaved switches, locks and passes, then
        // the cutter visual and the board itself.
        empRightFrontBoard = CameraControls.registerElement("empRightFrontBoard");
        rightFrontBoardCutter = CameraControls.registerElement("empRightFrontBoard.rightFrontBoardCutter");
        rightFrontBoardPassLockSwitch1 = CameraControls.registerElement("empRightFrontBoard.rightFrontBoardPassLockSwitch1");
        rightFrontBoardPassLock1 = CameraControls.registerElement("empRightFrontBoard.rightFrontBoardPassLock1");
        rightFrontBoardPass1 = CameraControls.registerElement("empRightFrontBoard.rightFrontBoardPass1");
        rightFrontBoardPass2 = CameraControls.registerElement("empRightFrontBoard.rightFrontBoardPass2");
        rightFrontBoardPassLock2 = CameraControls.registerElement("empRightFrontBoard.rightFrontBoardPassLock2");
        rightFrontBoardPassLockSwitch2 = CameraControls.registerElement("empRightFrontBoard.rightFrontBoardPassLockSwitch2");
        rightFrontBoardCutterVisual = CameraControls.registerElement("empRightFrontBoard.rightFrontBoardCutterVisual");
        rightFrontBoard = CameraControls.registerElement("empRightFrontBoard.rightFrontBoard");

        // Left front board root and children; the two Start elements are registered between the
        // passes and switches and stay out of all arrays.
        empLeftFrontBoard = CameraControls.registerElement("empLeftFrontBoard");
        leftFrontBoardCutter = CameraControls.registerElement("empLeftFrontBoard.leftFrontBoardCutter");
        leftFrontBoardCutterVisual = CameraControls.registerElement("empLeftFrontBoard.leftFrontBoardCutterVisual");
        LeftFrontBoardPassLock1 = CameraControls.registerElement("empLeftFrontBoard.LeftFrontBoardPassLock1");
        LeftFrontBoardPassLock2 = CameraControls.registerElement("empLeftFrontBoard.LeftFrontBoardPassLock2");
        leftFrontBoardPass1 = CameraControls.registerElement("empLeftFrontBoard.leftFrontBoardPass1");
        LeftFrontBoardPassLockSwitch2 = CameraControls.registerElement("empLeftFrontBoard.LeftFrontBoardPassLockSwitch2");
        LeftFrontBoardPassStartActive = CameraControls.registerElement("empLeftFrontBoard.LeftFrontBoardPassStartActive");
        leftFrontBoardPass2 = CameraControls.registerElement("empLeftFrontBoard.leftFrontBoardPass2");
        LeftFrontBoardPassStart = CameraControls.registerElement("empLeftFrontBoard.LeftFrontBoardPassStart");
        LeftFrontBoardPassLockSwitch1 = CameraControls.registerElement("empLeftFrontBoard.LeftFrontBoardPassLockSwitch1");
        LeftFrontBoardPassLock3 = CameraControls.registerElement("empLeftFrontBoard.LeftFrontBoardPassLock3");
        leftFrontBoard = CameraControls.registerElement("empLeftFrontBoard.leftFrontBoard");

        // Paths here reach three levels, as in
        // empLaserPuzzleEnd.empLaserReciverRight.laserThingRight; each receiver is registered
        // before the parts that use it as a prefix.
        empLaserPuzzleEnd = CameraControls.registerElement("empLaserPuzzleEnd");
        empLaserReciverRight = CameraControls.registerElement("empLaserPuzzleEnd.empLaserReciverRight");
        laserThingRight = CameraControls.registerElement("empLaserPuzzleEnd.empLaserReciverRight.laserThingRight");
        laserTargetRight = CameraControls.registerElement("empLaserPuzzleEnd.empLaserReciverRight.laserTargetRight");
        laserTargetRightEye = CameraControls.registerElement("empLaserPuzzleEnd.empLaserReciverRight.laserTargetRightEye");
        laserThingRightSup = CameraControls.registerElement("empLaserPuzzleEnd.empLaserReciverRight.laserThingRightSup");
        endPuzzle = CameraControls.registerElement("empLaserPuzzleEnd.endPuzzle");
        centerFrontBoard = CameraControls.registerElement("empLaserPuzzleEnd.centerFrontBoard");

        // The left receiver follows endPuzzle and centerFrontBoard, then come its three parts.
        empLaserReciverLeft = CameraControls.registerElement("empLaserPuzzleEnd.empLaserReciverLeft");
        laserTargetLeftEye = CameraControls.registerElement("empLaserPuzzleEnd.empLaserReciverLeft.laserTargetLeftEye");
        laserTargetLeft = CameraControls.registerElement("empLaserPuzzleEnd.empLaserReciverLeft.laserTargetLeft");
        laserThingLeftSup = CameraControls.registerElement("empLaserPuzzleEnd.empLaserReciverLeft.laserThingLeftSup");

        // Root elements for the lever and the two key pickups; lever3 and the pickups later fill
        // leverList and item_keyPickupList.
        lever3 = CameraControls.registerElement("lever3");
        item_keyPickup2 = CameraControls.registerElement("item_keyPickup2");
        item_keyPickup1 = CameraControls.registerElement("item_keyPickup1");
        camSecondRoomFrontLock = CameraControls.registerElement("camSecondRoomFrontLock");

        // The lids and camLaserLeftPuzzle are bare root paths with no children.
        lidMachineTwo = CameraControls.registerElement("lidMachineTwo");
        keyPickUpLid = CameraControls.registerElement("keyPickUpLid");
        lidMachineThree = CameraControls.registerElement("lidMachineThree");
        camLaserLeftPuzzle = CameraControls.registerElement("camLaserLeftPuzzle");
        lidMachineOne = CameraControls.registerElement("lidMachineOne");

        Plane = CameraControls.registerElement("Plane");

        camThirdRoom = CameraControls.registerElement("camThirdRoom");
        // Laser box A: the root, then al1 to al9, a1 to a9 and as1 to as9, each set registered in
        // ascending order, unlike box B, whose sets run from 9 down to 1.
        empLaserBoxA = CameraControls.registerElement("empLaserBoxA");
        al1 = CameraControls.registerElement("empLaserBoxA.al1");
        al2 = CameraControls.registerElement("empLaserBoxA.al2");
        al3 = CameraControls.registerElement("empLaserBoxA.al3");
        al4 = CameraControls.registerElement("empLaserBoxA.al4");
        al5 = CameraControls.registerElement("empLaserBoxA.al5");
        al6 = CameraControls.registerElement("empLaserBoxA.al6");
        al7 = CameraControls.registerElement("empLaserBoxA.al7");
        al8 = CameraControls.registerElement("empLaserBoxA.al8");
        al9 = CameraControls.registerElement("empLaserBoxA.al9");
        a1 = CameraControls.registerElement("empLaserBoxA.a1");
        a2 = CameraControls.registerElement("empLaserBoxA.a2");
        a3 = CameraControls.registerElement("empLaserBoxA.a3");
        a4 = CameraControls.registerElement("empLaserBoxA.a4");
        a5 = CameraControls.registerElement("empLaserBoxA.a5");
        a6 = CameraControls.registerElement("empLaserBoxA.a6");
        a7 = CameraControls.registerElement("empLaserBoxA.a7");
        a8 = CameraControls.registerElement("empLaserBoxA.a8");
        a9 = CameraControls.registerElement("empLaserBoxA.a9");
        as1 = CameraControls.registerElement("empLaserBoxA.as1");
        as2 = CameraControls.registerElement("empLaserBoxA.as2");
        as3 = CameraControls.registerElement("empLaserBoxA.as3");
        as4 = CameraControls.registerElement("empLaserBoxA.as4");
        as5 = CameraControls.registerElement("empLaserBoxA.as5");
        as6 = CameraControls.registerElement("empLaserBoxA.as6");
        as7 = CameraControls.registerElement("empLaserBoxA.as7");
        as8 = CameraControls.registerElement("empLaserBoxA.as8");
        as9 = CameraControls.registerElement("empLaserBoxA.as9");

        // Box B sets run from 9 down to 1, and rbb sits between b1 and bl9; the arrays below
        // restore the order 1 to 9, so bList[0] is b1, not b9.
        empLaserBoxB = CameraControls.registerElement("empLaserBoxB");
        bs9 = CameraControls.registerElement("empLaserBoxB.bs9");
        bs8 = CameraControls.registerElement("empLaserBoxB.bs8");
        bs7 = CameraControls.registerElement("empLaserBoxB.bs7");
        bs6 = CameraControls.registerElement("empLaserBoxB.bs6");
        bs5 = CameraControls.registerElement("empLaserBoxB.bs5");
        bs4 = CameraControls.registerElement("empLaserBoxB.bs4");
        bs3 = CameraControls.registerElement("empLaserBoxB.bs3");
        bs2 = CameraControls.registerElement("empLaserBoxB.bs2");
        bs1 = CameraControls.registerElement("empLaserBoxB.bs1");
        b9 = CameraControls.registerElement("empLaserBoxB.b9");
        b8 = CameraControls.registerElement("empLaserBoxB.b8");
        b7 = CameraControls.registerElement("empLaserBoxB.b7");
        b6 = CameraControls.registerElement("empLaserBoxB.b6");
        b5 = CameraControls.registerElement("empLaserBoxB.b5");
        b4 = CameraControls.registerElement("empLaserBoxB.b4");
        b3 = CameraControls.registerElement("empLaserBoxB.b3");
        b2 = CameraControls.registerElement("empLaserBoxB.b2");
        b1 = CameraControls.registerElement("empLaserBoxB.b1");
        rbb = CameraControls.registerElement("empLaserBoxB.rbb");
        bl9 = CameraControls.registerElement("empLaserBoxB.bl9");
        bl8 = CameraControls.registerElement("empLaserBoxB.bl8");
        bl7 = CameraControls.registerElement("empLaserBoxB.bl7");
        bl6 = CameraControls.registerElement("empLaserBoxB.bl6");
        bl5 = CameraControls.registerElement("empLaserBoxB.bl5");
        bl4 = CameraControls.registerElement("empLaserBoxB.bl4");
        bl3 = CameraControls.registerElement("empLaserBoxB.bl3");
        bl2 = CameraControls.registerElement("empLaserBoxB.bl2");
        bl1 = CameraControls.registerElement("empLaserBoxB.bl1");

        // Box C sets ascend again, with lbb registered between cl9 and c1 and left out of every
        // array.
        empLaserBoxC = CameraControls.registerElement("empLaserBoxC");
        cl1 = CameraControls.registerElement("empLaserBoxC.cl1");
        cl2 = CameraControls.registerElement("empLaserBoxC.cl2");
        cl3 = CameraControls.registerElement("empLaserBoxC.cl3");
        cl4 = CameraControls.registerElement("empLaserBoxC.cl4");
        cl5 = CameraControls.registerElement("empLaserBoxC.cl5");
        cl6 = CameraControls.registerElement("empLaserBoxC.cl6");
        cl7 = CameraControls.registerElement("empLaserBoxC.cl7");
        cl8 = CameraControls.registerElement("empLaserBoxC.cl8");
        cl9 = CameraControls.registerElement("empLaserBoxC.cl9");
        lbb = CameraControls.registerElement("empLaserBoxC.lbb");
        c1 = CameraControls.registerElement("empLaserBoxC.c1");
        c2 = CameraControls.registerElement("empLaserBoxC.c2");
        c3 = CameraControls.registerElement("empLaserBoxC.c3");
        c4 = CameraControls.registerElement("empLaserBoxC.c4");
        c5 = CameraControls.registerElement("empLaserBoxC.c5");
        c6 = CameraControls.registerElement("empLaserBoxC.c6");
        c7 = CameraControls.registerElement("empLaserBoxC.c7");
        c8 = CameraControls.registerElement("empLaserBoxC.c8");
        c9 = CameraControls.registerElement("empLaserBoxC.c9");
        cs1 = CameraControls.registerElement("empLaserBoxC.cs1");
        cs2 = CameraControls.registerElement("empLaserBoxC.cs2");
        cs3 = CameraControls.registerElement("empLaserBoxC.cs3");
        cs4 = CameraControls.registerElement("empLaserBoxC.cs4");
        cs5 = CameraControls.registerElement("empLaserBoxC.cs5");
        cs6 = CameraControls.registerElement("empLaserBoxC.cs6");
        cs7 = CameraControls.registerElement("empLaserBoxC.cs7");
        cs8 = CameraControls.registerElement("empLaserBoxC.cs8");
        cs9 = CameraControls.registerElement("empLaserBoxC.cs9");

        // First door root with one child; the right and left door roots below each have two.
        empDoorFirst = CameraControls.registerElement("empDoorFirst");
        doorFrontLeft = CameraControls.registerElement("empDoorFirst.doorFrontLeft");

        camSecondRoom = CameraControls.registerElement("camSecondRoom");

        // Hitboxes One and Two are registered here as roots; Three is registered later, after
        // camLaserLeftPuzzleMachine.
        laserHitboxPuzzleOne = CameraControls.registerElement("laserHitboxPuzzleOne");
        laserHitboxPuzzleTwo = CameraControls.registerElement("laserHitboxPuzzleTwo");

        empDoorRight = CameraControls.registerElement("empDoorRight");
        door2Right = CameraControls.registerElement("empDoorRight.door2Right");
        door2Left = CameraControls.registerElement("empDoorRight.door2Left");

        camTempleEnter = CameraControls.registerElement("camTempleEnter");

        Cube = CameraControls.registerElement("Cube");

        // camMain, camLaserLeftPuzzleMachine and laserHitboxPuzzleThree are plain root paths
        // registered back to back.
        camMain = CameraControls.registerElement("camMain");
        camLaserLeftPuzzleMachine = CameraControls.registerElement("camLaserLeftPuzzleMachine");
        laserHitboxPuzzleThree = CameraControls.registerElement("laserHitboxPuzzleThree");

        empDoorLeft = CameraControls.registerElement("empDoorLeft");
        door1Left = CameraControls.registerElement("empDoorLeft.door1Left");
        door1Right = CameraControls.registerElement("empDoorLeft.door1Right");

        camPortal = CameraControls.registerElement("camPortal");

        // portalGate first, then its five children; camThroughPortal is therefore a different
        // element from camPortal, registered just above.
        portalGate = CameraControls.registerElement("portalGate");
        camThroughPortal = CameraControls.registerElement("portalGate.camThroughPortal");
        chestKeyPlaced = CameraControls.registerElement("portalGate.chestKeyPlaced");
        placeKey = CameraControls.registerElement("portalGate.placeKey");
        portal = CameraControls.registerElement("portalGate.portal");
        portalEnergy = CameraControls.registerElement("portalGate.portalEnergy");

        item_chestKeyPickup = CameraControls.registerElement("item_chestKeyPickup");

        // smallBallLeft and its laser and camera children, registered after the portal group but
        // matching the layout of smallBallRight.
        smallBallLeft = CameraControls.registerElement("smallBallLeft");
        ballLaserLeft = CameraControls.registerElement("smallBallLeft.ballLaserLeft");
        camSmallBallLeft = CameraControls.registerElement("smallBallLeft.camSmallBallLeft");
        noteRock = CameraControls.registerElement("noteRock");
        // Each pot is registered before its pieces, which follow in ascending order; pot5 to pot8
        // come first, then pot4 and pot27.
        pot5 = CameraControls.registerElement("pot5");
        pot5_1 = CameraControls.registerElement("pot5.pot5_1");
        pot5_2 = CameraControls.registerElement("pot5.pot5_2");
        pot5_3 = CameraControls.registerElement("pot5.pot5_3");
        pot5_4 = CameraControls.registerElement("pot5.pot5_4");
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
        pot8_4 = CameraControls.registerElement("pot8.pot8_4");
        pot4 = CameraControls.registerElement("pot4");
        pot4_1 = CameraControls.registerElement("pot4.pot4_1");
        pot4_2 = CameraControls.registerElement("pot4.pot4_2");
        pot4_3 = CameraControls.registerElement("pot4.pot4_3");
        pot27 = CameraControls.registerElement("pot27");
        pot27_1 = CameraControls.registerElement("pot27.pot27_1");
        pot27_2 = CameraControls.registerElement("pot27.pot27_2");
        pot27_3 = CameraControls.registerElement("pot27.pot27_3");
        // note1 is the last element registered, so every field is assigned once this call returns
        // and the arrays below can read them.
        note1 = CameraControls.registerElement("note1");

        // Lists
        blList = new Element[]
        {
            bl1, bl2, bl3, bl4, bl5, bl6, bl7, bl8, bl9,
        };
        // fclList is in number order: fclList[0] is fcl1 and fclList[8] is fcl9, so item n is at
        // index n - 1. The trailing comma in each initializer is allowed in C# and adds no slot,
        // so this array has Length 9.
        fclList = new Element[]
        {
            fcl1, fcl2, fcl3, fcl4, fcl5, fcl6, fcl7, fcl8, fcl9,
        };
        // Three left big-ball locks in order 1 to 3; bigBallBoardLeftPassLockList.Length is 3.
        bigBallBoardLeftPassLockList = new Element[]
        {
            bigBallBoardLeftPassLock1, bigBallBoardLeftPassLock2, bigBallBoardLeftPassLock3,
        };
        alList = new Element[]
        {
            al1, al2, al3, al4, al5, al6, al7, al8, al9,
        };
        // keyPlacedList matches item_keyPickupList in length and order: index 0 is the item
        // numbered 1 in both.
        keyPlacedList = new Element[]
        {
            keyPlaced1, keyPlaced2,
        };
        bsList = new Element[]
        {
            bs1, bs2, bs3, bs4, bs5, bs6, bs7, bs8, bs9,
        };
        // rightFrontBoardPassLockList, rightFrontBoardPassList and
        // rightFrontBoardPassLockSwitchList each have two entries in number order, so the same
        // index picks the lock, pass and switch numbered alike.
        rightFrontBoardPassLockList = new Element[]
        {
            rightFrontBoardPassLock1, rightFrontBoardPassLock2,
        };
        smallBallBoardRightPassList = new Element[]
        {
            smallBallBoardRightPass1, smallBallBoardRightPass2, smallBallBoardRightPass3,
        };
        // Three left front locks against two switches and two passes, so index 2 exists only in
        // this array; indexing the shorter arrays with 2 throws an IndexOutOfRangeException.
        LeftFrontBoardPassLockList = new Element[]
        {
            LeftFrontBoardPassLock1, LeftFrontBoardPassLock2, LeftFrontBoardPassLock3,
        };
        // Pot piece arrays follow each pot's own numbering: pot4_List[0] is pot4_1 and
        // pot4_List[2] is pot4_3.
        pot4_List = new Element[]
        {
            pot4_1, pot4_2, pot4_3,
        };
        // bList runs b1 to b9 even though the fields were registered b9 first.
        bList = new Element[]
        {
            b1, b2, b3, b4, b5, b6, b7, b8, b9,
        };
        cList = new Element[]
        {
            c1, c2, c3, c4, c5, c6, c7, c8, c9,
        };
        // CubeList has a single entry, Cube94; Cube and Roundcube are not in it.
        CubeList = new Element[]
        {
            Cube94,
        };
        smallBallBoardRightPassLockList = new Element[]
        {
            smallBallBoardRightPassLock1,
        };
        pot6_List = new Element[]
        {
            pot6_1, pot6_2, pot6_3, pot6_4,
        };
        // leverList holds lever3 alone, so leverList[0] is lever3 and its Length is 1.
        leverList = new Element[]
        {
            lever3,
        };
        pot27_List = new Element[]
        {
            pot27_1, pot27_2, pot27_3,
        };
        asList = new Element[]
        {
            as1, as2, as3, as4, as5, as6, as7, as8, as9,
        };
        clList = new Element[]
        {
            cl1, cl2, cl3, cl4, cl5, cl6, cl7, cl8, cl9,
        };
        // fblList is in number order despite the declaration and registration order 3, 2, 1, 4, 5,
        // 6, 9, 8, 7: fblList[2] is fbl3 and fblList[6] is fbl7.
        fblList = new Element[]
        {
            fbl1, fbl2, fbl3, fbl4, fbl5, fbl6, fbl7, fbl8, fbl9,
        };
        csList = new Element[]
        {
            cs1, cs2, cs3, cs4, cs5, cs6, cs7, cs8, cs9,
        };
        // PlaneList holds only Plane09, not Plane.
        PlaneList = new Element[]
        {
            Plane09,
        };
        rightFrontBoardPassList = new Element[]
        {
            rightFrontBoardPass1, rightFrontBoardPass2,
        };
        leftFrontBoardPassList = new Element[]
        {
            leftFrontBoardPass1, leftFrontBoardPass2,
        };
        // Key pickups are ordered 1 then 2, the reverse of their declaration.
        item_keyPickupList = new Element[]
        {
            item_keyPickup1, item_keyPickup2,
        };
        // Four left big-ball passes against three locks and one switch; index 3 exists only in
        // this array of the three.
        bigBallBoardLeftPassList = new Element[]
        {
            bigBallBoardLeftPass1, bigBallBoardLeftPass2, bigBallBoardLeftPass3, bigBallBoardLeftPass4,
        };
        bigBallBoardLeftPassLockSwitchList = new Element[]
        {
            bigBallBoardLeftPassLockSwitch1,
        };
        pot7_List = new Element[]
        {
            pot7_1, pot7_2, pot7_3,
        };
        // Two switches for three locks on the left front board, so
        // LeftFrontBoardPassLockSwitchList[i] exists only for i of 0 and 1.
        LeftFrontBoardPassLockSwitchList = new Element[]
        {
            LeftFrontBoardPassLockSwitch1, LeftFrontBoardPassLockSwitch2,
        };
        // Right big-ball locks 1 to 3; this board has four passes and no switch array.
        bigBallBoardRightPassLockList = new Element[]
        {
            bigBallBoardRightPassLock1, bigBallBoardRightPassLock2, bigBallBoardRightPassLock3,
        };
        rightFrontBoardPassLockSwitchList = new Element[]
        {
            rightFrontBoardPassLockSwitch1, rightFrontBoardPassLockSwitch2,
        };
        smallBallBoardLeftPassList = new Element[]
        {
            smallBallBoardLeftPass1, smallBallBoardLeftPass2, smallBallBoardLeftPass3, smallBallBoardLeftPass4,
        };
        // noteList orders note1, note2, note3; noteRock is not included.
        noteList = new Element[]
        {
            note1, note2, note3,
        };
        smallBallBoardRightPassLockSwitchList = new Element[]
        {
            smallBallBoardRightPassLockSwitch1,
        };
        aList = new Element[]
        {
            a1, a2, a3, a4, a5, a6, a7, a8, a9,
        };
        // potList orders the six pots by number: index 0 is pot4, index 4 is pot8 and index 5 is
        // pot27, so subtracting 4 from a pot's number gives its index for pot4 to pot8 but not for
        // pot27. Each pot's pieces are kept in its own pot*_List rather than here.
        potList = new Element[]
        {
            pot4, pot5, pot6, pot7, pot8, pot27,
        };
        // pot5_List and pot8_List have four pieces each, while pot4_List, pot7_List and pot27_List
        // have three, so loops over pieces must take the length from each array.
        pot5_List = new Element[]
        {
            pot5_1, pot5_2, pot5_3, pot5_4,
        };
        bigBallBoardRightPassList = new Element[]
        {
            bigBallBoardRightPass1, bigBallBoardRightPass2, bigBallBoardRightPass3, bigBallBoardRightPass4,
        };
        // Last array built; once it is assigned, every static field and array of the class is set.
        pot8_List = new Element[]
        {
            pot8_1, pot8_2, pot8_3, pot8_4,
        };
    }
}
