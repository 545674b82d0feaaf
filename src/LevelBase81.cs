/*
 * Binds one level's scene objects to static fields and arrays in a single pass. initLevel first
 * resolves every field by passing a dot-separated path to CameraControls.registerElement. It then
 * packs the resolved fields into fixed, numerically ordered arrays. An array reads the fields at
 * the moment it is built, so the registration block must run before the array block. Everything is
 * static, so whatever initLevel writes is shared by all code that reads LevelBase81 and stays
 * until the next call overwrites it.
 */
using System.Security.Cryptography;
using UnityEngine;
using static ListRoutines;

/// <summary>
/// Has no instance state: every member is static, so the class serves as a per-level lookup table
/// read by field name rather than through an object.
/// </summary>
public class LevelBase81 : LevelBase
{
    /// <summary>
    /// Each Element field keeps its default value until initLevel assigns it, so code that reads
    /// one before initLevel has run gets that default, not a registered element.
    /// </summary>
    public static Element ico;
    public static Element camSecret;
    public static Element secretZoom;
    public static Element note3;
    public static Element TNTLine;
    /// <summary>
    /// The rock fields are declared in the same scrambled order they are registered in; rockList is
    /// where they are put back into numeric order.
    /// </summary>
    public static Element rock20;
    public static Element rock17;
    public static Element rock16;
    public static Element rock18;
    public static Element rock19;
    public static Element rock13;
    public static Element rock14;
    public static Element rock12;
    public static Element rock1;
    public static Element rock11;
    public static Element rock5;
    public static Element rock6;
    public static Element rock8;
    public static Element rock10;
    public static Element rock7;
    public static Element rock3;
    public static Element rock2;
    public static Element rock4;
    public static Element rock9;
    public static Element rock15;
    public static Element ignite;
    public static Element bezier;
    public static Element empTNTLine;
    public static Element BezierCurve;
    public static Element CubeUVTest1;
    /// <summary>
    /// The camera "Via" fields are grouped by target in the Via arrays built at the end of
    /// initLevel; some groups have only one member.
    /// </summary>
    public static Element camTemple3DoorVia2;
    public static Element camTemple3DoorVia1;
    public static Element camHop1Via2;
    public static Element camTemple2Via1;
    public static Element camHop3Via1;
    public static Element camHop2Via1;
    public static Element camHop1Via1;
    /// <summary>
    /// empSandPiles is the parent path of sand1 and sand2; only the two children go into sandList,
    /// not the parent.
    /// </summary>
    public static Element empSandPiles;
    public static Element sand2;
    public static Element sand1;
    public static Element dynamite;
    public static Element hexPlace;
    /// <summary>
    /// Each p3Door field pairs with the hexPlaced field registered under it: hexPlaced1 is a child
    /// of p3Door1 and hexPlaced2 of p3Door2.
    /// </summary>
    public static Element p3Door2;
    public static Element hexPlaced2;
    public static Element p3Door1;
    public static Element hexPlaced1;
    public static Element p3Rim;
    public static Element camTemple3;
    public static Element p3Zoom;
    public static Element temple3Zoom;
    public static Element portalZoom;
    public static Element temple3DoorZoom;
    public static Element fork3Zoom;
    public static Element fork2Zoom;
    public static Element p2Zoom;
    public static Element camTemple2;
    public static Element temple2Zoom;
    public static Element item_penta;
    public static Element pentaPickup;
    /// <summary>
    /// Fields from p3Base down to item_portalKey all come from one subtree rooted at p3Base, mostly
    /// below p3CubeAnim1.
    /// </summary>
    public static Element p3Base;
    public static Element empP3;
    public static Element p3Cube;
    public static Element p3CubeAnim1;
    /// <summary>
    /// empP3S9b shares the empP3S prefix but is not placed in empP3SList, so it can only be reached
    /// through this field.
    /// </summary>
    public static Element empP3S9b;
    public static Element p3CubeAnim2;
    public static Element empP3S20;
    public static Element empP3S19;
    public static Element empP3S18;
    public static Element empP3S17;
    public static Element empP3S16;
    public static Element empP3S15;
    public static Element empP3S14;
    public static Element empP3S13;
    public static Element empP3S12;
    public static Element empP3S11;
    public static Element empP3S10;
    public static Element empP3S9;
    public static Element empP3S8;
    public static Element empP3S7;
    public static Element empP3S6;
    public static Element empP3S5;
    public static Element empP3S4;
    public static Element empP3S3;
    public static Element empP3S2;
    public static Element p3b2;
    public static Element empP3S1;
    public static Element empP3S0;
    public static Element p3Token;
    public static Element p3b1;
    public static Element item_portalKey;
    public static Element empP3Center;
    public static Element camP3;
    public static Element camHexPlace;
    /// <summary>
    /// Fields from p2Base to camP2 come from the p2Base subtree, where p2CubeAnim1 and p2CubeAnim2
    /// are sibling nodes under empP2 rather than nested.
    /// </summary>
    public static Element p2Base;
    public static Element item_hex;
    public static Element empP2;
    public static Element p2CubeAnim1;
    public static Element p2Token;
    public static Element empP2S19;
    public static Element p2CubeAnim2;
    public static Element empP2S18;
    public static Element empP2S17;
    public static Element empP2S16;
    public static Element empP2S15;
    public static Element empP2S14;
    public static Element empP2S13;
    public static Element empP2S12;
    public static Element empP2S11;
    public static Element empP2S10;
    public static Element empP2S9;
    public static Element empP2S8;
    public static Element empP2S7;
    public static Element empP2S6;
    public static Element empP2S5;
    public static Element empP2S4;
    public static Element empP2S3;
    public static Element empP2S2;
    public static Element p2b2;
    public static Element p2b1;
    public static Element empP2S0;
    public static Element empP2S1;
    public static Element empP2Center;
    public static Element camP2;
    public static Element camP2Action;
    public static Element pentaPlace;
    public static Element camTemple3Door;
    public static Element camFork3;
    public static Element camFork2;
    public static Element hop3Zoom;
    public static Element hop2Zoom;
    public static Element camHop3;
    public static Element camHop2;
    public static Element camHop1;
    public static Element camRocks;
    public static Element hop1Zoom;
    public static Element rocksZoom;
    public static Element camFork1;
    public static Element p1Zoom;
    public static Element fork1Zoom;
    public static Element camTemple1;
    public static Element temple1Zoom;
    /// <summary>
    /// In the p1Base subtree the penta numbers do not follow the part numbers:
    /// pentaHold1/pentaPlaced1 sit under p1Part3, 2 under p1Part1, 3 under p1Part2 and 4 under
    /// p1Part4.
    /// </summary>
    public static Element p1Base;
    public static Element empP1;
    public static Element empP1Part8;
    public static Element p1Part8;
    public static Element empP1Part7;
    public static Element p1Part7;
    public static Element empP1Part5;
    public static Element p1Part5;
    public static Element empP1Part6;
    public static Element p1Part6;
    public static Element empP1Part4;
    public static Element p1Part4;
    public static Element pentaHold4;
    public static Element pentaPlaced4;
    public static Element p1Token;
    public static Element empP1Part3;
    public static Element p1Part3;
    public static Element pentaPlaced1;
    public static Element pentaHold1;
    public static Element empP1S1;
    public static Element empP1S16;
    public static Element empP1S17;
    public static Element empP1S15;
    public static Element empP1S14;
    public static Element empP1S13;
    public static Element empP1S12;
    public static Element empP1S11;
    public static Element empP1S10;
    public static Element empP1S9;
    public static Element empP1S8;
    public static Element empP1S7;
    public static Element empP1S6;
    public static Element empP1S5;
    public static Element empP1S4;
    public static Element empP1S3;
    public static Element empP1S2;
    public static Element empP1S0;
    public static Element empP1Part1;
    public static Element p1Part1;
    public static Element pentaHold2;
    public static Element pentaPlaced2;
    public static Element p1b1;
    public static Element empP1Part2;
    public static Element p1Part2;
    public static Element pentaHold3;
    public static Element pentaPlaced3;
    public static Element p1b2;
    public static Element paths;
    public static Element empP1Center;
    public static Element camP1;
    public static Element camP1Action;
    public static Element camTemple1Door;
    public static Element temple1DoorZoom;
    public static Element camRight;
    public static Element camLRVia1;
    public static Element rightZoom;
    /// <summary>
    /// The temple fields pair each temple with its door nodes; the door "Base" entries are the
    /// parents of the matching door entries wherever both are nested.
    /// </summary>
    public static Element temple3;
    public static Element temple3DoorInBase;
    public static Element temple3DoorIn;
    public static Element temple2;
    public static Element temple2DoorOut;
    public static Element camMain;
    public static Element portalGate;
    public static Element camPortal;
    public static Element camThroughPortal;
    public static Element portalKeyPlaced;
    public static Element portalKeyHit;
    public static Element portal;
    public static Element portalEnergy;
    public static Element temple1;
    public static Element temp1DoorOutBase;
    public static Element temp1DoorOut;
    public static Element temple1DoorInBase;
    public static Element temple1DoorIn;
    /// <summary>
    /// Pot fields hold both the whole pot and its numbered pieces; the pieces are grouped per pot
    /// in pot6_List, pot7_List and pot9_List, and the whole pots in potList.
    /// </summary>
    public static Element pot9;
    public static Element pot9_1;
    public static Element pot9_2;
    public static Element note2;
    public static Element pot9_3;
    public static Element note1;
    public static Element pot7;
    public static Element pot7_1;
    public static Element pot7_2;
    public static Element pot7_3;
    public static Element pot6;
    public static Element pot6_1;
    public static Element pot6_2;
    public static Element pot6_3;
    public static Element pot6_4;

	/// <summary>
	/// Every array stays unassigned until the end of initLevel, and each one is allocated anew on
	/// every call, so an array reference kept from an earlier call still holds that call's
	/// elements.
	/// </summary>
	public static Element[] pot9_List;
	public static Element[] camHopList;
	public static Element[] empP1PartList;
	public static Element[] camHop3ViaList;
	public static Element[] empP2SList;
	public static Element[] sandList;
	public static Element[] empP3SList;
	public static Element[] empP1SList;
	public static Element[] empPList;
	public static Element[] p2CubeAnimList;
	public static Element[] hexPlacedList;
	public static Element[] pot7_List;
	public static Element[] templeList;
	public static Element[] camPList;
	public static Element[] p1bList;
	public static Element[] camTemple3DoorViaList;
	public static Element[] camLRViaList;
	public static Element[] CubeUVTestList;
	public static Element[] camTempleList;
	public static Element[] p3bList;
	public static Element[] p3CubeAnimList;
	public static Element[] camHop1ViaList;
	public static Element[] camForkList;
	public static Element[] pot6_List;
	public static Element[] noteList;
	public static Element[] camTemple2ViaList;
	public static Element[] potList;
	public static Element[] p1PartList;
	public static Element[] pentaPlacedList;
	public static Element[] camHop2ViaList;
	public static Element[] p2bList;
	public static Element[] rockList;
	public static Element[] pentaHoldList;
	public static Element[] p3DoorList;


	/// <summary>
	/// Runs in two phases: it assigns every field from registerElement, then builds the arrays from
	/// those fields. Keep that order when adding an element: register it first, then add it to any
	/// array. An array built before the registration would hold the field's earlier value.
	/// Reassigning a field afterwards does not change an array slot that was already filled.
	/// </summary>
	public static void initLevel() {
        ico = CameraControls.registerElement("ico");
        camSecret = CameraControls.registerElement("camSecret");
        secretZoom = CameraControls.registerElement("secretZoom");
        note3 = CameraControls.registerElement("note3");
        TNTLine = CameraControls.registerElement("TNTLine");
        // Registration order here is not numeric; rockList below fixes the index of each rock
        // regardless of the order of these calls.
        rock20 = CameraControls.registerElement("rock20");
        rock17 = CameraControls.registerElement("rock17");
        rock16 = CameraControls.registerElement("rock16");
        rock18 = CameraControls.registerElement("rock18");
        rock19 = CameraControls.registerElement("rock19");
        rock13 = CameraControls.registerElement("rock13");
        rock14 = CameraControls.registerElement("rock14");
        rock12 = CameraControls.registerElement("rock12");
        rock1 = CameraControls.registerElement("rock1");
        rock11 = CameraControls.registerElement("rock11");
        rock5 = CameraControls.registerElement("rock5");
        rock6 = CameraControls.registerElement("rock6");
        rock8 = CameraControls.registerElement("rock8");
        rock10 = CameraControls.registerElement("rock10");
        rock7 = CameraControls.registerElement("rock7");
        rock3 = CameraControls.registerElement("rock3");
        rock2 = CameraControls.registerElement("rock2");
        rock4 = CameraControls.registerElement("rock4");
        rock9 = CameraControls.registerElement("rock9");
        rock15 = CameraControls.registerElement("rock15");
        ignite = CameraControls.registerElement("ignite");
        bezier = CameraControls.registerElement("bezier");
        empTNTLine = CameraControls.registerElement("empTNTLine");
        BezierCurve = CameraControls.registerElement("BezierCurve");
        CubeUVTest1 = CameraControls.registerElement("CubeUVTest1");
        camTemple3DoorVia2 = CameraControls.registerElement("camTemple3DoorVia2");
        camTemple3DoorVia1 = CameraControls.registerElement("camTemple3DoorVia1");
        // The Via cameras are registered as top-level paths with no parent prefix, unlike camP1,
        // camP2 and camP3, which are registered under a centre node.
        camHop1Via2 = CameraControls.registerElement("camHop1Via2");
        camTemple2Via1 = CameraControls.registerElement("camTemple2Via1");
        camHop3Via1 = CameraControls.registerElement("camHop3Via1");
        camHop2Via1 = CameraControls.registerElement("camHop2Via1");
        camHop1Via1 = CameraControls.registerElement("camHop1Via1");
        empSandPiles = CameraControls.registerElement("empSandPiles");
        // The path prefix names empSandPiles, which was registered on the line above, so this
        // entry is addressed as a child of that node.
        sand2 = CameraControls.registerElement("empSandPiles.sand2");
        sand1 = CameraControls.registerElement("empSandPiles.sand1");
        dynamite = CameraControls.registerElement("dynamite");
        hexPlace = CameraControls.registerElement("hexPlace");
        p3Door2 = CameraControls.registerElement("p3Door2");
        // hexPlaced2 is addressed inside p3Door2, and hexPlaced1 two lines down is addressed
        // inside p3Door1.
        hexPlaced2 = CameraControls.registerElement("p3Door2.hexPlaced2");
        p3Door1 = CameraControls.registerElement("p3Door1");
        hexPlaced1 = CameraControls.registerElement("p3Door1.hexPlaced1");
        p3Rim = CameraControls.registerElement("p3Rim");
        camTemple3 = CameraControls.registerElement("camTemple3");
        p3Zoom = CameraControls.registerElement("p3Zoom");
        temple3Zoom = CameraControls.registerElement("temple3Zoom");
        portalZoom = CameraControls.registerElement("portalZoom");
        temple3DoorZoom = CameraControls.registerElement("temple3DoorZoom");
        fork3Zoom = CameraControls.registerElement("fork3Zoom");
        fork2Zoom = CameraControls.registerElement("fork2Zoom");
        p2Zoom = CameraControls.registerElement("p2Zoom");
        camTemple2 = CameraControls.registerElement("camTemple2");
        temple2Zoom = CameraControls.registerElement("temple2Zoom");
        item_penta = CameraControls.registerElement("item_penta");
        // pentaPickup is a child of item_penta, so both the item and its pickup node are held
        // separately.
        pentaPickup = CameraControls.registerElement("item_penta.pentaPickup");
        p3Base = CameraControls.registerElement("p3Base");
        empP3 = CameraControls.registerElement("p3Base.empP3");
        // p3Cube sits directly under empP3, beside p3CubeAnim1 rather than inside it.
        p3Cube = CameraControls.registerElement("p3Base.empP3.p3Cube");
        p3CubeAnim1 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1");
        empP3S9b = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S9b");
        // p3CubeAnim2 is nested inside p3CubeAnim1, so empP3S20 on the next line is addressed two
        // animation levels deep. All of the other empP3S entries sit one level deep, directly
        // under p3CubeAnim1.
        p3CubeAnim2 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.p3CubeAnim2");
        empP3S20 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.p3CubeAnim2.empP3S20");
        // empP3S19 down to empP3S0, p3b1, p3b2, p3Token and item_portalKey are all direct children
        // of p3CubeAnim1.
        empP3S19 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S19");
        empP3S18 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S18");
        empP3S17 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S17");
        empP3S16 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S16");
        empP3S15 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S15");
        empP3S14 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S14");
        empP3S13 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S13");
        empP3S12 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S12");
        empP3S11 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S11");
        empP3S10 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S10");
        empP3S9 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S9");
        empP3S8 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S8");
        empP3S7 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S7");
        empP3S6 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S6");
        empP3S5 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S5");
        empP3S4 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S4");
        empP3S3 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S3");
        empP3S2 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S2");
        p3b2 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.p3b2");
        empP3S1 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S1");
        empP3S0 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.empP3S0");
        p3Token = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.p3Token");
        p3b1 = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.p3b1");
        // item_portalKey is addressed inside the same p3CubeAnim1 node as the empP3S entries, not
        // at the top level like item_penta.
        item_portalKey = CameraControls.registerElement("p3Base.empP3.p3CubeAnim1.item_portalKey");
        empP3Center = CameraControls.registerElement("empP3Center");
        // camP3 is addressed under the top-level empP3Center, not under p3Base, whereas camP2 is
        // addressed under p2Base.empP2Center.
        camP3 = CameraControls.registerElement("empP3Center.camP3");
        camHexPlace = CameraControls.registerElement("camHexPlace");
        p2Base = CameraControls.registerElement("p2Base");
        // item_hex is a direct child of p2Base and lies outside empP2, unlike item_portalKey,
        // which lies inside the p3 animation node.
        item_hex = CameraControls.registerElement("p2Base.item_hex");
        empP2 = CameraControls.registerElement("p2Base.empP2");
        p2CubeAnim1 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim1");
        // p2Token and empP2S19 are the only p2 entries under p2CubeAnim1; every other empP2S entry
        // and both p2b entries are under p2CubeAnim2.
        p2Token = CameraControls.registerElement("p2Base.empP2.p2CubeAnim1.p2Token");
        empP2S19 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim1.empP2S19");
        p2CubeAnim2 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2");
        // empP2S18 down to empP2S0 are all addressed under p2CubeAnim2; registration order here
        // runs mostly downward, with S0 registered before S1.
        empP2S18 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.empP2S18");
        empP2S17 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.empP2S17");
        empP2S16 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.empP2S16");
        empP2S15 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.empP2S15");
        empP2S14 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.empP2S14");
        empP2S13 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.empP2S13");
        empP2S12 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.empP2S12");
        empP2S11 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.empP2S11");
        empP2S10 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.empP2S10");
        empP2S9 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.empP2S9");
        empP2S8 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.empP2S8");
        empP2S7 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.empP2S7");
        empP2S6 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.empP2S6");
        empP2S5 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.empP2S5");
        empP2S4 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.empP2S4");
        empP2S3 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.empP2S3");
        empP2S2 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.empP2S2");
        p2b2 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.p2b2");
        p2b1 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.p2b1");
        empP2S0 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.empP2S0");
        empP2S1 = CameraControls.registerElement("p2Base.empP2.p2CubeAnim2.empP2S1");
        empP2Center = CameraControls.registerElement("p2Base.empP2Center");
        // camP2 is addressed two levels under p2Base, through empP2Center.
        camP2 = CameraControls.registerElement("p2Base.empP2Center.camP2");
        camP2Action = CameraControls.registerElement("camP2Action");
        pentaPlace = CameraControls.registerElement("pentaPlace");
        camTemple3Door = CameraControls.registerElement("camTemple3Door");
        camFork3 = CameraControls.registerElement("camFork3");
        camFork2 = CameraControls.registerElement("camFork2");
        hop3Zoom = CameraControls.registerElement("hop3Zoom");
        hop2Zoom = CameraControls.registerElement("hop2Zoom");
        camHop3 = CameraControls.registerElement("camHop3");
        camHop2 = CameraControls.registerElement("camHop2");
        camHop1 = CameraControls.registerElement("camHop1");
        camRocks = CameraControls.registerElement("camRocks");
        hop1Zoom = CameraControls.registerElement("hop1Zoom");
        rocksZoom = CameraControls.registerElement("rocksZoom");
        camFork1 = CameraControls.registerElement("camFork1");
        p1Zoom = CameraControls.registerElement("p1Zoom");
        fork1Zoom = CameraControls.registerElement("fork1Zoom");
        camTemple1 = CameraControls.registerElement("camTemple1");
        temple1Zoom = CameraControls.registerElement("temple1Zoom");
        p1Base = CameraControls.registerElement("p1Base");
        empP1 = CameraControls.registerElement("p1Base.empP1");
        // Each p1 part is wrapped by its own empP1PartN node; both the wrapper and the part are
        // kept as fields and later go into separate arrays.
        empP1Part8 = CameraControls.registerElement("p1Base.empP1.empP1Part8");
        p1Part8 = CameraControls.registerElement("p1Base.empP1.empP1Part8.p1Part8");
        empP1Part7 = CameraControls.registerElement("p1Base.empP1.empP1Part7");
        p1Part7 = CameraControls.registerElement("p1Base.empP1.empP1Part7.p1Part7");
        empP1Part5 = CameraControls.registerElement("p1Base.empP1.empP1Part5");
        p1Part5 = CameraControls.registerElement("p1Base.empP1.empP1Part5.p1Part5");
        empP1Part6 = CameraControls.registerElement("p1Base.empP1.empP1Part6");
        p1Part6 = CameraControls.registerElement("p1Base.empP1.empP1Part6.p1Part6");
        empP1Part4 = CameraControls.registerElement("p1Base.empP1.empP1Part4");
        p1Part4 = CameraControls.registerElement("p1Base.empP1.empP1Part4.p1Part4");
        // pentaHold4, pentaPlaced4 and p1Token all hang off p1Part4, the only part in this subtree
        // that carries a token.
        pentaHold4 = CameraControls.registerElement("p1Base.empP1.empP1Part4.p1Part4.pentaHold4");
        pentaPlaced4 = CameraControls.registerElement("p1Base.empP1.empP1Part4.p1Part4.pentaPlaced4");
        p1Token = CameraControls.registerElement("p1Base.empP1.empP1Part4.p1Part4.p1Token");
        empP1Part3 = CameraControls.registerElement("p1Base.empP1.empP1Part3");
        p1Part3 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3");
        // p1Part3 carries the penta pair numbered 1 and all eighteen empP1S entries, so it is the
        // busiest node of the p1 subtree.
        pentaPlaced1 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3.pentaPlaced1");
        pentaHold1 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3.pentaHold1");
        // Every empP1S entry, from S0 to S17, is addressed under p1Part3; none sits under the
        // other parts.
        empP1S1 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3.empP1S1");
        empP1S16 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3.empP1S16");
        empP1S17 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3.empP1S17");
        empP1S15 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3.empP1S15");
        empP1S14 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3.empP1S14");
        empP1S13 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3.empP1S13");
        empP1S12 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3.empP1S12");
        empP1S11 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3.empP1S11");
        empP1S10 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3.empP1S10");
        empP1S9 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3.empP1S9");
        empP1S8 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3.empP1S8");
        empP1S7 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3.empP1S7");
        empP1S6 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3.empP1S6");
        empP1S5 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3.empP1S5");
        empP1S4 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3.empP1S4");
        empP1S3 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3.empP1S3");
        empP1S2 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3.empP1S2");
        empP1S0 = CameraControls.registerElement("p1Base.empP1.empP1Part3.p1Part3.empP1S0");
        empP1Part1 = CameraControls.registerElement("p1Base.empP1.empP1Part1");
        p1Part1 = CameraControls.registerElement("p1Base.empP1.empP1Part1.p1Part1");
        // p1Part1 carries the penta pair numbered 2 and p1b1, so penta number and part number
        // differ here.
        pentaHold2 = CameraControls.registerElement("p1Base.empP1.empP1Part1.p1Part1.pentaHold2");
        pentaPlaced2 = CameraControls.registerElement("p1Base.empP1.empP1Part1.p1Part1.pentaPlaced2");
        p1b1 = CameraControls.registerElement("p1Base.empP1.empP1Part1.p1Part1.p1b1");
        empP1Part2 = CameraControls.registerElement("p1Base.empP1.empP1Part2");
        p1Part2 = CameraControls.registerElement("p1Base.empP1.empP1Part2.p1Part2");
        // p1Part2 carries the penta pair numbered 3 and p1b2.
        pentaHold3 = CameraControls.registerElement("p1Base.empP1.empP1Part2.p1Part2.pentaHold3");
        pentaPlaced3 = CameraControls.registerElement("p1Base.empP1.empP1Part2.p1Part2.pentaPlaced3");
        p1b2 = CameraControls.registerElement("p1Base.empP1.empP1Part2.p1Part2.p1b2");
        paths = CameraControls.registerElement("paths");
        empP1Center = CameraControls.registerElement("empP1Center");
        // camP1 is addressed under the top-level empP1Center, the same arrangement used for camP3.
        camP1 = CameraControls.registerElement("empP1Center.camP1");
        camP1Action = CameraControls.registerElement("camP1Action");
        camTemple1Door = CameraControls.registerElement("camTemple1Door");
        temple1DoorZoom = CameraControls.registerElement("temple1DoorZoom");
        camRight = CameraControls.registerElement("camRight");
        camLRVia1 = CameraControls.registerElement("camLRVia1");
        rightZoom = CameraControls.registerElement("rightZoom");
        temple3 = CameraControls.registerElement("temple3");
        // temple3's door is nested two deep: temple3DoorIn sits inside temple3DoorInBase, which
        // sits inside temple3.
        temple3DoorInBase = CameraControls.registerElement("temple3.temple3DoorInBase");
        temple3DoorIn = CameraControls.registerElement("temple3.temple3DoorInBase.temple3DoorIn");
        temple2 = CameraControls.registerElement("temple2");
        // temple2 has only an outgoing door node registered, and it is addressed directly under
        // temple2 with no Base wrapper.
        temple2DoorOut = CameraControls.registerElement("temple2.temple2DoorOut");
        camMain = CameraControls.registerElement("camMain");
        portalGate = CameraControls.registerElement("portalGate");
        // All portal entries (cameras, key nodes, portal, energy) are addressed as direct children
        // of portalGate.
        camPortal = CameraControls.registerElement("portalGate.camPortal");
        camThroughPortal = CameraControls.registerElement("portalGate.camThroughPortal");
        portalKeyPlaced = CameraControls.registerElement("portalGate.portalKeyPlaced");
        portalKeyHit = CameraControls.registerElement("portalGate.portalKeyHit");
        portal = CameraControls.registerElement("portalGate.portal");
        portalEnergy = CameraControls.registerElement("portalGate.portalEnergy");
        temple1 = CameraControls.registerElement("temple1");
        // temp1DoorOut is nested inside temp1DoorOutBase under temple1, mirroring the two-level
        // door layout of temple3.
        temp1DoorOutBase = CameraControls.registerElement("temple1.temp1DoorOutBase");
        temp1DoorOut = CameraControls.registerElement("temple1.temp1DoorOutBase.temp1DoorOut");
        // Unlike temple1's outgoing door, temple1DoorInBase and temple1DoorIn are registered as
        // top-level paths, not under temple1.
        temple1DoorInBase = CameraControls.registerElement("temple1DoorInBase");
        temple1DoorIn = CameraControls.registerElement("temple1DoorIn");
        pot9 = CameraControls.registerElement("pot9");
        pot9_1 = CameraControls.registerElement("pot9.pot9_1");
        pot9_2 = CameraControls.registerElement("pot9.pot9_2");
        // note2 is addressed inside pot9_2, while note1 and note3 are top-level, so the three
        // notes in noteList come from different depths.
        note2 = CameraControls.registerElement("pot9.pot9_2.note2");
        pot9_3 = CameraControls.registerElement("pot9.pot9_3");
        note1 = CameraControls.registerElement("note1");
        pot7 = CameraControls.registerElement("pot7");
        pot7_1 = CameraControls.registerElement("pot7.pot7_1");
        pot7_2 = CameraControls.registerElement("pot7.pot7_2");
        pot7_3 = CameraControls.registerElement("pot7.pot7_3");
        pot6 = CameraControls.registerElement("pot6");
        // pot6 has four registered pieces, while pot7 and pot9 have three each.
        pot6_1 = CameraControls.registerElement("pot6.pot6_1");
        pot6_2 = CameraControls.registerElement("pot6.pot6_2");
        pot6_3 = CameraControls.registerElement("pot6.pot6_3");
        pot6_4 = CameraControls.registerElement("pot6.pot6_4");

		// From here on the fields are only read. Each array initializer copies the fields' current
		// values into the new array, so this block must follow every registerElement call above.
		// pot9_List holds only pot9's pieces; pot9 itself is in potList.
		pot9_List = new Element[] {pot9_1, pot9_2, pot9_3};
		// Index i of camHopList holds camHop(i+1), so camHopList[2] is camHop3.
		camHopList = new Element[] {camHop1, camHop2, camHop3};
		// Although the wrappers were registered in the order 8, 7, 5, 6, 4, 3, 1, 2, this array
		// puts them in numeric order, so empP1PartList[0] is empP1Part1 and empP1PartList[7] is
		// empP1Part8.
		empP1PartList = new Element[] {empP1Part1, empP1Part2, empP1Part3, empP1Part4, empP1Part5, empP1Part6, empP1Part7, empP1Part8};
		// Holds a single element, as do camLRViaList, CubeUVTestList and camTemple2ViaList, so
		// each has only index 0.
		camHop3ViaList = new Element[] {camHop3Via1};
		// Index equals the S number because the list starts at S0: empP2SList[5] is empP2S5. Its
		// 20 entries mix parents: indices 0–18 sit under p2CubeAnim2 and index 19 under
		// p2CubeAnim1.
		empP2SList = new Element[] {empP2S0, empP2S1, empP2S2, empP2S3, empP2S4, empP2S5, empP2S6, empP2S7, empP2S8, empP2S9, empP2S10, empP2S11, empP2S12, empP2S13, empP2S14, empP2S15, empP2S16, empP2S17, empP2S18, empP2S19};
		// sandList[0] is sand1 even though sand2 was registered first.
		sandList = new Element[] {sand1, sand2};
		// Holds 21 entries, S0 through S20, so the last index is 20; empP3S20 lies under
		// p3CubeAnim2 while the rest lie under p3CubeAnim1, and empP3S9b is left out.
		empP3SList = new Element[] {empP3S0, empP3S1, empP3S2, empP3S3, empP3S4, empP3S5, empP3S6, empP3S7, empP3S8, empP3S9, empP3S10, empP3S11, empP3S12, empP3S13, empP3S14, empP3S15, empP3S16, empP3S17, empP3S18, empP3S19, empP3S20};
		// Holds 18 entries, S0 through S17, all under p1Part3, and the index again equals the S
		// number.
		empP1SList = new Element[] {empP1S0, empP1S1, empP1S2, empP1S3, empP1S4, empP1S5, empP1S6, empP1S7, empP1S8, empP1S9, empP1S10, empP1S11, empP1S12, empP1S13, empP1S14, empP1S15, empP1S16, empP1S17};
		// Index i holds the p(i+1) container, and camPList two entries below uses the same order,
		// so empPList[i] and camPList[i] refer to the same puzzle.
		empPList = new Element[] {empP1, empP2, empP3};
		// p2CubeAnimList holds two sibling nodes, while p3CubeAnimList below holds a parent and
		// its nested child.
		p2CubeAnimList = new Element[] {p2CubeAnim1, p2CubeAnim2};
		// Built in the same order as p3DoorList, so hexPlacedList[i] is the child of
		// p3DoorList[i]: index 1 is hexPlaced2 inside p3Door2.
		hexPlacedList = new Element[] {hexPlaced1, hexPlaced2};
		pot7_List = new Element[] {pot7_1, pot7_2, pot7_3};
		// templeList and camTempleList share an order, so templeList[0] and camTempleList[0] both
		// refer to temple 1.
		templeList = new Element[] {temple1, temple2, temple3};
		camPList = new Element[] {camP1, camP2, camP3};
		// p1b1 and p1b2 come from different parts, p1Part1 and p1Part2, so neighbouring indexes
		// here do not share a parent.
		p1bList = new Element[] {p1b1, p1b2};
		camTemple3DoorViaList = new Element[] {camTemple3DoorVia1, camTemple3DoorVia2};
		camLRViaList = new Element[] {camLRVia1};
		CubeUVTestList = new Element[] {CubeUVTest1};
		camTempleList = new Element[] {camTemple1, camTemple2, camTemple3};
		// p3b1 and p3b2 share one parent, p3CubeAnim1, unlike the p1 pair.
		p3bList = new Element[] {p3b1, p3b2};
		// Index 0 is the outer node p3CubeAnim1 and index 1 is p3CubeAnim2, which is nested inside
		// it.
		p3CubeAnimList = new Element[] {p3CubeAnim1, p3CubeAnim2};
		camHop1ViaList = new Element[] {camHop1Via1, camHop1Via2};
		// camForkList[i] holds camFork(i+1), the same pattern as camHopList and camTempleList.
		camForkList = new Element[] {camFork1, camFork2, camFork3};
		// pot6_List is the only pot-piece array with four entries; pot7_List and pot9_List have
		// three.
		pot6_List = new Element[] {pot6_1, pot6_2, pot6_3, pot6_4};
		// Ordered by note number although note3 is registered first and note2 is nested inside a
		// pot: noteList[1] is note2.
		noteList = new Element[] {note1, note2, note3};
		camTemple2ViaList = new Element[] {camTemple2Via1};
		// Index does not match the pot number: potList[0] is pot6, potList[1] is pot7 and
		// potList[2] is pot9.
		potList = new Element[] {pot6, pot7, pot9};
		// p1PartList[i] is the child of empP1PartList[i] for every i from 0 to 7, so the two
		// arrays can be walked together.
		p1PartList = new Element[] {p1Part1, p1Part2, p1Part3, p1Part4, p1Part5, p1Part6, p1Part7, p1Part8};
		// Penta index does not line up with p1PartList: pentaPlacedList[0] (pentaPlaced1) sits on
		// p1Part3, which is p1PartList[2], while pentaPlacedList[1] sits on p1Part1, which is
		// p1PartList[0]. Only index 3 matches, with pentaPlaced4 on p1Part4.
		pentaPlacedList = new Element[] {pentaPlaced1, pentaPlaced2, pentaPlaced3, pentaPlaced4};
		camHop2ViaList = new Element[] {camHop2Via1};
		// p2b1 and p2b2 both sit under p2CubeAnim2, so, as with p3bList, both entries share a
		// parent.
		p2bList = new Element[] {p2b1, p2b2};
		// Index is the rock number minus one: rockList[0] is rock1 and rockList[19] is rock20,
		// although rock20 was the first rock registered.
		rockList = new Element[] {rock1, rock2, rock3, rock4, rock5, rock6, rock7, rock8, rock9, rock10, rock11, rock12, rock13, rock14, rock15, rock16, rock17, rock18, rock19, rock20};
		// Parallel to pentaPlacedList, so pentaHoldList[i] and pentaPlacedList[i] always come from
		// the same part, for example index 0 from p1Part3.
		pentaHoldList = new Element[] {pentaHold1, pentaHold2, pentaHold3, pentaHold4};
		// Parallel to hexPlacedList: p3DoorList[0] is p3Door1, the parent of hexPlacedList[0].
		p3DoorList = new Element[] {p3Door1, p3Door2};
    }
}
