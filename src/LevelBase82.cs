/// <summary>
/// Maps the objects of one level's scene onto static fields so that other level code can reach them
/// directly. initLevel must run before any field or array here is read. It passes each object's
/// dotted path to CameraControls.registerElement and stores each returned Element in the field
/// named after the path's last segment. Only after every lookup does it build the grouped arrays
/// from those fields. All state is static and shared by every caller: until initLevel runs, every
/// field and array holds null, and a second run assigns every field again and builds new arrays.
/// </summary>
public class LevelBase82 : LevelBase
{
    /// <summary>
    /// Every Element field below is filled by initLevel from a path whose last dot-separated
    /// segment is the field's own name. For example, pot24_3 comes from "pot24.pot24_3" and
    /// handleGrab from "platform.empHandle.handle.handleGrab". Fields are declared in the same
    /// order they are registered, so a new object is easiest to keep in step by adding its field
    /// and its registration at matching positions.
    /// </summary>
    public static Element ladderLeftTower;
    public static Element p2Zoom;
    public static Element camTemple3LadderVia1;
    public static Element temple3LadderZoom;
    public static Element camTemple3Ladder;
    public static Element camP2;
    public static Element camP3;
    public static Element camTemple4Ladder;
    public static Element temple4LadderZoom;
    public static Element camTemple4LadderVia1;
    /// <summary>
    /// The pot24 parent and its three children are declared from highest suffix to lowest, but
    /// pot24_List reorders them as pot24_1, pot24_2, pot24_3, so index 0 is pot24_1.
    /// </summary>
    public static Element pot24;
    public static Element pot24_3;
    public static Element pot24_2;
    public static Element pot24_1;
    /// <summary>
    /// The pot21 parent has four children whose paths all begin with "pot21.". pot21_List holds
    /// them in ascending suffix order, so index 3 is pot21_4.
    /// </summary>
    public static Element pot21;
    public static Element pot21_4;
    public static Element pot21_3;
    public static Element pot21_2;
    public static Element pot21_1;
    /// <summary>
    /// The pot20 parent and its four children follow the same pattern as pot21. pot20_List puts
    /// pot20_1 first, even though the fields are declared from pot20_4 down.
    /// </summary>
    public static Element pot20;
    public static Element pot20_4;
    public static Element pot20_3;
    public static Element pot20_2;
    public static Element pot20_1;
    /// <summary>
    /// These zoom and camera objects are registered at the scene root, with no dotted prefix.
    /// camMidVia1 is the only member of camMidViaList.
    /// </summary>
    public static Element p3Zoom;
    public static Element camMidVia1;
    public static Element camBackDoor;
    public static Element Torus;
    public static Element camTemple3;
    public static Element camTemple4;
    /// <summary>
    /// The empP3 chain nests three levels deep: empP3, then p3Base2, then p3Base, which holds the
    /// slot, token and item_piece1 objects. Only empP3 goes into empPList, and only p3Base2 goes
    /// into p3BaseList.
    /// </summary>
    public static Element empP3;
    public static Element p3Base2;
    public static Element p3Base;
    /// <summary>
    /// The empP3DownS suffixes here are 1 to 4 and 8 to 14, so empP3DownSList has 11 entries. Its
    /// index does not equal suffix minus one: index 4 is empP3DownS8.
    /// </summary>
    public static Element empP3DownS14;
    public static Element empP3DownS13;
    public static Element empP3DownS12;
    public static Element empP3DownS11;
    public static Element empP3DownS10;
    public static Element empP3DownS9;
    public static Element empP3DownS8;
    public static Element empP3DownS4;
    public static Element empP3DownS3;
    public static Element empP3DownS2;
    public static Element empP3DownS1;
    /// <summary>
    /// The empP3UpS suffixes are 1 to 5, 7 to 10 and 13 to 16, which gives 13 entries in
    /// empP3UpSList. In that list, index 5 is empP3UpS7 and index 9 is empP3UpS13.
    /// </summary>
    public static Element empP3UpS16;
    public static Element empP3UpS15;
    public static Element empP3UpS14;
    public static Element empP3UpS13;
    public static Element empP3UpS10;
    public static Element empP3UpS9;
    public static Element empP3UpS8;
    public static Element empP3UpS7;
    public static Element empP3UpS5;
    public static Element empP3UpS4;
    public static Element empP3UpS3;
    public static Element empP3UpS2;
    public static Element empP3UpS1;
    public static Element p3TokenUp;
    public static Element p3TokenDown;
    /// <summary>
    /// item_piece1 sits under the p3 chain. In item_pieceList it is index 0, ahead of item_piece2
    /// from the p1 chain and item_piece3 from the p2 chain.
    /// </summary>
    public static Element item_piece1;
    /// <summary>
    /// The empP2 chain mirrors the empP3 chain: empP2, then p2Base2, then p2Base holding slots,
    /// tokens and item_piece3.
    /// </summary>
    public static Element empP2;
    public static Element p2Base2;
    public static Element p2Base;
    public static Element item_piece3;
    /// <summary>
    /// The empP2DownS suffixes are 1, 3 to 9 and 11 to 16, for 14 entries in empP2DownSList. Index
    /// 1 is empP2DownS3 and index 8 is empP2DownS11.
    /// </summary>
    public static Element empP2DownS16;
    public static Element empP2DownS15;
    public static Element empP2DownS14;
    public static Element empP2DownS13;
    public static Element empP2DownS12;
    public static Element empP2DownS11;
    public static Element empP2DownS9;
    public static Element empP2DownS8;
    public static Element empP2DownS7;
    public static Element empP2DownS6;
    public static Element empP2DownS5;
    public static Element empP2DownS4;
    public static Element empP2DownS3;
    public static Element empP2DownS1;
    /// <summary>
    /// The empP2UpS suffixes are 1 to 7, 9 and 11 to 15, for 13 entries in empP2UpSList. Index 7 is
    /// empP2UpS9 and index 8 is empP2UpS11.
    /// </summary>
    public static Element empP2UpS15;
    public static Element empP2UpS14;
    public static Element empP2UpS13;
    public static Element empP2UpS12;
    public static Element empP2UpS11;
    public static Element empP2UpS9;
    public static Element empP2UpS7;
    public static Element empP2UpS6;
    public static Element empP2UpS5;
    public static Element empP2UpS4;
    public static Element empP2UpS3;
    public static Element empP2UpS2;
    public static Element empP2UpS1;
    public static Element p2TokenDown;
    public static Element p2TokenUp;
    /// <summary>
    /// Of the four temples, temple3 and temple4 are registered as root objects with no children
    /// registered under them. templeList orders all four as temple1 to temple4.
    /// </summary>
    public static Element temple4;
    public static Element temple3;
    /// <summary>
    /// The p1 chain starts at p1Base2 at the root, with no empP1 wrapper. That is why empPList
    /// holds only empP2 and empP3, while p1BaseList holds p1Base2 alone.
    /// </summary>
    public static Element p1Base2;
    public static Element p1Base;
    public static Element item_piece2;
    /// <summary>
    /// The empP1DownS suffixes are 1, 2 and 4 to 8, so empP1DownSList has 7 entries and index 2 is
    /// empP1DownS4.
    /// </summary>
    public static Element empP1DownS8;
    public static Element empP1DownS7;
    public static Element empP1DownS6;
    public static Element empP1DownS5;
    public static Element empP1DownS4;
    public static Element empP1DownS2;
    public static Element empP1DownS1;
    /// <summary>
    /// The empP1UpS suffixes are 1 and 4 to 8, so empP1UpSList has 6 entries and index 1 is
    /// empP1UpS4.
    /// </summary>
    public static Element empP1UpS8;
    public static Element empP1UpS7;
    public static Element empP1UpS6;
    public static Element empP1UpS5;
    public static Element empP1UpS4;
    public static Element empP1UpS1;
    public static Element p1TokenDown;
    public static Element p1TokenUp;
    /// <summary>
    /// Everything from pDragBase down to item_portalKey is registered under "pDragBase.". The
    /// exception is pDragDoor, which sits one level deeper under empPDragDoor.
    /// </summary>
    public static Element pDragBase;
    public static Element note3Door;
    public static Element empPDragDoor;
    public static Element pDragDoor;
    public static Element pDragPlace3;
    public static Element pDragPlace2;
    /// <summary>
    /// The empPDragS fields are declared in mixed order, but all ten suffixes 1 to 10 occur.
    /// empPDragSList sorts them, so its index is the suffix minus one.
    /// </summary>
    public static Element empPDragS5;
    public static Element empPDragS2;
    public static Element empPDragS9;
    public static Element empPDragS10;
    public static Element empPDragS8;
    public static Element empPDragS7;
    public static Element empPDragS6;
    public static Element empPDragS4;
    public static Element empPDragS3;
    public static Element empPDragS1;
    /// <summary>
    /// pDragPiece1 to 3 and pDragPlace1 to 3 are declared apart but grouped in two three-element
    /// arrays. Both arrays put suffix 1 at index 0, so the same index picks the matching-numbered
    /// piece and place.
    /// </summary>
    public static Element pDragPiece1;
    public static Element pDragPiece2;
    public static Element pDragPiece3;
    public static Element pDragPlace1;
    public static Element pDragToken;
    public static Element item_portalKey;
    /// <summary>
    /// Each bridge is registered as a wrapper, empBridgeN, with the bridge object nested inside as
    /// "empBridgeN.bridgeN". The wrappers and the bridges are kept in separate arrays.
    /// </summary>
    public static Element empBridge3;
    public static Element bridge3;
    public static Element empBridge4;
    public static Element bridge4;
    public static Element empBridge2;
    public static Element bridge2;
    public static Element midZoom;
    public static Element camMain;
    /// <summary>
    /// doorColumns contains pTriangleDoor, which in turn holds triangle1 and triangle2. Both
    /// triangles are registered after their parent and grouped in triangleList as triangle1,
    /// triangle2.
    /// </summary>
    public static Element doorColumns;
    public static Element pTriangleDoor;
    public static Element triangle2;
    public static Element triangle1;
    public static Element empBridge0;
    public static Element bridge0;
    /// <summary>
    /// camTemple2 is a root object, while temple2InsideZoom through camPDrag are all children of
    /// temple2, registered with the "temple2." prefix.
    /// </summary>
    public static Element camTemple2;
    public static Element temple2;
    public static Element temple2InsideZoom;
    public static Element camTemple2Inside;
    public static Element pDragZoom;
    public static Element temple2DoorZoom;
    public static Element potRoomZoom;
    public static Element temple2LZoom;
    public static Element p1Zoom;
    public static Element camTemple2Door;
    public static Element camPotRoomVia1;
    public static Element camTemple2L;
    public static Element camPotRoom;
    /// <summary>
    /// camP1 is a child of temple2, while camP2 and camP3 are root objects. camPList still orders
    /// all three by suffix.
    /// </summary>
    public static Element camP1;
    public static Element camPDrag;
    /// <summary>
    /// In the circle puzzle, circlePlaced1 to 4 sit under pCircleBase.circleBase, while circle1 to
    /// 4 are direct children of pCircleBase. The two groups therefore have different parents.
    /// </summary>
    public static Element pCircleBase;
    public static Element circleBase;
    public static Element circlePlaced3;
    public static Element circlePlaced4;
    public static Element circlePlaced1;
    public static Element circlePlaced2;
    public static Element circle3;
    public static Element circle1;
    public static Element circle2;
    public static Element circle4;
    /// <summary>
    /// The square puzzle has the same layout with three of each: squarePlaced1 to 3 under
    /// squareBase, and square1 to 3 directly under pSquareBase.
    /// </summary>
    public static Element pSquareBase;
    public static Element squareBase;
    public static Element squarePlaced3;
    public static Element squarePlaced1;
    public static Element squarePlaced2;
    public static Element square1;
    public static Element square3;
    public static Element square2;
    public static Element empBridge1;
    public static Element bridge1;
    /// <summary>
    /// temple1 is the parent of its zoom objects, cameras, the empTemple1Door pair and the whole
    /// portalGate subtree.
    /// </summary>
    public static Element temple1;
    public static Element temple1InsideZoom;
    public static Element camTemple1Inside;
    public static Element camTemple1DoorAction;
    public static Element camPSquare;
    public static Element camPCircle;
    public static Element camTemple1L;
    public static Element camTemple1R;
    public static Element camTemple1Door;
    public static Element pCircleZoom;
    public static Element pSquareZoom;
    public static Element temple1LZoom;
    public static Element temple1RZoom;
    public static Element temple1DoorZoom;
    public static Element portalZoom;
    public static Element empTemple1Door;
    public static Element temple1DoorR;
    public static Element temple1DoorL;
    /// <summary>
    /// portalGate is itself a child of temple1, so its children carry the two-part prefix
    /// "temple1.portalGate.".
    /// </summary>
    public static Element portalGate;
    public static Element camPortal;
    public static Element camThroughPortal;
    public static Element portalKeyPlaced;
    public static Element placeKey;
    public static Element portal;
    public static Element portalEnergy;
    public static Element pTriangleZoom;
    /// <summary>
    /// platform parents the pot23 and pot22 groups, bridgeZoom, Cylinder with note1 inside it,
    /// camMid, and the empHandle, handle and handleGrab chain.
    /// </summary>
    public static Element platform;
    public static Element pot23;
    public static Element pot23_4;
    public static Element pot23_3;
    public static Element pot23_2;
    public static Element pot23_1;
    public static Element pot22;
    /// <summary>
    /// pot22's children use the spelling pot_22_N, unlike pot23_N. The array built from them is
    /// named pot_22_List to match.
    /// </summary>
    public static Element pot_22_3;
    public static Element pot_22_2;
    public static Element pot_22_1;
    public static Element bridgeZoom;
    public static Element Cylinder;
    public static Element note1;
    public static Element camMid;
    public static Element empHandle;
    public static Element handle;
    public static Element handleGrab;
    public static Element camPTriangle;
    public static Element camTemple1;
    public static Element water;
    /// <summary>
    /// pot1 to pot10 are root objects, each with three or four children. No pot3 is registered, so
    /// the pot numbering in potList jumps from pot2 to pot4.
    /// </summary>
    public static Element pot10;
    public static Element pot10_1;
    public static Element pot10_2;
    public static Element pot10_3;
    public static Element pot2;
    /// <summary>
    /// pot2's children use the spelling pot_2_N, and they are grouped in pot_2_List.
    /// </summary>
    public static Element pot_2_1;
    public static Element pot_2_2;
    public static Element pot_2_3;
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
    public static Element pot6_4;
    public static Element pot7;
    public static Element pot7_1;
    public static Element pot7_2;
    /// <summary>
    /// note2 is declared among the pot7 fields because its path, "pot7.pot7_2.note2", nests it
    /// inside pot7_2.
    /// </summary>
    public static Element note2;
    public static Element pot7_3;
    /// <summary>
    /// note3 is a root object. It is separate from note3Door, which lives under pDragBase and is
    /// not placed in noteList.
    /// </summary>
    public static Element note3;
    public static Element pot8;
    public static Element pot8_1;
    public static Element pot8_2;
    public static Element pot8_3;
    public static Element pot8_4;
    public static Element pot1;
    public static Element pot1_1;
    public static Element pot1_2;
    public static Element pot1_3;
    public static Element pot1_4;
    public static Element pot9;
    public static Element pot9_1;
    public static Element pot9_2;
    public static Element pot9_3;
    public static Element ladderRightTower;

    /// <summary>
    /// Each Element[] below stays null until the end of initLevel. Each one then receives a new
    /// array holding the references the fields held at that moment. Assigning a field again later
    /// does not change an array that was already built.
    /// </summary>
    public static Element[] pot7_List;
    public static Element[] empP2DownSList;
    public static Element[] camPList;
    public static Element[] pot20_List;
    public static Element[] circlePlacedList;
    public static Element[] noteList;
    public static Element[] camMidViaList;
    public static Element[] empPList;
    public static Element[] empP1DownSList;
    public static Element[] camTemple4LadderViaList;
    public static Element[] empBridgeList;
    public static Element[] triangleList;
    public static Element[] empP2UpSList;
    public static Element[] p1BaseList;
    public static Element[] pot5_List;
    public static Element[] empP1UpSList;
    public static Element[] pot21_List;
    public static Element[] empPDragSList;
    public static Element[] empP3UpSList;
    public static Element[] camPotRoomViaList;
    public static Element[] circleList;
    public static Element[] item_pieceList;
    public static Element[] potList;
    public static Element[] pot_2_List;
    public static Element[] p2BaseList;
    public static Element[] pot23_List;
    public static Element[] pot10_List;
    public static Element[] pot6_List;
    public static Element[] empP3DownSList;
    public static Element[] camTempleList;
    public static Element[] camTemple3LadderViaList;
    public static Element[] squareList;
    public static Element[] pot24_List;
    public static Element[] pDragPieceList;
    public static Element[] bridgeList;
    public static Element[] pot9_List;
    public static Element[] p3BaseList;
    public static Element[] templeList;
    public static Element[] pot_22_List;
    public static Element[] pot4_List;
    public static Element[] pot1_List;
    public static Element[] squarePlacedList;
    public static Element[] pDragPlaceList;
    public static Element[] pot8_List;

    /// <summary>
    /// Runs in two phases: first one registration call per object, then construction of the arrays.
    /// The arrays are built last, so every field they read has already been assigned in this same
    /// call.
    /// </summary>
    public static void initLevel()
    {
        // Each call passes a path string and stores the returned Element. The root objects here
        // have no dot in their path.
        ladderLeftTower = CameraControls.registerElement("ladderLeftTower");
        p2Zoom = CameraControls.registerElement("p2Zoom");
        camTemple3LadderVia1 = CameraControls.registerElement("camTemple3LadderVia1");
        temple3LadderZoom = CameraControls.registerElement("temple3LadderZoom");
        camTemple3Ladder = CameraControls.registerElement("camTemple3Ladder");
        camP2 = CameraControls.registerElement("camP2");
        camP3 = CameraControls.registerElement("camP3");
        camTemple4Ladder = CameraControls.registerElement("camTemple4Ladder");
        temple4LadderZoom = CameraControls.registerElement("temple4LadderZoom");
        camTemple4LadderVia1 = CameraControls.registerElement("camTemple4LadderVia1");
        // In every chain, the parent path is registered before any path that extends it. Here
        // pot24 comes before "pot24.pot24_3", and the same order holds for every nested group that
        // follows.
        pot24 = CameraControls.registerElement("pot24");
        pot24_3 = CameraControls.registerElement("pot24.pot24_3");
        pot24_2 = CameraControls.registerElement("pot24.pot24_2");
        pot24_1 = CameraControls.registerElement("pot24.pot24_1");
        pot21 = CameraControls.registerElement("pot21");
        pot21_4 = CameraControls.registerElement("pot21.pot21_4");
        pot21_3 = CameraControls.registerElement("pot21.pot21_3");
        pot21_2 = CameraControls.registerElement("pot21.pot21_2");
        pot21_1 = CameraControls.registerElement("pot21.pot21_1");
        pot20 = CameraControls.registerElement("pot20");
        pot20_4 = CameraControls.registerElement("pot20.pot20_4");
        pot20_3 = CameraControls.registerElement("pot20.pot20_3");
        pot20_2 = CameraControls.registerElement("pot20.pot20_2");
        pot20_1 = CameraControls.registerElement("pot20.pot20_1");
        p3Zoom = CameraControls.registerElement("p3Zoom");
        camMidVia1 = CameraControls.registerElement("camMidVia1");
        camBackDoor = CameraControls.registerElement("camBackDoor");
        Torus = CameraControls.registerElement("Torus");
        camTemple3 = CameraControls.registerElement("camTemple3");
        camTemple4 = CameraControls.registerElement("camTemple4");
        empP3 = CameraControls.registerElement("empP3");
        // p3Base2's path extends empP3's path, and p3Base extends p3Base2's. Every later p3 path
        // repeats the full three-segment prefix "empP3.p3Base2.p3Base.".
        p3Base2 = CameraControls.registerElement("empP3.p3Base2");
        p3Base = CameraControls.registerElement("empP3.p3Base2.p3Base");
        empP3DownS14 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS14");
        empP3DownS13 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS13");
        empP3DownS12 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS12");
        empP3DownS11 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS11");
        empP3DownS10 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS10");
        empP3DownS9 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS9");
        empP3DownS8 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS8");
        empP3DownS4 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS4");
        empP3DownS3 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS3");
        empP3DownS2 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS2");
        empP3DownS1 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3DownS1");
        empP3UpS16 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS16");
        empP3UpS15 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS15");
        empP3UpS14 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS14");
        empP3UpS13 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS13");
        empP3UpS10 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS10");
        empP3UpS9 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS9");
        empP3UpS8 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS8");
        empP3UpS7 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS7");
        empP3UpS5 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS5");
        empP3UpS4 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS4");
        empP3UpS3 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS3");
        empP3UpS2 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS2");
        empP3UpS1 = CameraControls.registerElement("empP3.p3Base2.p3Base.empP3UpS1");
        // The two p3 tokens and item_piece1 share the same p3Base parent as the slot objects.
        p3TokenUp = CameraControls.registerElement("empP3.p3Base2.p3Base.p3TokenUp");
        p3TokenDown = CameraControls.registerElement("empP3.p3Base2.p3Base.p3TokenDown");
        item_piece1 = CameraControls.registerElement("empP3.p3Base2.p3Base.item_piece1");
        empP2 = CameraControls.registerElement("empP2");
        p2Base2 = CameraControls.registerElement("empP2.p2Base2");
        p2Base = CameraControls.registerElement("empP2.p2Base2.p2Base");
        item_piece3 = CameraControls.registerElement("empP2.p2Base2.p2Base.item_piece3");
        empP2DownS16 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS16");
        empP2DownS15 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS15");
        empP2DownS14 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS14");
        empP2DownS13 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS13");
        empP2DownS12 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS12");
        empP2DownS11 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS11");
        empP2DownS9 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS9");
        empP2DownS8 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS8");
        empP2DownS7 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS7");
        empP2DownS6 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS6");
        empP2DownS5 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS5");
        empP2DownS4 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS4");
        empP2DownS3 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS3");
        empP2DownS1 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2DownS1");
        empP2UpS15 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS15");
        empP2UpS14 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS14");
        empP2UpS13 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS13");
        empP2UpS12 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS12");
        empP2UpS11 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS11");
        empP2UpS9 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS9");
        empP2UpS7 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS7");
        empP2UpS6 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS6");
        empP2UpS5 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS5");
        empP2UpS4 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS4");
        empP2UpS3 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS3");
        empP2UpS2 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS2");
        empP2UpS1 = CameraControls.registerElement("empP2.p2Base2.p2Base.empP2UpS1");
        p2TokenDown = CameraControls.registerElement("empP2.p2Base2.p2Base.p2TokenDown");
        p2TokenUp = CameraControls.registerElement("empP2.p2Base2.p2Base.p2TokenUp");
        temple4 = CameraControls.registerElement("temple4");
        temple3 = CameraControls.registerElement("temple3");
        // The p1 paths begin at "p1Base2" because this chain has no emp wrapper above it.
        p1Base2 = CameraControls.registerElement("p1Base2");
        p1Base = CameraControls.registerElement("p1Base2.p1Base");
        item_piece2 = CameraControls.registerElement("p1Base2.p1Base.item_piece2");
        empP1DownS8 = CameraControls.registerElement("p1Base2.p1Base.empP1DownS8");
        empP1DownS7 = CameraControls.registerElement("p1Base2.p1Base.empP1DownS7");
        empP1DownS6 = CameraControls.registerElement("p1Base2.p1Base.empP1DownS6");
        empP1DownS5 = CameraControls.registerElement("p1Base2.p1Base.empP1DownS5");
        empP1DownS4 = CameraControls.registerElement("p1Base2.p1Base.empP1DownS4");
        empP1DownS2 = CameraControls.registerElement("p1Base2.p1Base.empP1DownS2");
        empP1DownS1 = CameraControls.registerElement("p1Base2.p1Base.empP1DownS1");
        empP1UpS8 = CameraControls.registerElement("p1Base2.p1Base.empP1UpS8");
        empP1UpS7 = CameraControls.registerElement("p1Base2.p1Base.empP1UpS7");
        empP1UpS6 = CameraControls.registerElement("p1Base2.p1Base.empP1UpS6");
        empP1UpS5 = CameraControls.registerElement("p1Base2.p1Base.empP1UpS5");
        empP1UpS4 = CameraControls.registerElement("p1Base2.p1Base.empP1UpS4");
        empP1UpS1 = CameraControls.registerElement("p1Base2.p1Base.empP1UpS1");
        p1TokenDown = CameraControls.registerElement("p1Base2.p1Base.p1TokenDown");
        p1TokenUp = CameraControls.registerElement("p1Base2.p1Base.p1TokenUp");
        pDragBase = CameraControls.registerElement("pDragBase");
        note3Door = CameraControls.registerElement("pDragBase.note3Door");
        empPDragDoor = CameraControls.registerElement("pDragBase.empPDragDoor");
        // pDragDoor is the only pDragBase descendant that sits two levels down, so its path has
        // three segments.
        pDragDoor = CameraControls.registerElement("pDragBase.empPDragDoor.pDragDoor");
        pDragPlace3 = CameraControls.registerElement("pDragBase.pDragPlace3");
        pDragPlace2 = CameraControls.registerElement("pDragBase.pDragPlace2");
        empPDragS5 = CameraControls.registerElement("pDragBase.empPDragS5");
        empPDragS2 = CameraControls.registerElement("pDragBase.empPDragS2");
        empPDragS9 = CameraControls.registerElement("pDragBase.empPDragS9");
        empPDragS10 = CameraControls.registerElement("pDragBase.empPDragS10");
        empPDragS8 = CameraControls.registerElement("pDragBase.empPDragS8");
        empPDragS7 = CameraControls.registerElement("pDragBase.empPDragS7");
        empPDragS6 = CameraControls.registerElement("pDragBase.empPDragS6");
        empPDragS4 = CameraControls.registerElement("pDragBase.empPDragS4");
        empPDragS3 = CameraControls.registerElement("pDragBase.empPDragS3");
        empPDragS1 = CameraControls.registerElement("pDragBase.empPDragS1");
        pDragPiece1 = CameraControls.registerElement("pDragBase.pDragPiece1");
        pDragPiece2 = CameraControls.registerElement("pDragBase.pDragPiece2");
        pDragPiece3 = CameraControls.registerElement("pDragBase.pDragPiece3");
        pDragPlace1 = CameraControls.registerElement("pDragBase.pDragPlace1");
        pDragToken = CameraControls.registerElement("pDragBase.pDragToken");
        item_portalKey = CameraControls.registerElement("pDragBase.item_portalKey");
        // Each wrapper is registered immediately before the bridge nested inside it.
        empBridge3 = CameraControls.registerElement("empBridge3");
        bridge3 = CameraControls.registerElement("empBridge3.bridge3");
        empBridge4 = CameraControls.registerElement("empBridge4");
        bridge4 = CameraControls.registerElement("empBridge4.bridge4");
        empBridge2 = CameraControls.registerElement("empBridge2");
        bridge2 = CameraControls.registerElement("empBridge2.bridge2");
        midZoom = CameraControls.registerElement("midZoom");
        camMain = CameraControls.registerElement("camMain");
        doorColumns = CameraControls.registerElement("doorColumns");
        // The triangle paths pass through two parents, doorColumns and pTriangleDoor, both
        // registered just above.
        pTriangleDoor = CameraControls.registerElement("doorColumns.pTriangleDoor");
        triangle2 = CameraControls.registerElement("doorColumns.pTriangleDoor.triangle2");
        triangle1 = CameraControls.registerElement("doorColumns.pTriangleDoor.triangle1");
        empBridge0 = CameraControls.registerElement("empBridge0");
        bridge0 = CameraControls.registerElement("empBridge0.bridge0");
        camTemple2 = CameraControls.registerElement("camTemple2");
        temple2 = CameraControls.registerElement("temple2");
        temple2InsideZoom = CameraControls.registerElement("temple2.temple2InsideZoom");
        camTemple2Inside = CameraControls.registerElement("temple2.camTemple2Inside");
        pDragZoom = CameraControls.registerElement("temple2.pDragZoom");
        temple2DoorZoom = CameraControls.registerElement("temple2.temple2DoorZoom");
        potRoomZoom = CameraControls.registerElement("temple2.potRoomZoom");
        temple2LZoom = CameraControls.registerElement("temple2.temple2LZoom");
        p1Zoom = CameraControls.registerElement("temple2.p1Zoom");
        camTemple2Door = CameraControls.registerElement("temple2.camTemple2Door");
        camPotRoomVia1 = CameraControls.registerElement("temple2.camPotRoomVia1");
        camTemple2L = CameraControls.registerElement("temple2.camTemple2L");
        camPotRoom = CameraControls.registerElement("temple2.camPotRoom");
        // camP1 is registered under temple2, unlike camP2 and camP3, which were registered at the
        // root earlier.
        camP1 = CameraControls.registerElement("temple2.camP1");
        camPDrag = CameraControls.registerElement("temple2.camPDrag");
        pCircleBase = CameraControls.registerElement("pCircleBase");
        circleBase = CameraControls.registerElement("pCircleBase.circleBase");
        // The circlePlaced paths go through circleBase, while the circle paths a few calls below
        // attach straight to pCircleBase.
        circlePlaced3 = CameraControls.registerElement("pCircleBase.circleBase.circlePlaced3");
        circlePlaced4 = CameraControls.registerElement("pCircleBase.circleBase.circlePlaced4");
        circlePlaced1 = CameraControls.registerElement("pCircleBase.circleBase.circlePlaced1");
        circlePlaced2 = CameraControls.registerElement("pCircleBase.circleBase.circlePlaced2");
        circle3 = CameraControls.registerElement("pCircleBase.circle3");
        circle1 = CameraControls.registerElement("pCircleBase.circle1");
        circle2 = CameraControls.registerElement("pCircleBase.circle2");
        circle4 = CameraControls.registerElement("pCircleBase.circle4");
        pSquareBase = CameraControls.registerElement("pSquareBase");
        squareBase = CameraControls.registerElement("pSquareBase.squareBase");
        squarePlaced3 = CameraControls.registerElement("pSquareBase.squareBase.squarePlaced3");
        squarePlaced1 = CameraControls.registerElement("pSquareBase.squareBase.squarePlaced1");
        squarePlaced2 = CameraControls.registerElement("pSquareBase.squareBase.squarePlaced2");
        square1 = CameraControls.registerElement("pSquareBase.square1");
        square3 = CameraControls.registerElement("pSquareBase.square3");
        square2 = CameraControls.registerElement("pSquareBase.square2");
        empBridge1 = CameraControls.registerElement("empBridge1");
        bridge1 = CameraControls.registerElement("empBridge1.bridge1");
        temple1 = CameraControls.registerElement("temple1");
        temple1InsideZoom = CameraControls.registerElement("temple1.temple1InsideZoom");
        camTemple1Inside = CameraControls.registerElement("temple1.camTemple1Inside");
        camTemple1DoorAction = CameraControls.registerElement("temple1.camTemple1DoorAction");
        camPSquare = CameraControls.registerElement("temple1.camPSquare");
        camPCircle = CameraControls.registerElement("temple1.camPCircle");
        camTemple1L = CameraControls.registerElement("temple1.camTemple1L");
        camTemple1R = CameraControls.registerElement("temple1.camTemple1R");
        camTemple1Door = CameraControls.registerElement("temple1.camTemple1Door");
        pCircleZoom = CameraControls.registerElement("temple1.pCircleZoom");
        pSquareZoom = CameraControls.registerElement("temple1.pSquareZoom");
        temple1LZoom = CameraControls.registerElement("temple1.temple1LZoom");
        temple1RZoom = CameraControls.registerElement("temple1.temple1RZoom");
        temple1DoorZoom = CameraControls.registerElement("temple1.temple1DoorZoom");
        portalZoom = CameraControls.registerElement("temple1.portalZoom");
        empTemple1Door = CameraControls.registerElement("temple1.empTemple1Door");
        // The two door halves nest under empTemple1Door, which itself sits under temple1.
        temple1DoorR = CameraControls.registerElement("temple1.empTemple1Door.temple1DoorR");
        temple1DoorL = CameraControls.registerElement("temple1.empTemple1Door.temple1DoorL");
        portalGate = CameraControls.registerElement("temple1.portalGate");
        // The portal objects nest under temple1.portalGate, so they were registered after both of
        // those parents.
        camPortal = CameraControls.registerElement("temple1.portalGate.camPortal");
        camThroughPortal = CameraControls.registerElement("temple1.portalGate.camThroughPortal");
        portalKeyPlaced = CameraControls.registerElement("temple1.portalGate.portalKeyPlaced");
        placeKey = CameraControls.registerElement("temple1.portalGate.placeKey");
        portal = CameraControls.registerElement("temple1.portalGate.portal");
        portalEnergy = CameraControls.registerElement("temple1.portalGate.portalEnergy");
        pTriangleZoom = CameraControls.registerElement("pTriangleZoom");
        platform = CameraControls.registerElement("platform");
        pot23 = CameraControls.registerElement("platform.pot23");
        pot23_4 = CameraControls.registerElement("platform.pot23.pot23_4");
        pot23_3 = CameraControls.registerElement("platform.pot23.pot23_3");
        pot23_2 = CameraControls.registerElement("platform.pot23.pot23_2");
        pot23_1 = CameraControls.registerElement("platform.pot23.pot23_1");
        pot22 = CameraControls.registerElement("platform.pot22");
        // The child path segment is spelled pot_22_N under the parent segment pot22.
        pot_22_3 = CameraControls.registerElement("platform.pot22.pot_22_3");
        pot_22_2 = CameraControls.registerElement("platform.pot22.pot_22_2");
        pot_22_1 = CameraControls.registerElement("platform.pot22.pot_22_1");
        bridgeZoom = CameraControls.registerElement("platform.bridgeZoom");
        Cylinder = CameraControls.registerElement("platform.Cylinder");
        // note1 is nested under platform.Cylinder and becomes index 0 of noteList.
        note1 = CameraControls.registerElement("platform.Cylinder.note1");
        camMid = CameraControls.registerElement("platform.camMid");
        empHandle = CameraControls.registerElement("platform.empHandle");
        handle = CameraControls.registerElement("platform.empHandle.handle");
        // handleGrab is the deepest platform object, four segments down: platform, empHandle,
        // handle, handleGrab.
        handleGrab = CameraControls.registerElement("platform.empHandle.handle.handleGrab");
        camPTriangle = CameraControls.registerElement("camPTriangle");
        camTemple1 = CameraControls.registerElement("camTemple1");
        water = CameraControls.registerElement("water");
        pot10 = CameraControls.registerElement("pot10");
        pot10_1 = CameraControls.registerElement("pot10.pot10_1");
        pot10_2 = CameraControls.registerElement("pot10.pot10_2");
        pot10_3 = CameraControls.registerElement("pot10.pot10_3");
        pot2 = CameraControls.registerElement("pot2");
        pot_2_1 = CameraControls.registerElement("pot2.pot_2_1");
        pot_2_2 = CameraControls.registerElement("pot2.pot_2_2");
        pot_2_3 = CameraControls.registerElement("pot2.pot_2_3");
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
        pot6_4 = CameraControls.registerElement("pot6.pot6_4");
        pot7 = CameraControls.registerElement("pot7");
        pot7_1 = CameraControls.registerElement("pot7.pot7_1");
        pot7_2 = CameraControls.registerElement("pot7.pot7_2");
        // note2 is registered between pot7_2 and pot7_3 because it is a child of pot7_2. It
        // becomes index 1 of noteList.
        note2 = CameraControls.registerElement("pot7.pot7_2.note2");
        pot7_3 = CameraControls.registerElement("pot7.pot7_3");
        // note3 is registered at the root and becomes index 2 of noteList.
        note3 = CameraControls.registerElement("note3");
        pot8 = CameraControls.registerElement("pot8");
        pot8_1 = CameraControls.registerElement("pot8.pot8_1");
        pot8_2 = CameraControls.registerElement("pot8.pot8_2");
        pot8_3 = CameraControls.registerElement("pot8.pot8_3");
        pot8_4 = CameraControls.registerElement("pot8.pot8_4");
        pot1 = CameraControls.registerElement("pot1");
        pot1_1 = CameraControls.registerElement("pot1.pot1_1");
        pot1_2 = CameraControls.registerElement("pot1.pot1_2");
        pot1_3 = CameraControls.registerElement("pot1.pot1_3");
        pot1_4 = CameraControls.registerElement("pot1.pot1_4");
        pot9 = CameraControls.registerElement("pot9");
        pot9_1 = CameraControls.registerElement("pot9.pot9_1");
        pot9_2 = CameraControls.registerElement("pot9.pot9_2");
        pot9_3 = CameraControls.registerElement("pot9.pot9_3");
        // This is the final registration. Every array below is built only after this point.
        ladderRightTower = CameraControls.registerElement("ladderRightTower");



        // The array phase starts here. Every list is ordered by ascending numeric suffix, not by
        // the order the fields were declared or registered.
        pot7_List = new Element[] { pot7_1, pot7_2, pot7_3 };
        // This list holds 14 entries. Suffixes 2 and 10 do not occur, so index 1 is empP2DownS3
        // and index 8 is empP2DownS11.
        empP2DownSList = new Element[] { empP2DownS1, empP2DownS3, empP2DownS4, empP2DownS5, empP2DownS6, empP2DownS7, empP2DownS8, empP2DownS9, empP2DownS11, empP2DownS12, empP2DownS13, empP2DownS14, empP2DownS15, empP2DownS16 };
        // The list mixes camP1, a child of temple2, with the root objects camP2 and camP3. Index 0
        // is camP1.
        camPList = new Element[] { camP1, camP2, camP3 };
        pot20_List = new Element[] { pot20_1, pot20_2, pot20_3, pot20_4 };
        circlePlacedList = new Element[] { circlePlaced1, circlePlaced2, circlePlaced3, circlePlaced4 };
        // The three notes come from three different parents: platform.Cylinder, pot7.pot7_2 and
        // the scene root.
        noteList = new Element[] { note1, note2, note3 };
        camMidViaList = new Element[] { camMidVia1 };
        // Only two entries exist because the p1 chain has no empP1 wrapper.
        empPList = new Element[] { empP2, empP3 };
        // This list holds 7 entries. Suffix 3 is skipped, so index 2 is empP1DownS4.
        empP1DownSList = new Element[] { empP1DownS1, empP1DownS2, empP1DownS4, empP1DownS5, empP1DownS6, empP1DownS7, empP1DownS8 };
        camTemple4LadderViaList = new Element[] { camTemple4LadderVia1 };
        // Index i holds empBridgei, for i from 0 to 4. bridgeList uses the same indexing, so the
        // same index selects a wrapper and the bridge nested inside it.
        empBridgeList = new Element[] { empBridge0, empBridge1, empBridge2, empBridge3, empBridge4 };
        triangleList = new Element[] { triangle1, triangle2 };
        // This list holds 13 entries. Suffixes 8 and 10 are skipped, so index 7 is empP2UpS9 and
        // index 8 is empP2UpS11.
        empP2UpSList = new Element[] { empP2UpS1, empP2UpS2, empP2UpS3, empP2UpS4, empP2UpS5, empP2UpS6, empP2UpS7, empP2UpS9, empP2UpS11, empP2UpS12, empP2UpS13, empP2UpS14, empP2UpS15 };
        // This list holds p1Base2, the outer object, not p1Base. The same holds for p2BaseList and
        // p3BaseList.
        p1BaseList = new Element[] { p1Base2 };
        pot5_List = new Element[] { pot5_1, pot5_2, pot5_3, pot5_4 };
        // This list holds 6 entries. Suffixes 2 and 3 are skipped, so index 1 is empP1UpS4.
        empP1UpSList = new Element[] { empP1UpS1, empP1UpS4, empP1UpS5, empP1UpS6, empP1UpS7, empP1UpS8 };
        pot21_List = new Element[] { pot21_1, pot21_2, pot21_3, pot21_4 };
        // All ten suffixes are present, so index i holds empPDragS(i+1).
        empPDragSList = new Element[] { empPDragS1, empPDragS2, empPDragS3, empPDragS4, empPDragS5, empPDragS6, empPDragS7, empPDragS8, empPDragS9, empPDragS10 };
        // This list holds 13 entries. Index 5 is empP3UpS7 and index 9 is empP3UpS13, because
        // suffixes 6, 11 and 12 do not occur.
        empP3UpSList = new Element[] { empP3UpS1, empP3UpS2, empP3UpS3, empP3UpS4, empP3UpS5, empP3UpS7, empP3UpS8, empP3UpS9, empP3UpS10, empP3UpS13, empP3UpS14, empP3UpS15, empP3UpS16 };
        camPotRoomViaList = new Element[] { camPotRoomVia1 };
        // This list has four entries in the same suffix order as circlePlacedList, so index 2
        // holds circle3 here and circlePlaced3 there.
        circleList = new Element[] { circle1, circle2, circle3, circle4 };
        // Index 0 is item_piece1 from the p3 chain, index 1 is item_piece2 from the p1 chain, and
        // index 2 is item_piece3 from the p2 chain.
        item_pieceList = new Element[] { item_piece1, item_piece2, item_piece3 };
        // This list holds 14 parent pots with no pot3 or pot11 to pot19. Index 1 is pot2, index 2
        // is pot4, index 8 is pot10 and index 9 is pot20.
        potList = new Element[] { pot1, pot2, pot4, pot5, pot6, pot7, pot8, pot9, pot10, pot20, pot21, pot22, pot23, pot24 };
        pot_2_List = new Element[] { pot_2_1, pot_2_2, pot_2_3 };
        p2BaseList = new Element[] { p2Base2 };
        pot23_List = new Element[] { pot23_1, pot23_2, pot23_3, pot23_4 };
        pot10_List = new Element[] { pot10_1, pot10_2, pot10_3 };
        pot6_List = new Element[] { pot6_1, pot6_2, pot6_3, pot6_4 };
        // This list holds 11 entries. Suffixes 5 to 7 are skipped, so index 4 is empP3DownS8.
        empP3DownSList = new Element[] { empP3DownS1, empP3DownS2, empP3DownS3, empP3DownS4, empP3DownS8, empP3DownS9, empP3DownS10, empP3DownS11, empP3DownS12, empP3DownS13, empP3DownS14 };
        // This list holds the four root cameras. It shares its indexing with templeList, so index
        // 0 holds camTemple1 here and temple1 there.
        camTempleList = new Element[] { camTemple1, camTemple2, camTemple3, camTemple4 };
        camTemple3LadderViaList = new Element[] { camTemple3LadderVia1 };
        // This list holds three squares, index-aligned with squarePlacedList.
        squareList = new Element[] { square1, square2, square3 };
        pot24_List = new Element[] { pot24_1, pot24_2, pot24_3 };
        // This list is index-aligned with pDragPlaceList, so index 0 holds pDragPiece1 here and
        // pDragPlace1 there.
        pDragPieceList = new Element[] { pDragPiece1, pDragPiece2, pDragPiece3 };
        bridgeList = new Element[] { bridge0, bridge1, bridge2, bridge3, bridge4 };
        pot9_List = new Element[] { pot9_1, pot9_2, pot9_3 };
        p3BaseList = new Element[] { p3Base2 };
        templeList = new Element[] { temple1, temple2, temple3, temple4 };
        // This list holds pot22's three children, which use the pot_22_N spelling.
        pot_22_List = new Element[] { pot_22_1, pot_22_2, pot_22_3 };
        pot4_List = new Element[] { pot4_1, pot4_2, pot4_3 };
        pot1_List = new Element[] { pot1_1, pot1_2, pot1_3, pot1_4 };
        squarePlacedList = new Element[] { squarePlaced1, squarePlaced2, squarePlaced3 };
        pDragPlaceList = new Element[] { pDragPlace1, pDragPlace2, pDragPlace3 };
        // This is the last array built. After it, every static field and array in the class refers
        // to what this call registered.
        pot8_List = new Element[] { pot8_1, pot8_2, pot8_3, pot8_4 };

    }

}
