/*
 * Looks up every named object of one level by a dot-separated hierarchy path and stores the
 * results in static Element fields. It then packs related fields into arrays ordered by their
 * numeric suffix. All of this state is static and shared: nothing is filled until initLevel runs,
 * and each call reassigns every field and builds new arrays. Order matters in one place: the
 * arrays copy the fields' current values, so they are built only after the last registerElement
 * call has returned. Single objects are reached through the fields, and groups such as mine blocks
 * or board rows and columns are reached through the arrays by index.
 */
using UnityEngine;

/// <summary>
/// Holds only static members, so one set of references exists for the whole program rather than one
/// per instance; every call to initLevel replaces all of them.
/// </summary>
public class LevelBase46 : LevelBase
{
    /// <summary>
    /// Root of the first mine group. Its path "empP1" prefixes the holder and every mine1 field
    /// below, and empPList puts it at index 0.
    /// </summary>
    public static Element empP1;
    /// <summary>
    /// Registered as "empP1.mine1Holder", one level under empP1; every mine1 block and light below
    /// is registered as its direct child.
    /// </summary>
    public static Element mine1Holder;
    /// <summary>
    /// The fourteen mine1b fields are declared and registered in text order (1, 10, 11 to 14, then
    /// 2 to 9), but mine1bList stores them numerically, so mine1bList[9] is mine1b10, not mine1b2.
    /// </summary>
    public static Element mine1b1;
    public static Element mine1b10;
    public static Element mine1b11;
    public static Element mine1b12;
    public static Element mine1b13;
    public static Element mine1b14;
    public static Element mine1b2;
    public static Element mine1b3;
    public static Element mine1b4;
    public static Element mine1b5;
    public static Element mine1b6;
    public static Element mine1b7;
    public static Element mine1b8;
    public static Element mine1b9;
    /// <summary>
    /// mine1Light1 alone makes up mine1LightList, while the two mine1Light2_ fields make up
    /// mine1Light2_List; no single array holds all three lights.
    /// </summary>
    public static Element mine1Light1;
    public static Element mine1Light2_1;
    public static Element mine1Light2_2;
    /// <summary>
    /// Second mine root, index 1 in empPList; mine2Holder and every m2 and mine2b field sit under
    /// it.
    /// </summary>
    public static Element empP2;
    public static Element mine2Holder;
    /// <summary>
    /// The m2double fields come in pairs. m2double1_1 and _2 go into m2double1_List, and
    /// m2double2_1 and _2 go into m2double2_List, each with _1 at index 0.
    /// </summary>
    public static Element m2double1_1;
    public static Element m2double1_2;
    public static Element m2double2_1;
    public static Element m2double2_2;
    /// <summary>
    /// m2Solo1 is the only entry of m2SoloList, so that array always has length 1.
    /// </summary>
    public static Element m2Solo1;
    /// <summary>
    /// Thirteen mine2b blocks. As with mine1, registration runs in text order, but mine2bList holds
    /// them numerically, with mine2b13 at index 12.
    /// </summary>
    public static Element mine2b1;
    public static Element mine2b10;
    public static Element mine2b11;
    public static Element mine2b12;
    public static Element mine2b13;
    public static Element mine2b2;
    public static Element mine2b3;
    public static Element mine2b4;
    public static Element mine2b5;
    public static Element mine2b6;
    public static Element mine2b7;
    public static Element mine2b8;
    public static Element mine2b9;
    /// <summary>
    /// Third mine root, at index 2 and the last entry in empPList.
    /// </summary>
    public static Element empP3;
    public static Element mine3Holder;
    /// <summary>
    /// Group sizes under mine3Holder differ: m3double1_List and m3Solo1_List have two entries and
    /// m3triple1_List has three, each ordered by the number after the underscore.
    /// </summary>
    public static Element m3double1_1;
    public static Element m3double1_2;
    public static Element m3Solo1_1;
    public static Element m3Solo1_2;
    public static Element m3triple1_1;
    public static Element m3triple1_2;
    public static Element m3triple1_3;
    /// <summary>
    /// Twelve mine3b blocks, gathered into mine3bList in numeric order, so mine3b12 ends up at
    /// index 11.
    /// </summary>
    public static Element mine3b1;
    public static Element mine3b10;
    public static Element mine3b11;
    public static Element mine3b12;
    public static Element mine3b2;
    public static Element mine3b3;
    public static Element mine3b4;
    public static Element mine3b5;
    public static Element mine3b6;
    public static Element mine3b7;
    public static Element mine3b8;
    public static Element mine3b9;
    /// <summary>
    /// Cube, Plane and Empty are looked up at the root under exactly these names; Empty is also the
    /// parent in camRightDoor's path.
    /// </summary>
    public static Element Cube;
    public static Element Plane;
    /// <summary>
    /// note3 and note2 are registered here, well before note1, which is the last single field
    /// registered, yet noteList orders all three as note1, note2, note3.
    /// </summary>
    public static Element note3;
    public static Element note2;
    /// <summary>
    /// From here through camFork0, every field is registered with a bare name and no dot, so each
    /// path names a root-level object.
    /// </summary>
    public static Element camP1Action;
    public static Element camP2bVia1;
    public static Element portalKeyPlace;
    public static Element elevInsideZoom;
    public static Element bottom1ReverseZoom;
    public static Element camTower1BottomReverse;
    public static Element camTowerReverse1;
    public static Element upReverse1Zoom;
    /// <summary>
    /// camUpReverse2 is the only member of camUpReverseList; camUpReverse is registered on its own
    /// but kept out of that array.
    /// </summary>
    public static Element camUpReverse2;
    public static Element camUpReverse;
    public static Element sRZoom1;
    public static Element portalZoom;
    /// <summary>
    /// camMiddleList holds only camMiddle2; camMiddleVia shares the prefix but stays a single
    /// field.
    /// </summary>
    public static Element camMiddle2;
    public static Element camMiddleVia;
    public static Element goMiddleZoom;
    public static Element startRightOutZoom;
    public static Element keyOutTake;
    public static Element keyInsideTake;
    /// <summary>
    /// keyHolder2 and keyPlacedStart2 each form a one-entry array (keyHolderList and
    /// keyPlacedStartList). keyHolder and item_keyPlacedStart, registered further down, are in
    /// neither.
    /// </summary>
    public static Element keyHolder2;
    public static Element keyPlacedStart2;
    public static Element camBottom2Door;
    public static Element camLadders2Bot;
    public static Element camLadders2Top;
    public static Element camLadders2Via;
    public static Element goInStartLeftZoom;
    public static Element doorTopSmall;
    public static Element doorFrontRight;
    public static Element topGoDownZoom;
    public static Element startPuzzleZoom;
    public static Element camLaddersTurn;
    public static Element camLaddersTop;
    public static Element camLaddersBottom;
    public static Element camDoorLeft;
    public static Element camTopBridge;
    public static Element camPuzzleOne;
    public static Element camDoorRight;
    public static Element camMiddleDoor;
    public static Element startRightZoom;
    public static Element startLeftZoom;
    public static Element startMidZoom;
    public static Element goInHouse2Zoom;
    public static Element right1Zoom;
    public static Element right2Zoom;
    public static Element goRightZoom;
    public static Element goLeftZoom;
    public static Element goElevatorZoom;
    public static Element goInHouseZoom;
    /// <summary>
    /// camFork0 and camFork2 make up camForkList, so camForkList[1] is camFork2; here array indices
    /// do not match the numeric suffixes.
    /// </summary>
    public static Element camFork0;
    /// <summary>
    /// Parent in the paths of both trianglePlaced and trianglePlace, which are registered with the
    /// "doorElevatorFront." prefix.
    /// </summary>
    public static Element doorElevatorFront;
    public static Element trianglePlaced;
    public static Element trianglePlace;
    /// <summary>
    /// Root for the first board's zoom, board, and row and column holders; every p1b path starts
    /// with "empHelper.".
    /// </summary>
    public static Element empHelper;
    public static Element p1bZoom;
    public static Element p1bBoard;
    /// <summary>
    /// Holder of camP1b, which is registered one level deeper as "empHelper.empP1b.camP1b".
    /// </summary>
    public static Element empP1b;
    public static Element camP1b;
    /// <summary>
    /// Each row or column of this board is a pair: a holder such as empP1bR2 directly under
    /// empHelper, and a piece such as p1bR2 as its child. The holder and piece arrays use the same
    /// order, so index k in empP1bRList and in p1bRList gives a holder and its own child.
    /// </summary>
    public static Element empP1bR2;
    public static Element p1bR2;
    public static Element empP1bC2;
    public static Element p1bC2;
    public static Element empP1bR1;
    public static Element p1bR1;
    public static Element empP1bC1;
    public static Element p1bC1;
    /// <summary>
    /// camChooseStart, Empty, doorFrontMain and camMid are root-level lookups; of these, only Empty
    /// has a registered child.
    /// </summary>
    public static Element camChooseStart;
    public static Element Empty;
    public static Element camRightDoor;
    public static Element doorFrontMain;
    public static Element camMid;
    /// <summary>
    /// Parent of camElevatorTurn, camInElevator and elevator; leverElevator sits one level further
    /// down, under elevator.
    /// </summary>
    public static Element holderElevator;
    public static Element camElevatorTurn;
    public static Element camInElevator;
    public static Element elevator;
    public static Element leverElevator;
    /// <summary>
    /// Holders of the two room doors. roomRDoor has keyPlaced and keyPlace as children, and
    /// roomLDoor has handle.
    /// </summary>
    public static Element empRoomRDoor;
    public static Element roomRDoor;
    public static Element keyPlaced;
    public static Element keyPlace;
    public static Element empRoomLDoor;
    public static Element roomLDoor;
    /// <summary>
    /// Registered as the child of roomLDoor, three segments deep: "empRoomLDoor.roomLDoor.handle".
    /// </summary>
    public static Element handle;
    public static Element roomLItemZoom;
    public static Element roomRItemZoom;
    public static Element camRoomLItem;
    public static Element camRoomRItem;
    /// <summary>
    /// keyBase groups keyPickup, triangleItemDoor and item_key as direct children, all registered
    /// right after it.
    /// </summary>
    public static Element keyBase;
    public static Element keyPickup;
    public static Element triangleItemDoor;
    public static Element item_key;
    public static Element camRoomRDoor;
    public static Element houseLDoorZoom;
    public static Element houseRDoorZoom;
    public static Element camFork2;
    /// <summary>
    /// house2 holds the deepest board in the level. The p4b board sits at
    /// house2.empP4bBase.p4bBoard, and its row and column holders are children of p4bBoard.
    /// </summary>
    public static Element house2;
    public static Element noteHider;
    /// <summary>
    /// Intermediate holder between house2 and p4bBoard; removing it from the scene would change the
    /// path of every p4b object below it.
    /// </summary>
    public static Element empP4bBase;
    public static Element p4bBoard;
    public static Element empP4b;
    public static Element camP4b;
    /// <summary>
    /// Seven row pairs and six column pairs. They are declared and registered in a mixed order (R3,
    /// R5, R4, R1, R2, R7, R6), and the arrays built later sort them, so p4bRList[0] is p4bR1 and
    /// p4bRList[6] is p4bR7.
    /// </summary>
    public static Element empP4bR3;
    public static Element p4bR3;
    public static Element empP4bR5;
    public static Element p4bR5;
    public static Element empP4bR4;
    public static Element p4bR4;
    public static Element empP4bR1;
    public static Element p4bR1;
    public static Element empP4bR2;
    public static Element p4bR2;
    public static Element empP4bR7;
    public static Element p4bR7;
    public static Element empP4bR6;
    public static Element p4bR6;
    /// <summary>
    /// The column pairs follow the same holder-and-child pattern; p4bCList and empP4bCList both run
    /// from C1 to C6, at indices 0 to 5.
    /// </summary>
    public static Element empP4bC5;
    public static Element p4bC5;
    public static Element empP4bC2;
    public static Element p4bC2;
    public static Element empP4bC1;
    public static Element p4bC1;
    public static Element empP4bC6;
    public static Element p4bC6;
    public static Element empP4bC3;
    public static Element p4bC3;
    public static Element empP4bC4;
    public static Element p4bC4;
    /// <summary>
    /// Cameras, zooms and the cover from here to p4bCover are direct children of house2, two
    /// segments deep.
    /// </summary>
    public static Element camP3bAction;
    public static Element p4bZoom;
    public static Element p3bZoom;
    public static Element houseRItemZoom;
    public static Element houseRZoom;
    public static Element camHouseRItem;
    public static Element camHouseR;
    public static Element camHouseRDoor;
    public static Element p4bCover;
    /// <summary>
    /// hexPlaced lives under doorHouseR, at house2.empDoorHouseR.doorHouseR.hexPlaced, while
    /// hexPlace is a direct child of house2, so the two sit at different depths.
    /// </summary>
    public static Element empDoorHouseR;
    public static Element doorHouseR;
    public static Element hexPlaced;
    public static Element hexPlace;
    /// <summary>
    /// portalKeyBase and its three children are inside house2, while portalKeyPlace and
    /// portalKeyPlaced are registered as root-level objects.
    /// </summary>
    public static Element portalKeyBase;
    public static Element portalKeyPickup;
    public static Element portalKeyItemDoor;
    public static Element item_portalKey;
    /// <summary>
    /// The p3b board is a direct child of house2, unlike p4bBoard, which sits under empP4bBase;
    /// empP3b and camP3b follow the same two-level holder pattern as the other boards.
    /// </summary>
    public static Element p3bBoard;
    public static Element empP3b;
    public static Element camP3b;
    /// <summary>
    /// Two rows and three columns: empP3bRList and p3bRList have length 2, and empP3bCList and
    /// p3bCList have length 3.
    /// </summary>
    public static Element empP3bR1;
    public static Element p3bR1;
    public static Element empP3bR2;
    public static Element p3bR2;
    public static Element empP3bC2;
    public static Element p3bC2;
    public static Element empP3bC3;
    public static Element p3bC3;
    public static Element empP3bC1;
    public static Element p3bC1;

    /// <summary>
    /// hexBase is a root object with hexPickup, item_hex and hexItemDoor as children, all outside
    /// house2.
    /// </summary>
    public static Element hexBase;
    public static Element hexPickup;
    public static Element item_hex;
    public static Element hexItemDoor;
    /// <summary>
    /// Root-level camera field; it belongs to no array.
    /// </summary>
    public static Element camDoorElev;
    /// <summary>
    /// Root of the second board; p2Bottom, the row and column holders and empP2b are its children.
    /// </summary>
    public static Element p2bBoard;
    public static Element p2Bottom;
    /// <summary>
    /// Three row pairs and two column pairs, again registered out of order (R3, R2, R1) and stored
    /// in ascending order in p2bRList and empP2bRList.
    /// </summary>
    public static Element empP2bR3;
    public static Element p2bR3;
    public static Element empP2bR2;
    public static Element p2bR2;
    public static Element empP2bR1;
    public static Element p2bR1;
    public static Element empP2bC1;
    public static Element p2bC1;
    public static Element empP2bC2;
    public static Element p2bC2;
    public static Element empP2b;
    public static Element camP2b;
    /// <summary>
    /// camStart, elevZoom and p1aZoom are root-level lookups registered just before the house1
    /// subtree.
    /// </summary>
    public static Element camStart;
    public static Element elevZoom;
    public static Element p1aZoom;
    /// <summary>
    /// house1 and house2 form houseList in that order. house1 holds the house-L cameras and zooms,
    /// the p2a and p3a holders, the door mechanism and the triangle group.
    /// </summary>
    public static Element house1;
    public static Element camHouseL;
    public static Element houseLZoom;
    public static Element camHouseLDoor;
    public static Element p2aZoom;
    public static Element p3aZoom;
    public static Element houseLItemZoom;
    public static Element camHouseLItem;
    public static Element camP3aAction;
    public static Element camP3a;
    public static Element camP2a;
    /// <summary>
    /// Holder with p2aBase as its only registered child.
    /// </summary>
    public static Element empP2a;
    public static Element p2aBase;
    /// <summary>
    /// Door path chain: empDoorHouse1, then doorHouse1, doorMechBase, doorMech and finally
    /// doorMechR or doorMechL. These are the longest paths in the level, with six segments.
    /// </summary>
    public static Element empDoorHouse1;
    public static Element doorHouse1;
    public static Element doorMechBase;
    public static Element doorMech;
    public static Element doorMechR;
    public static Element doorMechL;
    /// <summary>
    /// doorMechRMove and doorMechLMove hang off doorMechBase, one level higher than doorMechR and
    /// doorMechL, which sit under doorMech.
    /// </summary>
    public static Element doorMechRMove;
    public static Element doorMechLMove;
    /// <summary>
    /// Three-level chain: empP3a, then p3aBase, then p3aCover.
    /// </summary>
    public static Element empP3a;
    public static Element p3aBase;
    public static Element p3aCover;
    /// <summary>
    /// triangleBase groups item_triangle, triangleDoor and trianglePickup under house1.
    /// </summary>
    public static Element triangleBase;
    public static Element item_triangle;
    public static Element triangleDoor;
    public static Element trianglePickup;
    public static Element doorEntrance;
    public static Element keyHolder;
    /// <summary>
    /// item_keyPlacedStart is the only registered child of keyHolder; it is not part of
    /// keyPlacedStartList.
    /// </summary>
    public static Element item_keyPlacedStart;
    public static Element camPortal;
    public static Element camPortalThrough;
    public static Element portalKeyPlaced;
    public static Element portalGate;
    /// <summary>
    /// zadnji is registered at the root under that exact name and belongs to no array.
    /// </summary>
    public static Element zadnji;
    /// <summary>
    /// Each pot root has numbered children registered as "potN.potN_k". pot6 has four children and
    /// the others three; every child array keeps _1 first.
    /// </summary>
    public static Element pot47;
    public static Element pot47_1;
    public static Element pot47_2;
    public static Element pot47_3;
    public static Element pot6;
    public static Element pot6_1;
    public static Element pot6_2;
    public static Element pot6_3;
    public static Element pot6_4;
    public static Element pot2;
    public static Element pot2_1;
    public static Element pot2_2;
    public static Element pot2_3;
    public static Element pot3;
    public static Element pot3_1;
    public static Element pot3_2;
    public static Element pot3_3;
    public static Element pot5;
    public static Element pot5_1;
    public static Element pot5_2;
    public static Element pot5_3;
    /// <summary>
    /// note1 is the last single field registered, after all the pots.
    /// </summary>
    public static Element note1;
    /// <summary>
    /// These arrays are built at the end of initLevel. Each stays null until the first call and is
    /// replaced by a new array on every later call. The order of these declarations is unrelated to
    /// the order in which initLevel builds the arrays.
    /// </summary>
    public static Element[] empP1bCList;
    public static Element[] camUpReverseList;
    public static Element[] doorHouseList;
    public static Element[] p1bRList;
    public static Element[] m3double1_List;
    /// <summary>
    /// Holds the five pot roots only; their children are in the separate potN_List arrays.
    /// </summary>
    public static Element[] potList;
    public static Element[] sRZoomList;
    public static Element[] p2bCList;
    public static Element[] pot6_List;
    public static Element[] pot2_List;
    public static Element[] m3triple1_List;
    public static Element[] keyPlacedStartList;
    public static Element[] pot3_List;
    public static Element[] m2double2_List;
    public static Element[] m2SoloList;
    public static Element[] empP2bCList;
    public static Element[] mine3bList;
    public static Element[] pot5_List;
    public static Element[] p2bRList;
    public static Element[] empP4bCList;
    public static Element[] mine1bList;
    /// <summary>
    /// Two entries, so houseList.Length is 2 and house2 is at index 1.
    /// </summary>
    public static Element[] houseList;
    public static Element[] p4bCList;
    public static Element[] m3Solo1_List;
    public static Element[] mine1Light2_List;
    public static Element[] empP3bRList;
    public static Element[] noteList;
    public static Element[] camTowerReverseList;
    public static Element[] empDoorHouseList;
    public static Element[] empP3bCList;
    public static Element[] camMiddleList;
    public static Element[] empP1bRList;
    public static Element[] p3bRList;
    public static Element[] camForkList;
    public static Element[] keyHolderList;
    public static Element[] mine1LightList;
    public static Element[] camP2bViaList;
    public static Element[] p1bCList;
    public static Element[] empP4bRList;
    /// <summary>
    /// Three mine roots, with index k holding empP(k+1).
    /// </summary>
    public static Element[] empPList;
    public static Element[] pot47_List;
    public static Element[] p3bCList;
    public static Element[] p4bRList;
    public static Element[] mine2bList;
    public static Element[] empP2bRList;
    public static Element[] m2double1_List;

    /// <summary>
    /// Must run before any field or array above is read. It looks up each object by a path whose
    /// dot-separated segments name the parent chain from the scene root down, always registering a
    /// parent before its children, and then builds the arrays from the newly assigned fields.
    /// </summary>
    public static void initLevel()
    {
        // Only the string argument identifies the object; the field on the left plays no part in
        // the lookup, so renaming a field leaves registration unchanged, while editing a path
        // changes what is looked up.
        empP1 = CameraControls.registerElement("empP1");
        mine1Holder = CameraControls.registerElement("empP1.mine1Holder");
        // The mine1b fields are registered in string order, so mine1b10 to mine1b14 come before
        // mine1b2.
        mine1b1 = CameraControls.registerElement("empP1.mine1Holder.mine1b1");
        mine1b10 = CameraControls.registerElement("empP1.mine1Holder.mine1b10");
        mine1b11 = CameraControls.registerElement("empP1.mine1Holder.mine1b11");
        mine1b12 = CameraControls.registerElement("empP1.mine1Holder.mine1b12");
        mine1b13 = CameraControls.registerElement("empP1.mine1Holder.mine1b13");
        mine1b14 = CameraControls.registerElement("empP1.mine1Holder.mine1b14");
        mine1b2 = CameraControls.registerElement("empP1.mine1Holder.mine1b2");
        mine1b3 = CameraControls.registerElement("empP1.mine1Holder.mine1b3");
        mine1b4 = CameraControls.registerElement("empP1.mine1Holder.mine1b4");
        mine1b5 = CameraControls.registerElement("empP1.mine1Holder.mine1b5");
        mine1b6 = CameraControls.registerElement("empP1.mine1Holder.mine1b6");
        mine1b7 = CameraControls.registerElement("empP1.mine1Holder.mine1b7");
        mine1b8 = CameraControls.registerElement("empP1.mine1Holder.mine1b8");
        mine1b9 = CameraControls.registerElement("empP1.mine1Holder.mine1b9");
        mine1Light1 = CameraControls.registerElement("empP1.mine1Holder.mine1Light1");
        mine1Light2_1 = CameraControls.registerElement("empP1.mine1Holder.mine1Light2_1");
        mine1Light2_2 = CameraControls.registerElement("empP1.mine1Holder.mine1Light2_2");
        empP2 = CameraControls.registerElement("empP2");
        mine2Holder = CameraControls.registerElement("empP2.mine2Holder");
        // Doubles and the solo block are registered before the numbered mine2b blocks, though they
        // share the same parent.
        m2double1_1 = CameraControls.registerElement("empP2.mine2Holder.m2double1_1");
        m2double1_2 = CameraControls.registerElement("empP2.mine2Holder.m2double1_2");
        m2double2_1 = CameraControls.registerElement("empP2.mine2Holder.m2double2_1");
        m2double2_2 = CameraControls.registerElement("empP2.mine2Holder.m2double2_2");
        m2Solo1 = CameraControls.registerElement("empP2.mine2Holder.m2Solo1");
        mine2b1 = CameraControls.registerElement("empP2.mine2Holder.mine2b1");
        mine2b10 = CameraControls.registerElement("empP2.mine2Holder.mine2b10");
        mine2b11 = CameraControls.registerElement("empP2.mine2Holder.mine2b11");
        mine2b12 = CameraControls.registerElement("empP2.mine2Holder.mine2b12");
        mine2b13 = CameraControls.registerElement("empP2.mine2Holder.mine2b13");
        mine2b2 = CameraControls.registerElement("empP2.mine2Holder.mine2b2");
        mine2b3 = CameraControls.registerElement("empP2.mine2Holder.mine2b3");
        mine2b4 = CameraControls.registerElement("empP2.mine2Holder.mine2b4");
        mine2b5 = CameraControls.registerElement("empP2.mine2Holder.mine2b5");
        mine2b6 = CameraControls.registerElement("empP2.mine2Holder.mine2b6");
        mine2b7 = CameraControls.registerElement("empP2.mine2Holder.mine2b7");
        mine2b8 = CameraControls.registerElement("empP2.mine2Holder.mine2b8");
        mine2b9 = CameraControls.registerElement("empP2.mine2Holder.mine2b9");
        empP3 = CameraControls.registerElement("empP3");
        mine3Holder = CameraControls.registerElement("empP3.mine3Holder");
        m3double1_1 = CameraControls.registerElement("empP3.mine3Holder.m3double1_1");
        m3double1_2 = CameraControls.registerElement("empP3.mine3Holder.m3double1_2");
        m3Solo1_1 = CameraControls.registerElement("empP3.mine3Holder.m3Solo1_1");
        m3Solo1_2 = CameraControls.registerElement("empP3.mine3Holder.m3Solo1_2");
        m3triple1_1 = CameraControls.registerElement("empP3.mine3Holder.m3triple1_1");
        m3triple1_2 = CameraControls.registerElement("empP3.mine3Holder.m3triple1_2");
        m3triple1_3 = CameraControls.registerElement("empP3.mine3Holder.m3triple1_3");
        mine3b1 = CameraControls.registerElement("empP3.mine3Holder.mine3b1");
        mine3b10 = CameraControls.registerElement("empP3.mine3Holder.mine3b10");
        mine3b11 = CameraControls.registerElement("empP3.mine3Holder.mine3b11");
        mine3b12 = CameraControls.registerElement("empP3.mine3Holder.mine3b12");
        mine3b2 = CameraControls.registerElement("empP3.mine3Holder.mine3b2");
        mine3b3 = CameraControls.registerElement("empP3.mine3Holder.mine3b3");
        mine3b4 = CameraControls.registerElement("empP3.mine3Holder.mine3b4");
        mine3b5 = CameraControls.registerElement("empP3.mine3Holder.mine3b5");
        mine3b6 = CameraControls.registerElement("empP3.mine3Holder.mine3b6");
        mine3b7 = CameraControls.registerElement("empP3.mine3Holder.mine3b7");
        mine3b8 = CameraControls.registerElement("empP3.mine3Holder.mine3b8");
        mine3b9 = CameraControls.registerElement("empP3.mine3Holder.mine3b9");
        // From here on, root-level objects use a bare name with no dot.
        Cube = CameraControls.registerElement("Cube");
        Plane = CameraControls.registerElement("Plane");
        note3 = CameraControls.registerElement("note3");
        note2 = CameraControls.registerElement("note2");
        camP1Action = CameraControls.registerElement("camP1Action");
        camP2bVia1 = CameraControls.registerElement("camP2bVia1");
        portalKeyPlace = CameraControls.registerElement("portalKeyPlace");
        elevInsideZoom = CameraControls.registerElement("elevInsideZoom");
        bottom1ReverseZoom = CameraControls.registerElement("bottom1ReverseZoom");
        camTower1BottomReverse = CameraControls.registerElement("camTower1BottomReverse");
        camTowerReverse1 = CameraControls.registerElement("camTowerReverse1");
        upReverse1Zoom = CameraControls.registerElement("upReverse1Zoom");
        camUpReverse2 = CameraControls.registerElement("camUpReverse2");
        camUpReverse = CameraControls.registerElement("camUpReverse");
        sRZoom1 = CameraControls.registerElement("sRZoom1");
        portalZoom = CameraControls.registerElement("portalZoom");
        camMiddle2 = CameraControls.registerElement("camMiddle2");
        camMiddleVia = CameraControls.registerElement("camMiddleVia");
        goMiddleZoom = CameraControls.registerElement("goMiddleZoom");
        startRightOutZoom = CameraControls.registerElement("startRightOutZoom");
        keyOutTake = CameraControls.registerElement("keyOutTake");
        keyInsideTake = CameraControls.registerElement("keyInsideTake");
        keyHolder2 = CameraControls.registerElement("keyHolder2");
        keyPlacedStart2 = CameraControls.registerElement("keyPlacedStart2");
        camBottom2Door = CameraControls.registerElement("camBottom2Door");
        camLadders2Bot = CameraControls.registerElement("camLadders2Bot");
        camLadders2Top = CameraControls.registerElement("camLadders2Top");
        camLadders2Via = CameraControls.registerElement("camLadders2Via");
        goInStartLeftZoom = CameraControls.registerElement("goInStartLeftZoom");
        doorTopSmall = CameraControls.registerElement("doorTopSmall");
        doorFrontRight = CameraControls.registerElement("doorFrontRight");
        topGoDownZoom = CameraControls.registerElement("topGoDownZoom");
        startPuzzleZoom = CameraControls.registerElement("startPuzzleZoom");
        camLaddersTurn = CameraControls.registerElement("camLaddersTurn");
        camLaddersTop = CameraControls.registerElement("camLaddersTop");
        camLaddersBottom = CameraControls.registerElement("camLaddersBottom");
        camDoorLeft = CameraControls.registerElement("camDoorLeft");
        camTopBridge = CameraControls.registerElement("camTopBridge");
        camPuzzleOne = CameraControls.registerElement("camPuzzleOne");
        camDoorRight = CameraControls.registerElement("camDoorRight");
        camMiddleDoor = CameraControls.registerElement("camMiddleDoor");
        startRightZoom = CameraControls.registerElement("startRightZoom");
        startLeftZoom = CameraControls.registerElement("startLeftZoom");
        startMidZoom = CameraControls.registerElement("startMidZoom");
        goInHouse2Zoom = CameraControls.registerElement("goInHouse2Zoom");
        right1Zoom = CameraControls.registerElement("right1Zoom");
        right2Zoom = CameraControls.registerElement("right2Zoom");
        goRightZoom = CameraControls.registerElement("goRightZoom");
        goLeftZoom = CameraControls.registerElement("goLeftZoom");
        goElevatorZoom = CameraControls.registerElement("goElevatorZoom");
        goInHouseZoom = CameraControls.registerElement("goInHouseZoom");
        camFork0 = CameraControls.registerElement("camFork0");
        doorElevatorFront = CameraControls.registerElement("doorElevatorFront");
        // The dot separates parent from child: this path names trianglePlaced under
        // doorElevatorFront.
        trianglePlaced = CameraControls.registerElement("doorElevatorFront.trianglePlaced");
        trianglePlace = CameraControls.registerElement("doorElevatorFront.trianglePlace");
        empHelper = CameraControls.registerElement("empHelper");
        p1bZoom = CameraControls.registerElement("empHelper.p1bZoom");
        p1bBoard = CameraControls.registerElement("empHelper.p1bBoard");
        empP1b = CameraControls.registerElement("empHelper.empP1b");
        // Three segments: empHelper, then the holder empP1b, then camP1b inside it.
        camP1b = CameraControls.registerElement("empHelper.empP1b.camP1b");
        empP1bR2 = CameraControls.registerElement("empHelper.empP1bR2");
        p1bR2 = CameraControls.registerElement("empHelper.empP1bR2.p1bR2");
        empP1bC2 = CameraControls.registerElement("empHelper.empP1bC2");
        p1bC2 = CameraControls.registerElement("empHelper.empP1bC2.p1bC2");
        empP1bR1 = CameraControls.registerElement("empHelper.empP1bR1");
        p1bR1 = CameraControls.registerElement("empHelper.empP1bR1.p1bR1");
        empP1bC1 = CameraControls.registerElement("empHelper.empP1bC1");
        p1bC1 = CameraControls.registerElement("empHelper.empP1bC1.p1bC1");
        camChooseStart = CameraControls.registerElement("camChooseStart");
        Empty = CameraControls.registerElement("Empty");
        camRightDoor = CameraControls.registerElement("Empty.camRightDoor");
        doorFrontMain = CameraControls.registerElement("doorFrontMain");
        camMid = CameraControls.registerElement("camMid");
        holderElevator = CameraControls.registerElement("holderElevator");
        camElevatorTurn = CameraControls.registerElement("holderElevator.camElevatorTurn");
        camInElevator = CameraControls.registerElement("holderElevator.camInElevator");
        elevator = CameraControls.registerElement("holderElevator.elevator");
        leverElevator = CameraControls.registerElement("holderElevator.elevator.leverElevator");
        empRoomRDoor = CameraControls.registerElement("empRoomRDoor");
        roomRDoor = CameraControls.registerElement("empRoomRDoor.roomRDoor");
        keyPlaced = CameraControls.registerElement("empRoomRDoor.roomRDoor.keyPlaced");
        keyPlace = CameraControls.registerElement("empRoomRDoor.roomRDoor.keyPlace");
        empRoomLDoor = CameraControls.registerElement("empRoomLDoor");
        roomLDoor = CameraControls.registerElement("empRoomLDoor.roomLDoor");
        handle = CameraControls.registerElement("empRoomLDoor.roomLDoor.handle");
        roomLItemZoom = CameraControls.registerElement("roomLItemZoom");
        roomRItemZoom = CameraControls.registerElement("roomRItemZoom");
        camRoomLItem = CameraControls.registerElement("camRoomLItem");
        camRoomRItem = CameraControls.registerElement("camRoomRItem");
        keyBase = CameraControls.registerElement("keyBase");
        keyPickup = CameraControls.registerElement("keyBase.keyPickup");
        triangleItemDoor = CameraControls.registerElement("keyBase.triangleItemDoor");
        item_key = CameraControls.registerElement("keyBase.item_key");
        camRoomRDoor = CameraControls.registerElement("camRoomRDoor");
        houseLDoorZoom = CameraControls.registerElement("houseLDoorZoom");
        houseRDoorZoom = CameraControls.registerElement("houseRDoorZoom");
        camFork2 = CameraControls.registerElement("camFork2");
        house2 = CameraControls.registerElement("house2");
        noteHider = CameraControls.registerElement("house2.noteHider");
        empP4bBase = CameraControls.registerElement("house2.empP4bBase");
        p4bBoard = CameraControls.registerElement("house2.empP4bBase.p4bBoard");
        empP4b = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4b");
        // Five segments deep; each segment after the first names a child of the segment before it.
        camP4b = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4b.camP4b");
        empP4bR3 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR3");
        p4bR3 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR3.p4bR3");
        empP4bR5 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR5");
        p4bR5 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR5.p4bR5");
        empP4bR4 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR4");
        p4bR4 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR4.p4bR4");
        empP4bR1 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR1");
        p4bR1 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR1.p4bR1");
        empP4bR2 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR2");
        p4bR2 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR2.p4bR2");
        empP4bR7 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR7");
        p4bR7 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR7.p4bR7");
        empP4bR6 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR6");
        p4bR6 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bR6.p4bR6");
        empP4bC5 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC5");
        p4bC5 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC5.p4bC5");
        empP4bC2 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC2");
        p4bC2 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC2.p4bC2");
        empP4bC1 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC1");
        p4bC1 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC1.p4bC1");
        empP4bC6 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC6");
        p4bC6 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC6.p4bC6");
        empP4bC3 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC3");
        p4bC3 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC3.p4bC3");
        empP4bC4 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC4");
        p4bC4 = CameraControls.registerElement("house2.empP4bBase.p4bBoard.empP4bC4.p4bC4");
        camP3bAction = CameraControls.registerElement("house2.camP3bAction");
        p4bZoom = CameraControls.registerElement("house2.p4bZoom");
        p3bZoom = CameraControls.registerElement("house2.p3bZoom");
        houseRItemZoom = CameraControls.registerElement("house2.houseRItemZoom");
        houseRZoom = CameraControls.registerElement("house2.houseRZoom");
        camHouseRItem = CameraControls.registerElement("house2.camHouseRItem");
        camHouseR = CameraControls.registerElement("house2.camHouseR");
        camHouseRDoor = CameraControls.registerElement("house2.camHouseRDoor");
        p4bCover = CameraControls.registerElement("house2.p4bCover");
        empDoorHouseR = CameraControls.registerElement("house2.empDoorHouseR");
        doorHouseR = CameraControls.registerElement("house2.empDoorHouseR.doorHouseR");
        // Four segments; hexPlaced is nested inside the door rather than placed beside it.
        hexPlaced = CameraControls.registerElement("house2.empDoorHouseR.doorHouseR.hexPlaced");
        hexPlace = CameraControls.registerElement("house2.hexPlace");
        portalKeyBase = CameraControls.registerElement("house2.portalKeyBase");
        portalKeyPickup = CameraControls.registerElement("house2.portalKeyBase.portalKeyPickup");
        portalKeyItemDoor = CameraControls.registerElement("house2.portalKeyBase.portalKeyItemDoor");
        item_portalKey = CameraControls.registerElement("house2.portalKeyBase.item_portalKey");
        p3bBoard = CameraControls.registerElement("house2.p3bBoard");
        empP3b = CameraControls.registerElement("house2.p3bBoard.empP3b");
        camP3b = CameraControls.registerElement("house2.p3bBoard.empP3b.camP3b");
        empP3bR1 = CameraControls.registerElement("house2.p3bBoard.empP3bR1");
        p3bR1 = CameraControls.registerElement("house2.p3bBoard.empP3bR1.p3bR1");
        empP3bR2 = CameraControls.registerElement("house2.p3bBoard.empP3bR2");
        p3bR2 = CameraControls.registerElement("house2.p3bBoard.empP3bR2.p3bR2");
        empP3bC2 = CameraControls.registerElement("house2.p3bBoard.empP3bC2");
        p3bC2 = CameraControls.registerElement("house2.p3bBoard.empP3bC2.p3bC2");
        empP3bC3 = CameraControls.registerElement("house2.p3bBoard.empP3bC3");
        p3bC3 = CameraControls.registerElement("house2.p3bBoard.empP3bC3.p3bC3");
        empP3bC1 = CameraControls.registerElement("house2.p3bBoard.empP3bC1");
        p3bC1 = CameraControls.registerElement("house2.p3bBoard.empP3bC1.p3bC1");
        hexBase = CameraControls.registerElement("hexBase");
        hexPickup = CameraControls.registerElement("hexBase.hexPickup");
        item_hex = CameraControls.registerElement("hexBase.item_hex");
        hexItemDoor = CameraControls.registerElement("hexBase.hexItemDoor");
        camDoorElev = CameraControls.registerElement("camDoorElev");
        p2bBoard = CameraControls.registerElement("p2bBoard");
        p2Bottom = CameraControls.registerElement("p2bBoard.p2Bottom");
        empP2bR3 = CameraControls.registerElement("p2bBoard.empP2bR3");
        p2bR3 = CameraControls.registerElement("p2bBoard.empP2bR3.p2bR3");
        empP2bR2 = CameraControls.registerElement("p2bBoard.empP2bR2");
        p2bR2 = CameraControls.registerElement("p2bBoard.empP2bR2.p2bR2");
        empP2bR1 = CameraControls.registerElement("p2bBoard.empP2bR1");
        p2bR1 = CameraControls.registerElement("p2bBoard.empP2bR1.p2bR1");
        empP2bC1 = CameraControls.registerElement("p2bBoard.empP2bC1");
        p2bC1 = CameraControls.registerElement("p2bBoard.empP2bC1.p2bC1");
        empP2bC2 = CameraControls.registerElement("p2bBoard.empP2bC2");
        p2bC2 = CameraControls.registerElement("p2bBoard.empP2bC2.p2bC2");
        empP2b = CameraControls.registerElement("p2bBoard.empP2b");
        camP2b = CameraControls.registerElement("p2bBoard.empP2b.camP2b");
        camStart = CameraControls.registerElement("camStart");
        elevZoom = CameraControls.registerElement("elevZoom");
        p1aZoom = CameraControls.registerElement("p1aZoom");
        house1 = CameraControls.registerElement("house1");
        camHouseL = CameraControls.registerElement("house1.camHouseL");
        houseLZoom = CameraControls.registerElement("house1.houseLZoom");
        camHouseLDoor = CameraControls.registerElement("house1.camHouseLDoor");
        p2aZoom = CameraControls.registerElement("house1.p2aZoom");
        p3aZoom = CameraControls.registerElement("house1.p3aZoom");
        houseLItemZoom = CameraControls.registerElement("house1.houseLItemZoom");
        camHouseLItem = CameraControls.registerElement("house1.camHouseLItem");
        camP3aAction = CameraControls.registerElement("house1.camP3aAction");
        camP3a = CameraControls.registerElement("house1.camP3a");
        camP2a = CameraControls.registerElement("house1.camP2a");
        empP2a = CameraControls.registerElement("house1.empP2a");
        p2aBase = CameraControls.registerElement("house1.empP2a.p2aBase");
        empDoorHouse1 = CameraControls.registerElement("house1.empDoorHouse1");
        doorHouse1 = CameraControls.registerElement("house1.empDoorHouse1.doorHouse1");
        doorMechBase = CameraControls.registerElement("house1.empDoorHouse1.doorHouse1.doorMechBase");
        doorMech = CameraControls.registerElement("house1.empDoorHouse1.doorHouse1.doorMechBase.doorMech");
        // Six segments, the deepest registration here.
        doorMechR = CameraControls.registerElement("house1.empDoorHouse1.doorHouse1.doorMechBase.doorMech.doorMechR");
        doorMechL = CameraControls.registerElement("house1.empDoorHouse1.doorHouse1.doorMechBase.doorMech.doorMechL");
        doorMechRMove = CameraControls.registerElement("house1.empDoorHouse1.doorHouse1.doorMechBase.doorMechRMove");
        doorMechLMove = CameraControls.registerElement("house1.empDoorHouse1.doorHouse1.doorMechBase.doorMechLMove");
        empP3a = CameraControls.registerElement("house1.empP3a");
        p3aBase = CameraControls.registerElement("house1.empP3a.p3aBase");
        p3aCover = CameraControls.registerElement("house1.empP3a.p3aBase.p3aCover");
        triangleBase = CameraControls.registerElement("house1.triangleBase");
        item_triangle = CameraControls.registerElement("house1.triangleBase.item_triangle");
        triangleDoor = CameraControls.registerElement("house1.triangleBase.triangleDoor");
        trianglePickup = CameraControls.registerElement("house1.triangleBase.trianglePickup");
        doorEntrance = CameraControls.registerElement("doorEntrance");
        keyHolder = CameraControls.registerElement("keyHolder");
        item_keyPlacedStart = CameraControls.registerElement("keyHolder.item_keyPlacedStart");
        camPortal = CameraControls.registerElement("camPortal");
        camPortalThrough = CameraControls.registerElement("camPortalThrough");
        portalKeyPlaced = CameraControls.registerElement("portalKeyPlaced");
        portalGate = CameraControls.registerElement("portalGate");
        zadnji = CameraControls.registerElement("zadnji");
        pot47 = CameraControls.registerElement("pot47");
        pot47_1 = CameraControls.registerElement("pot47.pot47_1");
        pot47_2 = CameraControls.registerElement("pot47.pot47_2");
        pot47_3 = CameraControls.registerElement("pot47.pot47_3");
        pot6 = CameraControls.registerElement("pot6");
        pot6_1 = CameraControls.registerElement("pot6.pot6_1");
        pot6_2 = CameraControls.registerElement("pot6.pot6_2");
        pot6_3 = CameraControls.registerElement("pot6.pot6_3");
        pot6_4 = CameraControls.registerElement("pot6.pot6_4");
        pot2 = CameraControls.registerElement("pot2");
        pot2_1 = CameraControls.registerElement("pot2.pot2_1");
        pot2_2 = CameraControls.registerElement("pot2.pot2_2");
        pot2_3 = CameraControls.registerElement("pot2.pot2_3");
        pot3 = CameraControls.registerElement("pot3");
        pot3_1 = CameraControls.registerElement("pot3.pot3_1");
        pot3_2 = CameraControls.registerElement("pot3.pot3_2");
        pot3_3 = CameraControls.registerElement("pot3.pot3_3");
        pot5 = CameraControls.registerElement("pot5");
        pot5_1 = CameraControls.registerElement("pot5.pot5_1");
        pot5_2 = CameraControls.registerElement("pot5.pot5_2");
        pot5_3 = CameraControls.registerElement("pot5.pot5_3");
        note1 = CameraControls.registerElement("note1");
        // Array building starts only after the last registerElement call above. Each initializer
        // reads the fields' current values, so moving any of these blocks above the registrations
        // would fill it with the fields' default values instead.
        empP1bCList = new Element[] {
            empP1bC1,
            empP1bC2,
        };
        // One-entry array; index 0 is camUpReverse2.
        camUpReverseList = new Element[] {
            camUpReverse2,
        };
        doorHouseList = new Element[] {
            doorHouse1,
        };
        p1bRList = new Element[] {
            p1bR1,
            p1bR2,
        };
        m3double1_List = new Element[] {
            m3double1_1,
            m3double1_2,
        };
        // Pots sorted by their number: pot2 at index 0, then pot3, pot5 and pot6, with pot47 at
        // index 4.
        potList = new Element[] {
            pot2,
            pot3,
            pot5,
            pot6,
            pot47,
        };
        sRZoomList = new Element[] {
            sRZoom1,
        };
        p2bCList = new Element[] {
            p2bC1,
            p2bC2,
        };
        // The only pot group with four children, so pot6_List.Length is 4, against 3 for the other
        // pot arrays.
        pot6_List = new Element[] {
            pot6_1,
            pot6_2,
            pot6_3,
            pot6_4,
        };
        pot2_List = new Element[] {
            pot2_1,
            pot2_2,
            pot2_3,
        };
        m3triple1_List = new Element[] {
            m3triple1_1,
            m3triple1_2,
            m3triple1_3,
        };
        keyPlacedStartList = new Element[] {
            keyPlacedStart2,
        };
        pot3_List = new Element[] {
            pot3_1,
            pot3_2,
            pot3_3,
        };
        m2double2_List = new Element[] {
            m2double2_1,
            m2double2_2,
        };
        m2SoloList = new Element[] {
            m2Solo1,
        };
        empP2bCList = new Element[] {
            empP2bC1,
            empP2bC2,
        };
        // Numeric order, not registration order: index i holds mine3b(i+1), so index 9 is
        // mine3b10.
        mine3bList = new Element[] {
            mine3b1,
            mine3b2,
            mine3b3,
            mine3b4,
            mine3b5,
            mine3b6,
            mine3b7,
            mine3b8,
            mine3b9,
            mine3b10,
            mine3b11,
            mine3b12,
        };
        pot5_List = new Element[] {
            pot5_1,
            pot5_2,
            pot5_3,
        };
        p2bRList = new Element[] {
            p2bR1,
            p2bR2,
            p2bR3,
        };
        // Same order as p4bCList below, so empP4bCList[k] is the holder whose child is
        // p4bCList[k].
        empP4bCList = new Element[] {
            empP4bC1,
            empP4bC2,
            empP4bC3,
            empP4bC4,
            empP4bC5,
            empP4bC6,
        };
        // Fourteen entries, the longest mine array; mine1b14 sits at index 13.
        mine1bList = new Element[] {
            mine1b1,
            mine1b2,
            mine1b3,
            mine1b4,
            mine1b5,
            mine1b6,
            mine1b7,
            mine1b8,
            mine1b9,
            mine1b10,
            mine1b11,
            mine1b12,
            mine1b13,
            mine1b14,
        };
        // house1 at index 0 and house2 at index 1, so each index is its house number minus one.
        houseList = new Element[] {
            house1,
            house2,
        };
        p4bCList = new Element[] {
            p4bC1,
            p4bC2,
            p4bC3,
            p4bC4,
            p4bC5,
            p4bC6,
        };
        m3Solo1_List = new Element[] {
            m3Solo1_1,
            m3Solo1_2,
        };
        mine1Light2_List = new Element[] {
            mine1Light2_1,
            mine1Light2_2,
        };
        empP3bRList = new Element[] {
            empP3bR1,
            empP3bR2,
        };
        // Reorders the notes: note1 was registered last but lands at index 0.
        noteList = new Element[] {
            note1,
            note2,
            note3,
        };
        camTowerReverseList = new Element[] {
            camTowerReverse1,
        };
        empDoorHouseList = new Element[] {
            empDoorHouse1,
        };
        empP3bCList = new Element[] {
            empP3bC1,
            empP3bC2,
            empP3bC3,
        };
        camMiddleList = new Element[] {
            camMiddle2,
        };
        empP1bRList = new Element[] {
            empP1bR1,
            empP1bR2,
        };
        p3bRList = new Element[] {
            p3bR1,
            p3bR2,
        };
        // Suffixes 0 and 2 land at indices 0 and 1.
        camForkList = new Element[] {
            camFork0,
            camFork2,
        };
        keyHolderList = new Element[] {
            keyHolder2,
        };
        mine1LightList = new Element[] {
            mine1Light1,
        };
        camP2bViaList = new Element[] {
            camP2bVia1,
        };
        p1bCList = new Element[] {
            p1bC1,
            p1bC2,
        };
        // Seven holders in ascending order, so empP4bRList[3] is empP4bR4, the holder of
        // p4bRList[3].
        empP4bRList = new Element[] {
            empP4bR1,
            empP4bR2,
            empP4bR3,
            empP4bR4,
            empP4bR5,
            empP4bR6,
            empP4bR7,
        };
        // empPList[0] is empP1, the root above mine1Holder.
        empPList = new Element[] {
            empP1,
            empP2,
            empP3,
        };
        pot47_List = new Element[] {
            pot47_1,
            pot47_2,
            pot47_3,
        };
        p3bCList = new Element[] {
            p3bC1,
            p3bC2,
            p3bC3,
        };
        // Built in ascending order even though the p4b rows were registered as R3, R5, R4, R1, R2,
        // R7, R6.
        p4bRList = new Element[] {
            p4bR1,
            p4bR2,
            p4bR3,
            p4bR4,
            p4bR5,
            p4bR6,
            p4bR7,
        };
        // Thirteen entries; mine2bList[12] is mine2b13.
        mine2bList = new Element[] {
            mine2b1,
            mine2b2,
            mine2b3,
            mine2b4,
            mine2b5,
            mine2b6,
            mine2b7,
            mine2b8,
            mine2b9,
            mine2b10,
            mine2b11,
            mine2b12,
            mine2b13,
        };
        empP2bRList = new Element[] {
            empP2bR1,
            empP2bR2,
            empP2bR3,
        };
        // The last array built holds both entries of the first mine2 double pair, with _1 at index
        // 0.
        m2double1_List = new Element[] {
            m2double1_1,
            m2double1_2,
        };
    }
}
