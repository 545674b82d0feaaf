/*
 * Keeps every named Element this level uses in public static fields, so the level's game logic can
 * read them directly, and fills them all in one pass when initLevel runs. Each field gets the
 * result of CameraControls.registerElement for a name string. Dotted strings such as "pot1.pot1_3"
 * put an outer name before an inner one, and here an outer name is always registered before any
 * name nested under it. Once every single field is set, initLevel packs numbered siblings into
 * arrays ordered by their number, whatever order they were registered in. Every field and array
 * stays null until initLevel has run, so it must run before any of them is read.
 */
using UnityEngine;

/// <summary>
/// Declares only static members, so there is one shared set of values for the whole process rather
/// than one per instance. No LevelBase member is used in this class.
/// </summary>
public class LevelBase57 : LevelBase
{

    /// <summary>
    /// Like every field here, this is null until initLevel assigns it. It is not put into any of
    /// the arrays built at the end of initLevel.
    /// </summary>
    public static Element camPortalKey;

    /// <summary>
    /// The four break fields are declared and registered in the order 3, 1, 2, 4. Their index in
    /// breakList comes from how that array is built, not from this order.
    /// </summary>
    public static Element break3;

    public static Element break1;

    public static Element break2;

    public static Element break4;

    /// <summary>
    /// placedSecret12 down to placedSecret2 are declared and registered in descending order near
    /// the start. placedSecret1 comes much later, so placedSecretList can hold all twelve only
    /// because it is built after every registration.
    /// </summary>
    public static Element placedSecret12;

    public static Element placedSecret11;

    public static Element placedSecret10;

    public static Element placedSecret8;

    public static Element placedSecret9;

    public static Element placedSecret7;

    public static Element placedSecret6;

    public static Element placedSecret4;

    public static Element placedSecret5;

    public static Element placedSecret3;

    public static Element placedSecret2;

    public static Element secretPlaceZoom;

    public static Element note3Pullout;

    /// <summary>
    /// camTele1Via1New and camTele2Via2New are not put into camTele1ViaList or camTele2ViaList.
    /// Code that walks those arrays will not reach them, only these fields.
    /// </summary>
    public static Element camTele1Via1New;

    public static Element camTele2Via2New;

    public static Element note2;

    /// <summary>
    /// Each pot has a parent field and numbered children registered with the parent's name as a
    /// prefix, as in "pot1.pot1_3". pot1's children are declared and registered 3, 2, 1.
    /// </summary>
    public static Element pot1;

    public static Element pot1_3;

    public static Element pot1_2;

    public static Element pot1_1;

    /// <summary>
    /// pot7 and pot6 are the only pots with four children; the others have three. A loop over a
    /// pot's children should use that array's Length, not a fixed count of three.
    /// </summary>
    public static Element pot7;

    public static Element pot7_4;

    public static Element pot7_3;

    public static Element pot7_2;

    public static Element pot7_1;

    public static Element portal2ZoomFromSmall;

    public static Element camPortalSmallAction;

    public static Element portalKeyPickupArea;

    /// <summary>
    /// KeyItem is registered under its own top-level name and appears in no array, including
    /// item_keyList.
    /// </summary>
    public static Element KeyItem;

    public static Element camPortalLook;

    public static Element camPortalSmall;

    public static Element portal2Zoom;

    /// <summary>
    /// p4Holder is registered as a top-level name with nothing nested under it. p3Holder and
    /// p2Holder do get nested fields later in initLevel.
    /// </summary>
    public static Element p4Holder;

    /// <summary>
    /// buttonRightHolder and buttonLeftHolder each have exactly one field registered under them:
    /// rightResetButton and leftResetButton.
    /// </summary>
    public static Element buttonRightHolder;

    public static Element rightResetButton;

    /// <summary>
    /// item_portalKey is nested under keyRiserRight, and item_key2 under keyRiserLeft. Of these
    /// two, only item_key2 goes into item_keyList.
    /// </summary>
    public static Element keyRiserRight;

    public static Element item_portalKey;

    public static Element keyRiserLeft;

    public static Element item_key2;

    public static Element buttonLeftHolder;

    public static Element leftResetButton;

    public static Element hider2;

    public static Element hider1;

    /// <summary>
    /// portalDowner heads the deepest chain in this level. portalGate sits under it,
    /// portalKeyPlaced under portalGate, and item_Rope under portalKeyPlaced, four names deep.
    /// </summary>
    public static Element portalDowner;

    public static Element portalZoom;

    public static Element portalGate;

    public static Element portalKeyPlace;

    public static Element portalKeyPlaced;

    public static Element item_Rope;

    /// <summary>
    /// zadnji is nested under portalDowner.portalGate and is placed in no array.
    /// </summary>
    public static Element zadnji;

    public static Element bridgeMid;

    public static Element bridgeRight;

    public static Element bridgeLeft;

    /// <summary>
    /// Plane, Cylinder, Cube and Grid are registered under these plain names and belong to no
    /// array, so these fields are the only handles on them.
    /// </summary>
    public static Element Plane;

    public static Element Cylinder;

    public static Element Cube;

    public static Element camTele2ViewUp;

    public static Element camTele1ViewDown;

    /// <summary>
    /// tele2Handle and tele2HandlePull are both nested under tele2HandleBase. The tele1 handle
    /// fields follow the same shape under tele1HandleBase.
    /// </summary>
    public static Element tele2HandleBase;

    public static Element tele2Handle;

    public static Element tele2HandlePull;

    public static Element camTele2PuzzleAction;

    public static Element camTele1PuzzleAction;

    public static Element camObsDoorVia2;

    public static Element camObsDoorVia1;

    public static Element camTele2LookVia2;

    public static Element camTele2Via3;

    public static Element camTele2Via2;

    public static Element platform2Zoom;

    public static Element platform3Zoom;

    public static Element obsP2Zoom;

    public static Element camPortalFinish;

    /// <summary>
    /// Each camObsPn is registered inside its empObsPn, for example "empObsP2.camObsP2".
    /// camObsP2Action is a top-level name and is in no array.
    /// </summary>
    public static Element empObsP2;

    public static Element camObsP2;

    public static Element camObsP2Action;

    public static Element empObsP3;

    public static Element camObsP3;

    public static Element obsP3Zoom;

    public static Element obsP3Skeleton;

    public static Element obsP3B8;

    public static Element obsP3B7;

    public static Element obsP3B6;

    public static Element obsP3B4;

    public static Element obsP3B3;

    public static Element obsP3B2;

    public static Element obsP3B1;

    public static Element obsP3B5;

    /// <summary>
    /// p3Holder is the outer name for obsP2Skeleton and its nine B fields, while p2Holder is the
    /// outer name for obsP1Skeleton. The path strings decide this nesting, not the digits in the
    /// names.
    /// </summary>
    public static Element p3Holder;

    public static Element obsP2Skeleton;

    public static Element obsP2B1;

    public static Element obsP2B2;

    public static Element obsP2B3;

    public static Element obsP2B4;

    /// <summary>
    /// obsP2 has nine B fields, one more than obsP1 and obsP3. So obsP2BList has Length 9 where the
    /// other two have 8.
    /// </summary>
    public static Element obsP2B8;

    public static Element obsP2B9;

    public static Element obsP2B5;

    public static Element obsP2B7;

    public static Element obsP2B6;

    public static Element obsP1Zoom;

    public static Element empObsP1;

    public static Element camObsP1;

    /// <summary>
    /// empP1 heads the largest group. p1Board sits under it, and under p1Board are keyPickup, the
    /// empP1Reset/p1Reset pair, eight empP1Bn/p1Bn pairs inside empP1Buttons, p1Line, p1Hint with
    /// two parts, and item_key.
    /// </summary>
    public static Element empP1;

    public static Element p1Board;

    public static Element keyPickup;

    public static Element empP1Reset;

    public static Element p1Reset;

    public static Element empP1Buttons;

    public static Element empP1B1;

    public static Element p1B1;

    public static Element empP1B8;

    public static Element p1B8;

    public static Element empP1B7;

    public static Element p1B7;

    public static Element empP1B5;

    public static Element p1B5;

    public static Element empP1B6;

    public static Element p1B6;

    public static Element empP1B4;

    public static Element p1B4;

    public static Element empP1B3;

    public static Element p1B3;

    public static Element empP1B2;

    public static Element p1B2;

    public static Element p1Line;

    public static Element p1Hint;

    public static Element p1HintLine;

    public static Element p1HintButtons;

    /// <summary>
    /// item_key is nested under p1Board and is not part of item_keyList.
    /// </summary>
    public static Element item_key;

    public static Element camTele1Via2;

    public static Element camTele1Via1;

    public static Element camGateVia1;

    public static Element camP1ViewVia2;

    public static Element camGate;

    public static Element camP1;

    public static Element tele2Zoom;

    public static Element tele1Zoom;

    /// <summary>
    /// camTele1 is the only entry of camTeleList; no camTele2 field is declared.
    /// </summary>
    public static Element camTele1;

    public static Element camTele1Puzzle;

    public static Element tele1PuzzleZoom;

    public static Element tele1LookZoom;

    public static Element platform1Zoom;

    public static Element obsInsideZoom;

    public static Element obsDoorZoom;

    public static Element sundialZoom;

    public static Element tele2PuzzleZoom;

    public static Element camTele2Puzzle;

    /// <summary>
    /// Each of the three sundial R levels is registered as empSundialRn, then sundialRn inside it,
    /// then sundialRnSymbols inside that.
    /// </summary>
    public static Element empSundial;

    public static Element empSundialR3;

    public static Element sundialR3;

    public static Element sundialR3Symbols;

    public static Element empSundialR2;

    public static Element sundialR2;

    public static Element sundialR2Symbols;

    public static Element empSundialR1;

    public static Element sundialR1;

    public static Element sundialR1Symbols;

    public static Element empSundialBase;

    public static Element sundialBase;

    public static Element item_obsHandle;

    public static Element obsHandlePickup;

    public static Element note1;

    public static Element note3;

    /// <summary>
    /// midReset and empObsP1Reset are registered as siblings of obsP1Skeleton, all under p2Holder.
    /// </summary>
    public static Element p2Holder;

    public static Element midReset;

    public static Element obsP1Skeleton;

    public static Element obsP1B7;

    public static Element obsP1B6;

    public static Element obsP1B8;

    public static Element obsP1B5;

    public static Element obsP1B3;

    public static Element obsP1B2;

    public static Element obsP1B1;

    public static Element obsP1B4;

    public static Element empObsP1Reset;

    /// <summary>
    /// tele1Base and tele2Base each head their own tree. teleN sits under the base, and the lens,
    /// the cover pair and two R pairs sit under teleN. teleList holds tele1 and tele2, not the
    /// bases.
    /// </summary>
    public static Element tele1Base;

    public static Element tele1;

    public static Element camTele1Look;

    public static Element tele1Lens;

    public static Element empTele1R1;

    public static Element tele1R1;

    public static Element empTele1R2;

    public static Element tele1R2;

    public static Element empTele1Cover;

    public static Element tele1Cover;

    public static Element tele2Base;

    public static Element tele2;

    /// <summary>
    /// tele2LookZoom is nested under tele2, whereas tele1LookZoom is registered as a top-level
    /// name.
    /// </summary>
    public static Element tele2LookZoom;

    public static Element camTele2Look;

    public static Element tele2Lens;

    public static Element empTele2Cover;

    public static Element tele2Cover;

    public static Element empTele2R2;

    public static Element tele2R2;

    public static Element empTele2R1;

    public static Element tele2R1;

    /// <summary>
    /// placedSecret1 is declared and registered apart from the other eleven, yet placedSecretList
    /// still puts it at index 0.
    /// </summary>
    public static Element placedSecret1;

    public static Element camPlatform1;

    public static Element camObsInside;

    public static Element camObsDoor;

    public static Element camTele1View;

    public static Element camTele2View;

    public static Element camSundial;

    public static Element camP1ViewVia1;

    public static Element p1ViewZoom;

    public static Element gateZoom;

    public static Element fork1Zoom;

    public static Element camFork2;

    public static Element camFork1;

    public static Element Grid;

    /// <summary>
    /// obsDoor sits under empObsDoor, and obsHandlePlaced is two levels further in. obsHandlePlace
    /// is registered as a separate top-level name outside that tree.
    /// </summary>
    public static Element empObsDoor;

    public static Element obsDoor;

    public static Element empObsHandle;

    public static Element obsHandlePlaced;

    public static Element obsHandlePlace;

    public static Element camMain;

    /// <summary>
    /// empDoorRight's tree holds doorRight, then keyBase, then keyPlace and item_keyPlaced side by
    /// side. empDoorLeft holds only doorLeft.
    /// </summary>
    public static Element empDoorRight;

    public static Element doorRight;

    public static Element keyBase;

    public static Element keyPlace;

    public static Element item_keyPlaced;

    public static Element empDoorLeft;

    public static Element doorLeft;

    public static Element fork2Zoom;

    public static Element tele1HandleBase;

    public static Element tele1HandlePull;

    public static Element tele1Handle;

    public static Element keyPlacedLeftTop;

    public static Element leftTopPlacement;

    public static Element pot2;

    public static Element pot2_1;

    public static Element pot2_2;

    public static Element pot2_3;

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

    /// <summary>
    /// Each array field is null until initLevel builds it. The order in which arrays are declared
    /// differs from the order in which they are built, and neither affects the indexes inside them.
    /// </summary>
    public static Element[] pot4_List;

    public static Element[] item_keyList;

    public static Element[] camP1ViewViaList;

    public static Element[] pot1_List;

    public static Element[] empSundialRList;

    public static Element[] pot5_List;

    public static Element[] empPList;

    public static Element[] tele1RList;

    public static Element[] breakList;

    public static Element[] p1BList;

    public static Element[] pot3_List;

    public static Element[] camTele2ViaList;

    public static Element[] noteList;

    public static Element[] pot6_List;

    public static Element[] camObsPList;

    public static Element[] tele2RList;

    public static Element[] camForkList;

    public static Element[] obsP2BList;

    public static Element[] obsP1BList;

    public static Element[] camPlatformList;

    public static Element[] camObsDoorViaList;

    public static Element[] sundialRList;

    public static Element[] empTele1RList;

    public static Element[] placedSecretList;

    public static Element[] teleList;

    public static Element[] hiderList;

    public static Element[] empObsPList;

    public static Element[] camGateViaList;

    public static Element[] pot7_List;

    public static Element[] camTele2LookViaList;

    public static Element[] camTeleList;

    public static Element[] obsP3BList;

    public static Element[] camPList;

    public static Element[] empP1BList;

    public static Element[] pot2_List;

    /// <summary>
    /// Holds the seven pot parent fields, not their children.
    /// </summary>
    public static Element[] potList;

    public static Element[] empTele2RList;

    public static Element[] camTele1ViaList;

    /// <summary>
    /// Assigns every single field first and builds every array second. An array built before a
    /// field it names had been assigned would hold null in that slot, because the array stores the
    /// reference the field held at that moment. Running this again registers every name again and
    /// replaces each array with a new one. Any array reference kept from an earlier run keeps its
    /// old entries.
    /// </summary>
    public static void initLevel()
    {
        // For a top-level entry the string equals the field name. For a nested entry only the part
        // after the last dot equals it, as with item_Rope and
        // "portalDowner.portalGate.portalKeyPlaced.item_Rope".
        camPortalKey = CameraControls.registerElement("camPortalKey");
        break3 = CameraControls.registerElement("break3");
        break1 = CameraControls.registerElement("break1");
        break2 = CameraControls.registerElement("break2");
        break4 = CameraControls.registerElement("break4");
        placedSecret12 = CameraControls.registerElement("placedSecret12");
        placedSecret11 = CameraControls.registerElement("placedSecret11");
        placedSecret10 = CameraControls.registerElement("placedSecret10");
        placedSecret8 = CameraControls.registerElement("placedSecret8");
        placedSecret9 = CameraControls.registerElement("placedSecret9");
        placedSecret7 = CameraControls.registerElement("placedSecret7");
        placedSecret6 = CameraControls.registerElement("placedSecret6");
        placedSecret4 = CameraControls.registerElement("placedSecret4");
        placedSecret5 = CameraControls.registerElement("placedSecret5");
        placedSecret3 = CameraControls.registerElement("placedSecret3");
        placedSecret2 = CameraControls.registerElement("placedSecret2");
        secretPlaceZoom = CameraControls.registerElement("secretPlaceZoom");
        note3Pullout = CameraControls.registerElement("note3Pullout");
        camTele1Via1New = CameraControls.registerElement("camTele1Via1New");
        camTele2Via2New = CameraControls.registerElement("camTele2Via2New");
        note2 = CameraControls.registerElement("note2");
        pot1 = CameraControls.registerElement("pot1");
        // pot1's children are registered 3, 2, 1 here, but pot1_List orders them 1, 2, 3.
        pot1_3 = CameraControls.registerElement("pot1.pot1_3");
        pot1_2 = CameraControls.registerElement("pot1.pot1_2");
        pot1_1 = CameraControls.registerElement("pot1.pot1_1");
        pot7 = CameraControls.registerElement("pot7");
        pot7_4 = CameraControls.registerElement("pot7.pot7_4");
        pot7_3 = CameraControls.registerElement("pot7.pot7_3");
        pot7_2 = CameraControls.registerElement("pot7.pot7_2");
        pot7_1 = CameraControls.registerElement("pot7.pot7_1");
        portal2ZoomFromSmall = CameraControls.registerElement("portal2ZoomFromSmall");
        camPortalSmallAction = CameraControls.registerElement("camPortalSmallAction");
        portalKeyPickupArea = CameraControls.registerElement("portalKeyPickupArea");
        KeyItem = CameraControls.registerElement("KeyItem");
        camPortalLook = CameraControls.registerElement("camPortalLook");
        camPortalSmall = CameraControls.registerElement("camPortalSmall");
        portal2Zoom = CameraControls.registerElement("portal2Zoom");
        p4Holder = CameraControls.registerElement("p4Holder");
        buttonRightHolder = CameraControls.registerElement("buttonRightHolder");
        rightResetButton = CameraControls.registerElement("buttonRightHolder.rightResetButton");
        keyRiserRight = CameraControls.registerElement("keyRiserRight");
        item_portalKey = CameraControls.registerElement("keyRiserRight.item_portalKey");
        keyRiserLeft = CameraControls.registerElement("keyRiserLeft");
        item_key2 = CameraControls.registerElement("keyRiserLeft.item_key2");
        buttonLeftHolder = CameraControls.registerElement("buttonLeftHolder");
        leftResetButton = CameraControls.registerElement("buttonLeftHolder.leftResetButton");
        hider2 = CameraControls.registerElement("hider2");
        hider1 = CameraControls.registerElement("hider1");
        portalDowner = CameraControls.registerElement("portalDowner");
        portalZoom = CameraControls.registerElement("portalDowner.portalZoom");
        portalGate = CameraControls.registerElement("portalDowner.portalGate");
        // portalKeyPlace and portalKeyPlaced are siblings under portalGate. item_Rope is
        // registered under portalKeyPlaced, not under portalKeyPlace.
        portalKeyPlace = CameraControls.registerElement("portalDowner.portalGate.portalKeyPlace");
        portalKeyPlaced = CameraControls.registerElement("portalDowner.portalGate.portalKeyPlaced");
        item_Rope = CameraControls.registerElement("portalDowner.portalGate.portalKeyPlaced.item_Rope");
        zadnji = CameraControls.registerElement("portalDowner.portalGate.zadnji");
        bridgeMid = CameraControls.registerElement("bridgeMid");
        bridgeRight = CameraControls.registerElement("bridgeRight");
        bridgeLeft = CameraControls.registerElement("bridgeLeft");
        Plane = CameraControls.registerElement("Plane");
        Cylinder = CameraControls.registerElement("Cylinder");
        Cube = CameraControls.registerElement("Cube");
        camTele2ViewUp = CameraControls.registerElement("camTele2ViewUp");
        camTele1ViewDown = CameraControls.registerElement("camTele1ViewDown");
        tele2HandleBase = CameraControls.registerElement("tele2HandleBase");
        tele2Handle = CameraControls.registerElement("tele2HandleBase.tele2Handle");
        tele2HandlePull = CameraControls.registerElement("tele2HandleBase.tele2HandlePull");
        camTele2PuzzleAction = CameraControls.registerElement("camTele2PuzzleAction");
        camTele1PuzzleAction = CameraControls.registerElement("camTele1PuzzleAction");
        camObsDoorVia2 = CameraControls.registerElement("camObsDoorVia2");
        camObsDoorVia1 = CameraControls.registerElement("camObsDoorVia1");
        camTele2LookVia2 = CameraControls.registerElement("camTele2LookVia2");
        camTele2Via3 = CameraControls.registerElement("camTele2Via3");
        camTele2Via2 = CameraControls.registerElement("camTele2Via2");
        platform2Zoom = CameraControls.registerElement("platform2Zoom");
        platform3Zoom = CameraControls.registerElement("platform3Zoom");
        obsP2Zoom = CameraControls.registerElement("obsP2Zoom");
        camPortalFinish = CameraControls.registerElement("camPortalFinish");
        empObsP2 = CameraControls.registerElement("empObsP2");
        camObsP2 = CameraControls.registerElement("empObsP2.camObsP2");
        camObsP2Action = CameraControls.registerElement("camObsP2Action");
        empObsP3 = CameraControls.registerElement("empObsP3");
        camObsP3 = CameraControls.registerElement("empObsP3.camObsP3");
        obsP3Zoom = CameraControls.registerElement("obsP3Zoom");
        obsP3Skeleton = CameraControls.registerElement("obsP3Skeleton");
        // obsP3's B fields are registered in the order 8, 7, 6, 4, 3, 2, 1, 5. obsP3BList puts
        // them back into 1 to 8.
        obsP3B8 = CameraControls.registerElement("obsP3Skeleton.obsP3B8");
        obsP3B7 = CameraControls.registerElement("obsP3Skeleton.obsP3B7");
        obsP3B6 = CameraControls.registerElement("obsP3Skeleton.obsP3B6");
        obsP3B4 = CameraControls.registerElement("obsP3Skeleton.obsP3B4");
        obsP3B3 = CameraControls.registerElement("obsP3Skeleton.obsP3B3");
        obsP3B2 = CameraControls.registerElement("obsP3Skeleton.obsP3B2");
        obsP3B1 = CameraControls.registerElement("obsP3Skeleton.obsP3B1");
        obsP3B5 = CameraControls.registerElement("obsP3Skeleton.obsP3B5");
        p3Holder = CameraControls.registerElement("p3Holder");
        // Three names deep for each B field: p3Holder, then obsP2Skeleton, then obsP2Bn. They are
        // registered 1, 2, 3, 4, 8, 9, 5, 7, 6.
        obsP2Skeleton = CameraControls.registerElement("p3Holder.obsP2Skeleton");
        obsP2B1 = CameraControls.registerElement("p3Holder.obsP2Skeleton.obsP2B1");
        obsP2B2 = CameraControls.registerElement("p3Holder.obsP2Skeleton.obsP2B2");
        obsP2B3 = CameraControls.registerElement("p3Holder.obsP2Skeleton.obsP2B3");
        obsP2B4 = CameraControls.registerElement("p3Holder.obsP2Skeleton.obsP2B4");
        obsP2B8 = CameraControls.registerElement("p3Holder.obsP2Skeleton.obsP2B8");
        obsP2B9 = CameraControls.registerElement("p3Holder.obsP2Skeleton.obsP2B9");
        obsP2B5 = CameraControls.registerElement("p3Holder.obsP2Skeleton.obsP2B5");
        obsP2B7 = CameraControls.registerElement("p3Holder.obsP2Skeleton.obsP2B7");
        obsP2B6 = CameraControls.registerElement("p3Holder.obsP2Skeleton.obsP2B6");
        obsP1Zoom = CameraControls.registerElement("obsP1Zoom");
        empObsP1 = CameraControls.registerElement("empObsP1");
        camObsP1 = CameraControls.registerElement("empObsP1.camObsP1");
        empP1 = CameraControls.registerElement("empP1");
        p1Board = CameraControls.registerElement("empP1.p1Board");
        keyPickup = CameraControls.registerElement("empP1.p1Board.keyPickup");
        empP1Reset = CameraControls.registerElement("empP1.p1Board.empP1Reset");
        p1Reset = CameraControls.registerElement("empP1.p1Board.empP1Reset.p1Reset");
        empP1Buttons = CameraControls.registerElement("empP1.p1Board.empP1Buttons");
        // Each p1Bn is registered directly after the empP1Bn that contains it, so the outer name
        // exists first. The pairs run 1, 8, 7, 5, 6, 4, 3, 2.
        empP1B1 = CameraControls.registerElement("empP1.p1Board.empP1Buttons.empP1B1");
        p1B1 = CameraControls.registerElement("empP1.p1Board.empP1Buttons.empP1B1.p1B1");
        empP1B8 = CameraControls.registerElement("empP1.p1Board.empP1Buttons.empP1B8");
        p1B8 = CameraControls.registerElement("empP1.p1Board.empP1Buttons.empP1B8.p1B8");
        empP1B7 = CameraControls.registerElement("empP1.p1Board.empP1Buttons.empP1B7");
        p1B7 = CameraControls.registerElement("empP1.p1Board.empP1Buttons.empP1B7.p1B7");
        empP1B5 = CameraControls.registerElement("empP1.p1Board.empP1Buttons.empP1B5");
        p1B5 = CameraControls.registerElement("empP1.p1Board.empP1Buttons.empP1B5.p1B5");
        empP1B6 = CameraControls.registerElement("empP1.p1Board.empP1Buttons.empP1B6");
        p1B6 = CameraControls.registerElement("empP1.p1Board.empP1Buttons.empP1B6.p1B6");
        empP1B4 = CameraControls.registerElement("empP1.p1Board.empP1Buttons.empP1B4");
        p1B4 = CameraControls.registerElement("empP1.p1Board.empP1Buttons.empP1B4.p1B4");
        empP1B3 = CameraControls.registerElement("empP1.p1Board.empP1Buttons.empP1B3");
        p1B3 = CameraControls.registerElement("empP1.p1Board.empP1Buttons.empP1B3.p1B3");
        empP1B2 = CameraControls.registerElement("empP1.p1Board.empP1Buttons.empP1B2");
        p1B2 = CameraControls.registerElement("empP1.p1Board.empP1Buttons.empP1B2.p1B2");
        p1Line = CameraControls.registerElement("empP1.p1Board.p1Line");
        p1Hint = CameraControls.registerElement("empP1.p1Board.p1Hint");
        p1HintLine = CameraControls.registerElement("empP1.p1Board.p1Hint.p1HintLine");
        p1HintButtons = CameraControls.registerElement("empP1.p1Board.p1Hint.p1HintButtons");
        item_key = CameraControls.registerElement("empP1.p1Board.item_key");
        camTele1Via2 = CameraControls.registerElement("camTele1Via2");
        camTele1Via1 = CameraControls.registerElement("camTele1Via1");
        camGateVia1 = CameraControls.registerElement("camGateVia1");
        camP1ViewVia2 = CameraControls.registerElement("camP1ViewVia2");
        camGate = CameraControls.registerElement("camGate");
        camP1 = CameraControls.registerElement("camP1");
        tele2Zoom = CameraControls.registerElement("tele2Zoom");
        tele1Zoom = CameraControls.registerElement("tele1Zoom");
        camTele1 = CameraControls.registerElement("camTele1");
        camTele1Puzzle = CameraControls.registerElement("camTele1Puzzle");
        tele1PuzzleZoom = CameraControls.registerElement("tele1PuzzleZoom");
        tele1LookZoom = CameraControls.registerElement("tele1LookZoom");
        platform1Zoom = CameraControls.registerElement("platform1Zoom");
        obsInsideZoom = CameraControls.registerElement("obsInsideZoom");
        obsDoorZoom = CameraControls.registerElement("obsDoorZoom");
        sundialZoom = CameraControls.registerElement("sundialZoom");
        tele2PuzzleZoom = CameraControls.registerElement("tele2PuzzleZoom");
        camTele2Puzzle = CameraControls.registerElement("camTele2Puzzle");
        empSundial = CameraControls.registerElement("empSundial");
        empSundialR3 = CameraControls.registerElement("empSundial.empSundialR3");
        sundialR3 = CameraControls.registerElement("empSundial.empSundialR3.sundialR3");
        // The Symbols fields are the deepest sundial entries, four names deep. The R levels are
        // registered R3, R2, R1.
        sundialR3Symbols = CameraControls.registerElement("empSundial.empSundialR3.sundialR3.sundialR3Symbols");
        empSundialR2 = CameraControls.registerElement("empSundial.empSundialR2");
        sundialR2 = CameraControls.registerElement("empSundial.empSundialR2.sundialR2");
        sundialR2Symbols = CameraControls.registerElement("empSundial.empSundialR2.sundialR2.sundialR2Symbols");
        empSundialR1 = CameraControls.registerElement("empSundial.empSundialR1");
        sundialR1 = CameraControls.registerElement("empSundial.empSundialR1.sundialR1");
        sundialR1Symbols = CameraControls.registerElement("empSundial.empSundialR1.sundialR1.sundialR1Symbols");
        empSundialBase = CameraControls.registerElement("empSundial.empSundialBase");
        sundialBase = CameraControls.registerElement("empSundial.empSundialBase.sundialBase");
        // item_obsHandle, obsHandlePickup and note1 all nest under sundialBase. note1 is the only
        // note not registered as a top-level name.
        item_obsHandle = CameraControls.registerElement("empSundial.empSundialBase.sundialBase.item_obsHandle");
        obsHandlePickup = CameraControls.registerElement("empSundial.empSundialBase.sundialBase.obsHandlePickup");
        note1 = CameraControls.registerElement("empSundial.empSundialBase.sundialBase.note1");
        note3 = CameraControls.registerElement("note3");
        p2Holder = CameraControls.registerElement("p2Holder");
        midReset = CameraControls.registerElement("p2Holder.midReset");
        obsP1Skeleton = CameraControls.registerElement("p2Holder.obsP1Skeleton");
        // obsP1's B fields are registered 7, 6, 8, 5, 3, 2, 1, 4 under p2Holder.obsP1Skeleton.
        // obsP1BList reorders them to 1 to 8.
        obsP1B7 = CameraControls.registerElement("p2Holder.obsP1Skeleton.obsP1B7");
        obsP1B6 = CameraControls.registerElement("p2Holder.obsP1Skeleton.obsP1B6");
        obsP1B8 = CameraControls.registerElement("p2Holder.obsP1Skeleton.obsP1B8");
        obsP1B5 = CameraControls.registerElement("p2Holder.obsP1Skeleton.obsP1B5");
        obsP1B3 = CameraControls.registerElement("p2Holder.obsP1Skeleton.obsP1B3");
        obsP1B2 = CameraControls.registerElement("p2Holder.obsP1Skeleton.obsP1B2");
        obsP1B1 = CameraControls.registerElement("p2Holder.obsP1Skeleton.obsP1B1");
        obsP1B4 = CameraControls.registerElement("p2Holder.obsP1Skeleton.obsP1B4");
        empObsP1Reset = CameraControls.registerElement("p2Holder.empObsP1Reset");
        tele1Base = CameraControls.registerElement("tele1Base");
        tele1 = CameraControls.registerElement("tele1Base.tele1");
        // camTele1Look is nested under tele1, unlike most cam fields, which are top-level names.
        camTele1Look = CameraControls.registerElement("tele1Base.tele1.camTele1Look");
        tele1Lens = CameraControls.registerElement("tele1Base.tele1.tele1Lens");
        empTele1R1 = CameraControls.registerElement("tele1Base.tele1.empTele1R1");
        tele1R1 = CameraControls.registerElement("tele1Base.tele1.empTele1R1.tele1R1");
        empTele1R2 = CameraControls.registerElement("tele1Base.tele1.empTele1R2");
        tele1R2 = CameraControls.registerElement("tele1Base.tele1.empTele1R2.tele1R2");
        empTele1Cover = CameraControls.registerElement("tele1Base.tele1.empTele1Cover");
        tele1Cover = CameraControls.registerElement("tele1Base.tele1.empTele1Cover.tele1Cover");
        tele2Base = CameraControls.registerElement("tele2Base");
        tele2 = CameraControls.registerElement("tele2Base.tele2");
        tele2LookZoom = CameraControls.registerElement("tele2Base.tele2.tele2LookZoom");
        camTele2Look = CameraControls.registerElement("tele2Base.tele2.camTele2Look");
        tele2Lens = CameraControls.registerElement("tele2Base.tele2.tele2Lens");
        empTele2Cover = CameraControls.registerElement("tele2Base.tele2.empTele2Cover");
        tele2Cover = CameraControls.registerElement("tele2Base.tele2.empTele2Cover.tele2Cover");
        // tele2's R pairs are registered R2 before R1, while tele1's above run R1 then R2.
        empTele2R2 = CameraControls.registerElement("tele2Base.tele2.empTele2R2");
        tele2R2 = CameraControls.registerElement("tele2Base.tele2.empTele2R2.tele2R2");
        empTele2R1 = CameraControls.registerElement("tele2Base.tele2.empTele2R1");
        tele2R1 = CameraControls.registerElement("tele2Base.tele2.empTele2R1.tele2R1");
        // This is the last placedSecret registration; the other eleven were registered at the very
        // start of initLevel.
        placedSecret1 = CameraControls.registerElement("placedSecret1");
        camPlatform1 = CameraControls.registerElement("camPlatform1");
        camObsInside = CameraControls.registerElement("camObsInside");
        camObsDoor = CameraControls.registerElement("camObsDoor");
        camTele1View = CameraControls.registerElement("camTele1View");
        camTele2View = CameraControls.registerElement("camTele2View");
        camSundial = CameraControls.registerElement("camSundial");
        camP1ViewVia1 = CameraControls.registerElement("camP1ViewVia1");
        p1ViewZoom = CameraControls.registerElement("p1ViewZoom");
        gateZoom = CameraControls.registerElement("gateZoom");
        fork1Zoom = CameraControls.registerElement("fork1Zoom");
        camFork2 = CameraControls.registerElement("camFork2");
        camFork1 = CameraControls.registerElement("camFork1");
        Grid = CameraControls.registerElement("Grid");
        empObsDoor = CameraControls.registerElement("empObsDoor");
        obsDoor = CameraControls.registerElement("empObsDoor.obsDoor");
        empObsHandle = CameraControls.registerElement("empObsDoor.obsDoor.empObsHandle");
        obsHandlePlaced = CameraControls.registerElement("empObsDoor.obsDoor.empObsHandle.obsHandlePlaced");
        obsHandlePlace = CameraControls.registerElement("obsHandlePlace");
        camMain = CameraControls.registerElement("camMain");
        empDoorRight = CameraControls.registerElement("empDoorRight");
        doorRight = CameraControls.registerElement("empDoorRight.doorRight");
        keyBase = CameraControls.registerElement("empDoorRight.doorRight.keyBase");
        keyPlace = CameraControls.registerElement("empDoorRight.doorRight.keyBase.keyPlace");
        item_keyPlaced = CameraControls.registerElement("empDoorRight.doorRight.keyBase.item_keyPlaced");
        empDoorLeft = CameraControls.registerElement("empDoorLeft");
        doorLeft = CameraControls.registerElement("empDoorLeft.doorLeft");
        fork2Zoom = CameraControls.registerElement("fork2Zoom");
        tele1HandleBase = CameraControls.registerElement("tele1HandleBase");
        tele1HandlePull = CameraControls.registerElement("tele1HandleBase.tele1HandlePull");
        tele1Handle = CameraControls.registerElement("tele1HandleBase.tele1Handle");
        keyPlacedLeftTop = CameraControls.registerElement("keyPlacedLeftTop");
        leftTopPlacement = CameraControls.registerElement("leftTopPlacement");
        // pot2 to pot6 are registered in ascending order, each parent immediately followed by its
        // children 1 to 3, or 1 to 4 for pot6.
        pot2 = CameraControls.registerElement("pot2");
        pot2_1 = CameraControls.registerElement("pot2.pot2_1");
        pot2_2 = CameraControls.registerElement("pot2.pot2_2");
        pot2_3 = CameraControls.registerElement("pot2.pot2_3");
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

        // Array building starts only after the last registerElement call, so every slot holds
        // whatever reference its field now holds. Reassigning pot4_1 later would not change
        // pot4_List[0].
        pot4_List = new Element[] {
            pot4_1,
            pot4_2,
            pot4_3};

        // Length 1, holding only item_key2. item_key, item_portalKey and KeyItem are not included.
        item_keyList = new Element[] {
            item_key2};

        // camP1ViewVia2 was registered before camP1ViewVia1, but index 0 here is camP1ViewVia1.
        camP1ViewViaList = new Element[] {
            camP1ViewVia1,
            camP1ViewVia2};

        pot1_List = new Element[] {
            pot1_1,
            pot1_2,
            pot1_3};

        // Same index order as sundialRList: empSundialRList[i] is the outer name of
        // sundialRList[i]. For example, index 2 gives empSundialR3 and sundialR3.
        empSundialRList = new Element[] {
            empSundialR1,
            empSundialR2,
            empSundialR3};

        pot5_List = new Element[] {
            pot5_1,
            pot5_2,
            pot5_3};

        // Length 1, so index 0 is the only valid index. The same holds for camPlatformList,
        // camGateViaList, camTele2LookViaList, camTeleList and camPList.
        empPList = new Element[] {
            empP1};

        // Same index order as empTele1RList: tele1RList[i] is nested in empTele1RList[i].
        tele1RList = new Element[] {
            tele1R1,
            tele1R2};

        // breakList[0] is break1 and breakList[3] is break4, even though break3 was registered
        // first.
        breakList = new Element[] {
            break1,
            break2,
            break3,
            break4};

        // Index i holds p1B(i+1), so p1BList[7] is p1B8. The order matches empP1BList, which is
        // built near the end.
        p1BList = new Element[] {
            p1B1,
            p1B2,
            p1B3,
            p1B4,
            p1B5,
            p1B6,
            p1B7,
            p1B8};

        pot3_List = new Element[] {
            pot3_1,
            pot3_2,
            pot3_3};

        // No camTele2Via1 exists, so index 0 is camTele2Via2 and index 1 is camTele2Via3. An index
        // read as a Via number would be off by two.
        camTele2ViaList = new Element[] {
            camTele2Via2,
            camTele2Via3};

        // Ordered note1, note2, note3 even though note1 is nested under sundialBase and the other
        // two are top-level.
        noteList = new Element[] {
            note1,
            note2,
            note3};

        // Length 4, like pot7_List. pot6_List[3] is pot6_4.
        pot6_List = new Element[] {
            pot6_1,
            pot6_2,
            pot6_3,
            pot6_4};

        // camObsPList[i] is registered inside empObsPList[i]. For example, index 1 pairs camObsP2
        // with empObsP2.
        camObsPList = new Element[] {
            camObsP1,
            camObsP2,
            camObsP3};

        tele2RList = new Element[] {
            tele2R1,
            tele2R2};

        camForkList = new Element[] {
            camFork1,
            camFork2};

        // Nine entries, in ascending order. obsP2BList[8] is obsP2B9, an index that does not exist
        // in obsP1BList or obsP3BList.
        obsP2BList = new Element[] {
            obsP2B1,
            obsP2B2,
            obsP2B3,
            obsP2B4,
            obsP2B5,
            obsP2B6,
            obsP2B7,
            obsP2B8,
            obsP2B9};

        // Eight entries, reordered from the registration order to 1 to 8, so obsP1BList[3] is
        // obsP1B4.
        obsP1BList = new Element[] {
            obsP1B1,
            obsP1B2,
            obsP1B3,
            obsP1B4,
            obsP1B5,
            obsP1B6,
            obsP1B7,
            obsP1B8};

        camPlatformList = new Element[] {
            camPlatform1};

        // Holds camObsDoorVia1 then camObsDoorVia2, the reverse of their registration order.
        camObsDoorViaList = new Element[] {
            camObsDoorVia1,
            camObsDoorVia2};

        sundialRList = new Element[] {
            sundialR1,
            sundialR2,
            sundialR3};

        empTele1RList = new Element[] {
            empTele1R1,
            empTele1R2};

        // Twelve entries in ascending order: placedSecretList[0] is placedSecret1 and
        // placedSecretList[11] is placedSecret12. Registration ran 12 down to 2 and then 1.
        placedSecretList = new Element[] {
            placedSecret1,
            placedSecret2,
            placedSecret3,
            placedSecret4,
            placedSecret5,
            placedSecret6,
            placedSecret7,
            placedSecret8,
            placedSecret9,
            placedSecret10,
            placedSecret11,
            placedSecret12};

        // Holds the tele objects nested under the bases, so teleList[1] is tele2, not tele2Base.
        teleList = new Element[] {
            tele1,
            tele2};

        // hider2 was registered first, but hiderList[0] is hider1.
        hiderList = new Element[] {
            hider1,
            hider2};

        // Parallel to camObsPList by index, as noted there.
        empObsPList = new Element[] {
            empObsP1,
            empObsP2,
            empObsP3};

        camGateViaList = new Element[] {
            camGateVia1};

        // Four entries; pot7's children were registered 4, 3, 2, 1.
        pot7_List = new Element[] {
            pot7_1,
            pot7_2,
            pot7_3,
            pot7_4};

        camTele2LookViaList = new Element[] {
            camTele2LookVia2};

        camTeleList = new Element[] {
            camTele1};

        // Eight entries in ascending order, so obsP3BList[4] is obsP3B5, the last one registered.
        obsP3BList = new Element[] {
            obsP3B1,
            obsP3B2,
            obsP3B3,
            obsP3B4,
            obsP3B5,
            obsP3B6,
            obsP3B7,
            obsP3B8};

        camPList = new Element[] {
            camP1};

        // Parallel to p1BList: empP1BList[i] contains p1BList[i]. For example, index 2 gives
        // empP1B3 and p1B3.
        empP1BList = new Element[] {
            empP1B1,
            empP1B2,
            empP1B3,
            empP1B4,
            empP1B5,
            empP1B6,
            empP1B7,
            empP1B8};

        pot2_List = new Element[] {
            pot2_1,
            pot2_2,
            pot2_3};

        // potList[i] is the parent of the entries in the pot(i+1)_List array. For example,
        // potList[5] is pot6, whose list has four entries.
        potList = new Element[] {
            pot1,
            pot2,
            pot3,
            pot4,
            pot5,
            pot6,
            pot7};

        // R1 first even though tele2's R pairs were registered R2 first, matching tele2RList by
        // index.
        empTele2RList = new Element[] {
            empTele2R1,
            empTele2R2};

        // The last array built. It holds camTele1Via1 then camTele1Via2, the reverse of their
        // registration order, and leaves out camTele1Via1New.
        camTele1ViaList = new Element[] {
            camTele1Via1,
            camTele1Via2};
    }
}
