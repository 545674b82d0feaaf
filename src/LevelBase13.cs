/*
 * Calls CameraControls.registerElement with a name or dot-joined path string for each static
 * Element field of one level, then groups those fields into fixed Element arrays. All of this
 * happens in the static initLevel. It must run before any other code reads the fields or lists,
 * because until then they all hold null. The registration block runs first and the array block
 * second, since each array captures the field values present at the moment it is built. The
 * constructor adds nothing, so creating an instance neither fills nor resets the fields.
 */
using UnityEngine;

/// <summary>
/// Every member declared here is static, so the registered elements are shared by all LevelBase13
/// instances and by any code that names the class directly. One call to initLevel serves them all,
/// and a second call replaces everything the first one stored.
/// </summary>
public class LevelBase13 : LevelBase
{
	/// <summary>
	/// Each field from here down to note1 gets exactly one registerElement result in initLevel.
	/// Declaration order has no effect, since every field is assigned by name there. Any field read
	/// before initLevel runs is null, which is the C# default for a static reference field.
	/// </summary>
	public static Element camActionFlap;
	public static Element note3;
	public static Element note2;
	/// <summary>
	/// The Inactive targets are registered on their own and no array in initLevel holds them.
	/// k4TargetList and k2TargetList carry only the targets without that suffix, so code that walks
	/// those lists never reaches these.
	/// </summary>
	public static Element k4Target3Inactive;
	public static Element k4Target4Inactive;
	public static Element k4Target5Inactive;
	public static Element k4Target6Inactive;
	public static Element k4Target2Inactive;
	public static Element k2Target2Inactive;
	public static Element overTheBridgeZoom;
	public static Element camActionk2;
	public static Element camActionk1;
	public static Element camEndVia;
	public static Element camChestsTopVia;
	public static Element flap;
	public static Element camOverTheBridge;
	public static Element aa;
	public static Element rotPuzzleHintZoomVia;
	public static Element rotPuzzleZoomVia;
	/// <summary>
	/// Door fields form two groups. EmptyDoor1 and EmptyDoor2 are top-level names, while
	/// frontDoor2, fd3 and fd4 are registered with paths that begin at EmptyDoor2. frontDoor1 is
	/// itself top-level, and its children's paths begin at frontDoor1.
	/// </summary>
	public static Element EmptyDoor2;
	public static Element frontDoor2;
	public static Element fd3;
	public static Element fd4;
	public static Element EmptyDoor1;
	/// <summary>
	/// Each potN is a top-level name and each potN_k child is registered with the string
	/// "potN.potN_k". The child string always repeats its parent's name before the dot.
	/// </summary>
	public static Element pot9;
	public static Element pot9_3;
	public static Element pot9_2;
	public static Element pot9_1;
	public static Element pot10;
	public static Element pot10_3;
	public static Element pot10_2;
	public static Element pot10_1;
	public static Element pot11;
	public static Element pot11_3;
	public static Element pot11_2;
	public static Element pot11_1;
	public static Element pot7;
	public static Element pot7_1;
	public static Element pot7_2;
	public static Element pot7_3;
	public static Element pot6;
	public static Element pot6_3;
	public static Element pot6_2;
	public static Element pot6_1;
	public static Element pot8;
	public static Element pot8_3;
	public static Element pot8_2;
	public static Element pot8_1;
	/// <summary>
	/// k1, k2 and k4 are declared and registered together, and k3 much later. kList still orders
	/// them k1 to k4, so kList[2] is k3.
	/// </summary>
	public static Element k4;
	public static Element k2;
	public static Element k1;
	public static Element plate;
	public static Element bridge2;
	public static Element frontDoor1;
	public static Element Cylinder;
	public static Element fd1;
	public static Element fd2;
	public static Element camDownMiddle2;
	public static Element downMiddle2Zoom;
	public static Element camLRotation;
	public static Element chestForwardZoom;
	public static Element LRotationZoom;
	public static Element LRotation5;
	public static Element LRotation6;
	public static Element LRotation4;
	public static Element LRotation3;
	public static Element LRotation2;
	public static Element LRotation1;
	/// <summary>
	/// Active k4 targets 1 to 5 here and k4Target6 further down all end up in k4TargetList in
	/// rising order, at indexes 0 to 5.
	/// </summary>
	public static Element k4Target1;
	public static Element k4Target2;
	public static Element k4Target3;
	public static Element k4Target4;
	public static Element k4Target5;
	public static Element k2Target2;
	public static Element k4Zoom;
	/// <summary>
	/// The k4o fields have no k4o7, so k4oList has 19 entries and its index stops matching the name
	/// after k4o6. Index 5 is k4o6, but index 6 is k4o8 and index 18 is k4o20.
	/// </summary>
	public static Element k4o16;
	public static Element k4o17;
	public static Element k4o19;
	public static Element k4o18;
	public static Element k4o20;
	public static Element k4o15;
	public static Element k4o13;
	public static Element k4o14;
	public static Element k4o12;
	public static Element k4o11;
	public static Element k4o6;
	public static Element k4o9;
	public static Element k4o8;
	public static Element k4o10;
	public static Element k4o5;
	public static Element k4o3;
	public static Element k4o4;
	public static Element k4o2;
	public static Element k4o1;
	/// <summary>
	/// There is a Glow field for every k4o field. No array built in initLevel holds a Glow field,
	/// so code reaches these only through the field names themselves.
	/// </summary>
	public static Element k4o1Glow;
	public static Element k4o10Glow;
	public static Element k4o11Glow;
	public static Element k4o12Glow;
	public static Element k4o13Glow;
	public static Element k4o14Glow;
	public static Element k4o15Glow;
	public static Element k4o16Glow;
	public static Element k4o17Glow;
	public static Element k4o18Glow;
	public static Element k4o19Glow;
	public static Element k4o2Glow;
	public static Element k4o20Glow;
	public static Element k4o3Glow;
	public static Element k4o4Glow;
	public static Element k4o5Glow;
	public static Element k4o6Glow;
	public static Element k4o8Glow;
	public static Element k4o9Glow;
	public static Element camk4;
	public static Element k4Target6;
	public static Element camEnd;
	public static Element blockPlacement;
	/// <summary>
	/// The k3o set is sparse: only 1, 2, 3, 7, 8, 9, 10, 13 to 17 and 19 exist, 13 fields in all.
	/// In k3oList index 3 is k3o7 and index 12 is k3o19, so an index cannot be taken from the
	/// number in the name.
	/// </summary>
	public static Element k3o16;
	public static Element k3o17;
	public static Element k3o19;
	public static Element k3o15;
	public static Element k3o13;
	public static Element k3o14;
	public static Element k3o7;
	public static Element k3o9;
	public static Element k3o8;
	public static Element k3o10;
	public static Element k3o3;
	public static Element k3o2;
	public static Element k3o1;
	public static Element k3o1Glow;
	public static Element k3o10Glow;
	public static Element k3o13Glow;
	public static Element k3o14Glow;
	public static Element k3o15Glow;
	public static Element k3o16Glow;
	public static Element k3o17Glow;
	public static Element k3o19Glow;
	public static Element k3o2Glow;
	public static Element k3o3Glow;
	public static Element k3o7Glow;
	public static Element k3o8Glow;
	public static Element k3o9Glow;
	public static Element k3;
	public static Element k3Target1;
	public static Element k2Target1;
	public static Element k2Zoom;
	public static Element camk2;
	/// <summary>
	/// The k2 set runs unbroken from 1 to 20, for both the plain and the Glow fields. In k2oList,
	/// index i therefore holds k2o(i+1); for example, index 9 is k2o10.
	/// </summary>
	public static Element k2o9Glow;
	public static Element k2o8Glow;
	public static Element k2o7Glow;
	public static Element k2o6Glow;
	public static Element k2o5Glow;
	public static Element k2o4Glow;
	public static Element k2o3Glow;
	public static Element k2o20Glow;
	public static Element k2o2Glow;
	public static Element k2o19Glow;
	public static Element k2o18Glow;
	public static Element k2o17Glow;
	public static Element k2o16Glow;
	public static Element k2o15Glow;
	public static Element k2o14Glow;
	public static Element k2o13Glow;
	public static Element k2o12Glow;
	public static Element k2o11Glow;
	public static Element k2o10Glow;
	public static Element k2o1Glow;
	public static Element k2o1;
	public static Element k2o2;
	public static Element k2o4;
	public static Element k2o3;
	public static Element k2o5;
	public static Element k2o10;
	public static Element k2o8;
	public static Element k2o9;
	public static Element k2o7;
	public static Element k2o6;
	public static Element k2o11;
	public static Element k2o12;
	public static Element k2o14;
	public static Element k2o13;
	public static Element k2o15;
	public static Element k2o20;
	public static Element k2o18;
	public static Element k2o19;
	public static Element k2o17;
	public static Element k2o16;
	public static Element camk1;
	public static Element k1Zoom;
	public static Element camActionLocks;
	/// <summary>
	/// Each r field is a parent whose three children are registered with paths under it. rList and
	/// the r1oList, r2oList and r3oList arrays put all of them in numeric order, even though r3 is
	/// registered before r1 and r2.
	/// </summary>
	public static Element r3;
	public static Element r3o2;
	public static Element r3o1;
	public static Element r3o3;
	public static Element r1;
	public static Element r1o2;
	public static Element r1o1;
	public static Element r1o3;
	public static Element r2;
	public static Element r2o3;
	public static Element r2o1;
	public static Element r2o2;
	/// <summary>
	/// These zoom and camera fields are each registered once, by a top-level name. None of them
	/// appears in any array, so callers use the fields directly.
	/// </summary>
	public static Element chestsStepsLeftZoom;
	public static Element chests_4_Zoom;
	public static Element chests_3_Zoom;
	public static Element chests_2_Zoom;
	public static Element chestsDownZoom;
	public static Element secretDoorZoom;
	public static Element cubesPuzzleEnterZoom;
	public static Element chestRoomEnterZoom;
	public static Element rotPuzzleHintZoom;
	public static Element rotPuzzleZoom;
	public static Element downMiddleZoom;
	public static Element item_block3;
	public static Element camk3;
	public static Element camChestsTop;
	public static Element camChest_4;
	public static Element camChest_2;
	public static Element camChest_3;
	public static Element camChestsDown;
	/// <summary>
	/// Chest lids and chest cameras are numbered 2 to 4 only. In chestLid_List and camChest_List,
	/// index i holds the element numbered i+2, so index 0 is the _2 element.
	/// </summary>
	public static Element chestLid_3;
	/// <summary>
	/// The four locks are registered out of order: lock3 and lock2 here, lock4 and lock1 further
	/// down. lockList fixes the order as lock1 to lock4.
	/// </summary>
	public static Element lock3;
	public static Element lock2;
	public static Element chestLid_2;
	public static Element chestLid_4;
	public static Element camChestsRoomEnter;
	/// <summary>
	/// machine is the parent of eight registered children. Only b1 to b3 are grouped, into bList;
	/// the l1Up to l3Down fields belong to no array.
	/// </summary>
	public static Element machine;
	public static Element b3;
	public static Element b2;
	public static Element l1Up;
	public static Element l2Up;
	public static Element l3Up;
	public static Element l3Down;
	public static Element l2Down;
	public static Element l1Down;
	public static Element b1;
	public static Element camRotPuzzle;
	public static Element camRotPuzzleHint;
	/// <summary>
	/// This is the deepest chain in the level. buttonLift's path names movingMiddleUpFloor,
	/// buttonLiftStand and backgroundCube2 before itself, one dot per level.
	/// </summary>
	public static Element movingMiddleUpFloor;
	public static Element camChestForward;
	public static Element buttonLiftStand;
	public static Element backgroundCube2;
	public static Element buttonLift;
	public static Element camActionChestForward;
	public static Element camTrapdorDown;
	public static Element camDownMiddle;
	public static Element camMiddleUp;
	public static Element Cube;
	public static Element frontInZoom;
	public static Element camFrontDoor;
	public static Element camMain;
	public static Element camMenu;
	public static Element floorInner12;
	public static Element frontDoorZoom;
	public static Element lock4;
	public static Element door1;
	public static Element lock1;
	public static Element door2;
	public static Element pot3;
	public static Element pot3_1;
	public static Element pot3_2;
	public static Element pot3_3;
	public static Element pot4;
	public static Element pot4_1;
	public static Element pot4_2;
	public static Element pot4_3;
	public static Element Plane;
	public static Element k1Target1;
	public static Element k1o16;
	public static Element k1o17;
	public static Element k1o19;
	public static Element k1o18;
	public static Element k1o20;
	public static Element k1o15;
	public static Element k1o13;
	public static Element k1o14;
	public static Element k1o12;
	public static Element k1o11;
	public static Element k1o6;
	public static Element k1o7;
	public static Element k1o9;
	public static Element k1o8;
	public static Element k1o10;
	public static Element k1o5;
	public static Element k1o3;
	public static Element k1o4;
	public static Element k1o2;
	public static Element k1o1;
	public static Element k1o1Glow;
	public static Element k1o10Glow;
	public static Element k1o11Glow;
	public static Element k1o12Glow;
	public static Element k1o13Glow;
	public static Element k1o14Glow;
	public static Element k1o15Glow;
	public static Element k1o16Glow;
	public static Element k1o17Glow;
	public static Element k1o18Glow;
	public static Element k1o19Glow;
	public static Element k1o2Glow;
	public static Element k1o20Glow;
	public static Element k1o3Glow;
	public static Element k1o4Glow;
	public static Element k1o5Glow;
	public static Element k1o6Glow;
	public static Element k1o7Glow;
	public static Element k1o8Glow;
	public static Element k1o9Glow;
	/// <summary>
	/// portalGate's five children are registered under its path. item_portalKeyPickup, registered
	/// right after them, is a top-level name and not under portalGate.
	/// </summary>
	public static Element portalGate;
	public static Element camThroughPortal;
	public static Element chestKey;
	public static Element placeKey;
	public static Element portal;
	public static Element portalEnergy;
	public static Element item_portalKeyPickup;
	public static Element puzzleCoverLid;
	public static Element pot21;
	public static Element pot21_1;
	public static Element pot21_2;
	public static Element pot21_3;
	public static Element pot21_4;
	public static Element pot21_5;
	public static Element pot20;
	public static Element pot20_1;
	public static Element pot20_2;
	public static Element pot20_3;
	public static Element pot25;
	public static Element pot25_1;
	public static Element pot25_2;
	public static Element pot25_3;
	public static Element pot25_4;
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
	public static Element pot23;
	public static Element pot23_1;
	public static Element pot23_2;
	public static Element pot23_3;
	public static Element pot23_4;
	public static Element pot24;
	public static Element pot24_1;
	public static Element pot24_2;
	public static Element pot24_3;
	public static Element pot5;
	public static Element pot5_1;
	public static Element pot5_2;
	public static Element pot5_3;
	public static Element pot5_4;
	public static Element pot26;
	public static Element pot26_1;
	public static Element pot26_2;
	public static Element pot26_3;
	public static Element pot27;
	public static Element pot27_1;
	public static Element pot27_2;
	public static Element pot27_3;
	public static Element pot27_4;
	public static Element pot28;
	public static Element pot28_1;
	public static Element pot28_2;
	/// <summary>
	/// po28_3 is written without the t both in this field and in its path string "pot28.po28_3". It
	/// is kept out of pot28_List and sits alone in po28_List.
	/// </summary>
	public static Element po28_3;
	public static Element pot28_4;
	public static Element pot29;
	public static Element pot29_1;
	public static Element pot29_2;
	public static Element pot29_3;
	public static Element note1;
	/// <summary>
	/// Every array field is built at the end of initLevel and stays null until then. Each holds the
	/// Element values named in its initializer, in the initializer's order, read at the moment the
	/// array is created.
	/// </summary>
	public static Element[] pot28_List;
	public static Element[] k3TargetList;
	public static Element[] EmptyDoorList;
	public static Element[] frontDoorList;
	public static Element[] pot26_List;
	public static Element[] k1oList;
	public static Element[] pot25_List;
	public static Element[] pot13_List;
	public static Element[] pot3_List;
	public static Element[] bridgeList;
	public static Element[] LRotationList;
	public static Element[] pot24_List;
	public static Element[] pot8_List;
	public static Element[] item_blockList;
	public static Element[] r1oList;
	public static Element[] pot21_List;
	public static Element[] pot9_List;
	public static Element[] chestLid_List;
	public static Element[] k2oList;
	public static Element[] pot11_List;
	public static Element[] pot20_List;
	public static Element[] camDownMiddleList;
	public static Element[] pot27_List;
	public static Element[] bList;
	/// <summary>
	/// potList holds only the parent pots, never their children; each parent's children sit in that
	/// parent's own potN_List.
	/// </summary>
	public static Element[] potList;
	public static Element[] camChest_List;
	public static Element[] k2TargetList;
	public static Element[] pot10_List;
	public static Element[] r2oList;
	public static Element[] backgroundCubeList;
	public static Element[] pot6_List;
	public static Element[] pot12_List;
	public static Element[] pot2_List;
	public static Element[] noteList;
	public static Element[] r3oList;
	public static Element[] pot29_List;
	public static Element[] camActionkList;
	public static Element[] floorInnerList;
	public static Element[] k3oList;
	public static Element[] k4oList;
	public static Element[] k4TargetList;
	public static Element[] k1TargetList;
	public static Element[] pot5_List;
	public static Element[] pot23_List;
	public static Element[] fdList;
	public static Element[] lockList;
	public static Element[] po28_List;
	public static Element[] pot4_List;
	public static Element[] doorList;
	public static Element[] kList;
	public static Element[] camkList;
	public static Element[] pot7_List;
	public static Element[] rList;

	/// <summary>
	/// Works in two phases: every registerElement call first, then every array built from the
	/// fields those calls set. Reversing the phases would fill the arrays with null, because an
	/// array initializer reads each field's current value and does not follow later assignments.
	/// Calling initLevel again re-registers every name and replaces every field and array. Arrays a
	/// caller took from an earlier run keep their old contents.
	/// </summary>
	public static void initLevel()
	{
		// ================= ELEMENTS USED IN UNITY =================
		camActionFlap=CameraControls.registerElement("camActionFlap");
		// note2 and note3 are registered here and note1 only at the end of the registration block.
		// noteList still orders them note1, note2, note3.
		note3=CameraControls.registerElement("note3");
		note2=CameraControls.registerElement("note2");
		k4Target3Inactive=CameraControls.registerElement("k4Target3Inactive");
		k4Target4Inactive=CameraControls.registerElement("k4Target4Inactive");
		k4Target5Inactive=CameraControls.registerElement("k4Target5Inactive");
		k4Target6Inactive=CameraControls.registerElement("k4Target6Inactive");
		k4Target2Inactive=CameraControls.registerElement("k4Target2Inactive");
		k2Target2Inactive=CameraControls.registerElement("k2Target2Inactive");
		overTheBridgeZoom=CameraControls.registerElement("overTheBridgeZoom");
		camActionk2=CameraControls.registerElement("camActionk2");
		camActionk1=CameraControls.registerElement("camActionk1");
		camEndVia=CameraControls.registerElement("camEndVia");
		camChestsTopVia=CameraControls.registerElement("camChestsTopVia");
		flap=CameraControls.registerElement("flap");
		camOverTheBridge=CameraControls.registerElement("camOverTheBridge");
		aa=CameraControls.registerElement("aa");
		rotPuzzleHintZoomVia=CameraControls.registerElement("rotPuzzleHintZoomVia");
		rotPuzzleZoomVia=CameraControls.registerElement("rotPuzzleZoomVia");
		EmptyDoor2=CameraControls.registerElement("EmptyDoor2");
		// A path string names each ancestor in turn, separated by dots; fd3's path passes through
		// EmptyDoor2 and frontDoor2. Renaming a parent means changing every child string that
		// begins with it.
		frontDoor2=CameraControls.registerElement("EmptyDoor2.frontDoor2");
		fd3=CameraControls.registerElement("EmptyDoor2.frontDoor2.fd3");
		fd4=CameraControls.registerElement("EmptyDoor2.frontDoor2.fd4");
		EmptyDoor1=CameraControls.registerElement("EmptyDoor1");
		// The children of pot9, pot10, pot11, pot6 and pot8 are registered from _3 down to _1, but
		// every potN_List lists them from _1 up. List order is set by the initializers alone,
		// never by registration order.
		pot9=CameraControls.registerElement("pot9");
		pot9_3=CameraControls.registerElement("pot9.pot9_3");
		pot9_2=CameraControls.registerElement("pot9.pot9_2");
		pot9_1=CameraControls.registerElement("pot9.pot9_1");
		pot10=CameraControls.registerElement("pot10");
		pot10_3=CameraControls.registerElement("pot10.pot10_3");
		pot10_2=CameraControls.registerElement("pot10.pot10_2");
		pot10_1=CameraControls.registerElement("pot10.pot10_1");
		pot11=CameraControls.registerElement("pot11");
		pot11_3=CameraControls.registerElement("pot11.pot11_3");
		pot11_2=CameraControls.registerElement("pot11.pot11_2");
		pot11_1=CameraControls.registerElement("pot11.pot11_1");
		pot7=CameraControls.registerElement("pot7");
		pot7_1=CameraControls.registerElement("pot7.pot7_1");
		pot7_2=CameraControls.registerElement("pot7.pot7_2");
		pot7_3=CameraControls.registerElement("pot7.pot7_3");
		pot6=CameraControls.registerElement("pot6");
		pot6_3=CameraControls.registerElement("pot6.pot6_3");
		pot6_2=CameraControls.registerElement("pot6.pot6_2");
		pot6_1=CameraControls.registerElement("pot6.pot6_1");
		pot8=CameraControls.registerElement("pot8");
		pot8_3=CameraControls.registerElement("pot8.pot8_3");
		pot8_2=CameraControls.registerElement("pot8.pot8_2");
		pot8_1=CameraControls.registerElement("pot8.pot8_1");
		// k3 is registered only after the k3o and Glow block. That does not matter to kList,
		// because the arrays are built only after every registration call.
		k4=CameraControls.registerElement("k4");
		k2=CameraControls.registerElement("k2");
		k1=CameraControls.registerElement("k1");
		plate=CameraControls.registerElement("plate");
		bridge2=CameraControls.registerElement("bridge2");
		frontDoor1=CameraControls.registerElement("frontDoor1");
		// Cylinder is frontDoor1's third child and is left out of fdList. fdList holds fd1 to fd4
		// from both front doors.
		Cylinder=CameraControls.registerElement("frontDoor1.Cylinder");
		fd1=CameraControls.registerElement("frontDoor1.fd1");
		fd2=CameraControls.registerElement("frontDoor1.fd2");
		camDownMiddle2=CameraControls.registerElement("camDownMiddle2");
		downMiddle2Zoom=CameraControls.registerElement("downMiddle2Zoom");
		camLRotation=CameraControls.registerElement("camLRotation");
		chestForwardZoom=CameraControls.registerElement("chestForwardZoom");
		LRotationZoom=CameraControls.registerElement("LRotationZoom");
		// LRotation fields are registered in the order 5, 6, 4, 3, 2, 1, yet LRotationList holds
		// them from 1 to 6. LRotationList[0] is LRotation1 and LRotationList[5] is LRotation6.
		LRotation5=CameraControls.registerElement("LRotation5");
		LRotation6=CameraControls.registerElement("LRotation6");
		LRotation4=CameraControls.registerElement("LRotation4");
		LRotation3=CameraControls.registerElement("LRotation3");
		LRotation2=CameraControls.registerElement("LRotation2");
		LRotation1=CameraControls.registerElement("LRotation1");
		k4Target1=CameraControls.registerElement("k4Target1");
		k4Target2=CameraControls.registerElement("k4Target2");
		k4Target3=CameraControls.registerElement("k4Target3");
		k4Target4=CameraControls.registerElement("k4Target4");
		k4Target5=CameraControls.registerElement("k4Target5");
		k2Target2=CameraControls.registerElement("k2Target2");
		k4Zoom=CameraControls.registerElement("k4Zoom");
		k4o16=CameraControls.registerElement("k4o16");
		k4o17=CameraControls.registerElement("k4o17");
		k4o19=CameraControls.registerElement("k4o19");
		k4o18=CameraControls.registerElement("k4o18");
		k4o20=CameraControls.registerElement("k4o20");
		k4o15=CameraControls.registerElement("k4o15");
		k4o13=CameraControls.registerElement("k4o13");
		k4o14=CameraControls.registerElement("k4o14");
		k4o12=CameraControls.registerElement("k4o12");
		k4o11=CameraControls.registerElement("k4o11");
		k4o6=CameraControls.registerElement("k4o6");
		k4o9=CameraControls.registerElement("k4o9");
		k4o8=CameraControls.registerElement("k4o8");
		k4o10=CameraControls.registerElement("k4o10");
		k4o5=CameraControls.registerElement("k4o5");
		k4o3=CameraControls.registerElement("k4o3");
		k4o4=CameraControls.registerElement("k4o4");
		k4o2=CameraControls.registerElement("k4o2");
		k4o1=CameraControls.registerElement("k4o1");
		k4o1Glow=CameraControls.registerElement("k4o1Glow");
		k4o10Glow=CameraControls.registerElement("k4o10Glow");
		k4o11Glow=CameraControls.registerElement("k4o11Glow");
		k4o12Glow=CameraControls.registerElement("k4o12Glow");
		k4o13Glow=CameraControls.registerElement("k4o13Glow");
		k4o14Glow=CameraControls.registerElement("k4o14Glow");
		k4o15Glow=CameraControls.registerElement("k4o15Glow");
		k4o16Glow=CameraControls.registerElement("k4o16Glow");
		k4o17Glow=CameraControls.registerElement("k4o17Glow");
		k4o18Glow=CameraControls.registerElement("k4o18Glow");
		k4o19Glow=CameraControls.registerElement("k4o19Glow");
		k4o2Glow=CameraControls.registerElement("k4o2Glow");
		k4o20Glow=CameraControls.registerElement("k4o20Glow");
		k4o3Glow=CameraControls.registerElement("k4o3Glow");
		k4o4Glow=CameraControls.registerElement("k4o4Glow");
		k4o5Glow=CameraControls.registerElement("k4o5Glow");
		k4o6Glow=CameraControls.registerElement("k4o6Glow");
		k4o8Glow=CameraControls.registerElement("k4o8Glow");
		k4o9Glow=CameraControls.registerElement("k4o9Glow");
		camk4=CameraControls.registerElement("camk4");
		// k4Target6 is registered after the whole k4o and Glow block, yet it still fills index 5
		// of k4TargetList.
		k4Target6=CameraControls.registerElement("k4Target6");
		camEnd=CameraControls.registerElement("camEnd");
		blockPlacement=CameraControls.registerElement("blockPlacement");
		k3o16=CameraControls.registerElement("k3o16");
		k3o17=CameraControls.registerElement("k3o17");
		k3o19=CameraControls.registerElement("k3o19");
		k3o15=CameraControls.registerElement("k3o15");
		k3o13=CameraControls.registerElement("k3o13");
		k3o14=CameraControls.registerElement("k3o14");
		k3o7=CameraControls.registerElement("k3o7");
		k3o9=CameraControls.registerElement("k3o9");
		k3o8=CameraControls.registerElement("k3o8");
		k3o10=CameraControls.registerElement("k3o10");
		k3o3=CameraControls.registerElement("k3o3");
		k3o2=CameraControls.registerElement("k3o2");
		k3o1=CameraControls.registerElement("k3o1");
		k3o1Glow=CameraControls.registerElement("k3o1Glow");
		k3o10Glow=CameraControls.registerElement("k3o10Glow");
		k3o13Glow=CameraControls.registerElement("k3o13Glow");
		k3o14Glow=CameraControls.registerElement("k3o14Glow");
		k3o15Glow=CameraControls.registerElement("k3o15Glow");
		k3o16Glow=CameraControls.registerElement("k3o16Glow");
		k3o17Glow=CameraControls.registerElement("k3o17Glow");
		k3o19Glow=CameraControls.registerElement("k3o19Glow");
		k3o2Glow=CameraControls.registerElement("k3o2Glow");
		k3o3Glow=CameraControls.registerElement("k3o3Glow");
		k3o7Glow=CameraControls.registerElement("k3o7Glow");
		k3o8Glow=CameraControls.registerElement("k3o8Glow");
		k3o9Glow=CameraControls.registerElement("k3o9Glow");
		// k3 and its single target come after the k3o group. k3TargetList holds only k3Target1, at
		// index 0.
		k3=CameraControls.registerElement("k3");
		k3Target1=CameraControls.registerElement("k3Target1");
		k2Target1=CameraControls.registerElement("k2Target1");
		k2Zoom=CameraControls.registerElement("k2Zoom");
		camk2=CameraControls.registerElement("camk2");
		k2o9Glow=CameraControls.registerElement("k2o9Glow");
		k2o8Glow=CameraControls.registerElement("k2o8Glow");
		k2o7Glow=CameraControls.registerElement("k2o7Glow");
		k2o6Glow=CameraControls.registerElement("k2o6Glow");
		k2o5Glow=CameraControls.registerElement("k2o5Glow");
		k2o4Glow=CameraControls.registerElement("k2o4Glow");
		k2o3Glow=CameraControls.registerElement("k2o3Glow");
		k2o20Glow=CameraControls.registerElement("k2o20Glow");
		k2o2Glow=CameraControls.registerElement("k2o2Glow");
		k2o19Glow=CameraControls.registerElement("k2o19Glow");
		k2o18Glow=CameraControls.registerElement("k2o18Glow");
		k2o17Glow=CameraControls.registerElement("k2o17Glow");
		k2o16Glow=CameraControls.registerElement("k2o16Glow");
		k2o15Glow=CameraControls.registerElement("k2o15Glow");
		k2o14Glow=CameraControls.registerElement("k2o14Glow");
		k2o13Glow=CameraControls.registerElement("k2o13Glow");
		k2o12Glow=CameraControls.registerElement("k2o12Glow");
		k2o11Glow=CameraControls.registerElement("k2o11Glow");
		k2o10Glow=CameraControls.registerElement("k2o10Glow");
		k2o1Glow=CameraControls.registerElement("k2o1Glow");
		k2o1=CameraControls.registerElement("k2o1");
		k2o2=CameraControls.registerElement("k2o2");
		k2o4=CameraControls.registerElement("k2o4");
		k2o3=CameraControls.registerElement("k2o3");
		k2o5=CameraControls.registerElement("k2o5");
		k2o10=CameraControls.registerElement("k2o10");
		k2o8=CameraControls.registerElement("k2o8");
		k2o9=CameraControls.registerElement("k2o9");
		k2o7=CameraControls.registerElement("k2o7");
		k2o6=CameraControls.registerElement("k2o6");
		k2o11=CameraControls.registerElement("k2o11");
		k2o12=CameraControls.registerElement("k2o12");
		k2o14=CameraControls.registerElement("k2o14");
		k2o13=CameraControls.registerElement("k2o13");
		k2o15=CameraControls.registerElement("k2o15");
		k2o20=CameraControls.registerElement("k2o20");
		k2o18=CameraControls.registerElement("k2o18");
		k2o19=CameraControls.registerElement("k2o19");
		k2o17=CameraControls.registerElement("k2o17");
		k2o16=CameraControls.registerElement("k2o16");
		camk1=CameraControls.registerElement("camk1");
		k1Zoom=CameraControls.registerElement("k1Zoom");
		camActionLocks=CameraControls.registerElement("camActionLocks");
		r3=CameraControls.registerElement("r3");
		// r3's children are registered in the order 2, 1, 3; r3oList reorders them to 1, 2, 3.
		r3o2=CameraControls.registerElement("r3.r3o2");
		r3o1=CameraControls.registerElement("r3.r3o1");
		r3o3=CameraControls.registerElement("r3.r3o3");
		r1=CameraControls.registerElement("r1");
		r1o2=CameraControls.registerElement("r1.r1o2");
		r1o1=CameraControls.registerElement("r1.r1o1");
		r1o3=CameraControls.registerElement("r1.r1o3");
		r2=CameraControls.registerElement("r2");
		r2o3=CameraControls.registerElement("r2.r2o3");
		r2o1=CameraControls.registerElement("r2.r2o1");
		r2o2=CameraControls.registerElement("r2.r2o2");
		chestsStepsLeftZoom=CameraControls.registerElement("chestsStepsLeftZoom");
		chests_4_Zoom=CameraControls.registerElement("chests_4_Zoom");
		chests_3_Zoom=CameraControls.registerElement("chests_3_Zoom");
		chests_2_Zoom=CameraControls.registerElement("chests_2_Zoom");
		chestsDownZoom=CameraControls.registerElement("chestsDownZoom");
		secretDoorZoom=CameraControls.registerElement("secretDoorZoom");
		cubesPuzzleEnterZoom=CameraControls.registerElement("cubesPuzzleEnterZoom");
		chestRoomEnterZoom=CameraControls.registerElement("chestRoomEnterZoom");
		rotPuzzleHintZoom=CameraControls.registerElement("rotPuzzleHintZoom");
		rotPuzzleZoom=CameraControls.registerElement("rotPuzzleZoom");
		downMiddleZoom=CameraControls.registerElement("downMiddleZoom");
		item_block3=CameraControls.registerElement("item_block3");
		camk3=CameraControls.registerElement("camk3");
		camChestsTop=CameraControls.registerElement("camChestsTop");
		camChest_4=CameraControls.registerElement("camChest_4");
		camChest_2=CameraControls.registerElement("camChest_2");
		camChest_3=CameraControls.registerElement("camChest_3");
		camChestsDown=CameraControls.registerElement("camChestsDown");
		chestLid_3=CameraControls.registerElement("chestLid_3");
		lock3=CameraControls.registerElement("lock3");
		lock2=CameraControls.registerElement("lock2");
		chestLid_2=CameraControls.registerElement("chestLid_2");
		chestLid_4=CameraControls.registerElement("chestLid_4");
		camChestsRoomEnter=CameraControls.registerElement("camChestsRoomEnter");
		machine=CameraControls.registerElement("machine");
		// The machine children are registered as b3, b2, the six l fields, then b1. bList still
		// puts b1 first.
		b3=CameraControls.registerElement("machine.b3");
		b2=CameraControls.registerElement("machine.b2");
		l1Up=CameraControls.registerElement("machine.l1Up");
		l2Up=CameraControls.registerElement("machine.l2Up");
		l3Up=CameraControls.registerElement("machine.l3Up");
		l3Down=CameraControls.registerElement("machine.l3Down");
		l2Down=CameraControls.registerElement("machine.l2Down");
		l1Down=CameraControls.registerElement("machine.l1Down");
		b1=CameraControls.registerElement("machine.b1");
		camRotPuzzle=CameraControls.registerElement("camRotPuzzle");
		camRotPuzzleHint=CameraControls.registerElement("camRotPuzzleHint");
		movingMiddleUpFloor=CameraControls.registerElement("movingMiddleUpFloor");
		// camChestForward and camThroughPortal are the only cam fields registered under a parent
		// path; every other cam field uses a top-level name.
		camChestForward=CameraControls.registerElement("movingMiddleUpFloor.camChestForward");
		buttonLiftStand=CameraControls.registerElement("movingMiddleUpFloor.buttonLiftStand");
		backgroundCube2=CameraControls.registerElement("movingMiddleUpFloor.buttonLiftStand.backgroundCube2");
		buttonLift=CameraControls.registerElement("movingMiddleUpFloor.buttonLiftStand.backgroundCube2.buttonLift");
		camActionChestForward=CameraControls.registerElement("camActionChestForward");
		camTrapdorDown=CameraControls.registerElement("camTrapdorDown");
		camDownMiddle=CameraControls.registerElement("camDownMiddle");
		camMiddleUp=CameraControls.registerElement("camMiddleUp");
		Cube=CameraControls.registerElement("Cube");
		frontInZoom=CameraControls.registerElement("frontInZoom");
		camFrontDoor=CameraControls.registerElement("camFrontDoor");
		camMain=CameraControls.registerElement("camMain");
		camMenu=CameraControls.registerElement("camMenu");
		floorInner12=CameraControls.registerElement("floorInner12");
		frontDoorZoom=CameraControls.registerElement("frontDoorZoom");
		lock4=CameraControls.registerElement("lock4");
		// door1 and door2 are the only members of doorList, in that order, even though lock4 and
		// lock1 are registered between and around them.
		door1=CameraControls.registerElement("door1");
		lock1=CameraControls.registerElement("lock1");
		door2=CameraControls.registerElement("door2");
		pot3=CameraControls.registerElement("pot3");
		pot3_1=CameraControls.registerElement("pot3.pot3_1");
		pot3_2=CameraControls.registerElement("pot3.pot3_2");
		pot3_3=CameraControls.registerElement("pot3.pot3_3");
		pot4=CameraControls.registerElement("pot4");
		pot4_1=CameraControls.registerElement("pot4.pot4_1");
		pot4_2=CameraControls.registerElement("pot4.pot4_2");
		pot4_3=CameraControls.registerElement("pot4.pot4_3");
		Plane=CameraControls.registerElement("Plane");
		k1Target1=CameraControls.registerElement("k1Target1");
		k1o16=CameraControls.registerElement("k1o16");
		k1o17=CameraControls.registerElement("k1o17");
		k1o19=CameraControls.registerElement("k1o19");
		k1o18=CameraControls.registerElement("k1o18");
		k1o20=CameraControls.registerElement("k1o20");
		k1o15=CameraControls.registerElement("k1o15");
		k1o13=CameraControls.registerElement("k1o13");
		k1o14=CameraControls.registerElement("k1o14");
		k1o12=CameraControls.registerElement("k1o12");
		k1o11=CameraControls.registerElement("k1o11");
		k1o6=CameraControls.registerElement("k1o6");
		k1o7=CameraControls.registerElement("k1o7");
		k1o9=CameraControls.registerElement("k1o9");
		k1o8=CameraControls.registerElement("k1o8");
		k1o10=CameraControls.registerElement("k1o10");
		k1o5=CameraControls.registerElement("k1o5");
		k1o3=CameraControls.registerElement("k1o3");
		k1o4=CameraControls.registerElement("k1o4");
		k1o2=CameraControls.registerElement("k1o2");
		k1o1=CameraControls.registerElement("k1o1");
		k1o1Glow=CameraControls.registerElement("k1o1Glow");
		k1o10Glow=CameraControls.registerElement("k1o10Glow");
		k1o11Glow=CameraControls.registerElement("k1o11Glow");
		k1o12Glow=CameraControls.registerElement("k1o12Glow");
		k1o13Glow=CameraControls.registerElement("k1o13Glow");
		k1o14Glow=CameraControls.registerElement("k1o14Glow");
		k1o15Glow=CameraControls.registerElement("k1o15Glow");
		k1o16Glow=CameraControls.registerElement("k1o16Glow");
		k1o17Glow=CameraControls.registerElement("k1o17Glow");
		k1o18Glow=CameraControls.registerElement("k1o18Glow");
		k1o19Glow=CameraControls.registerElement("k1o19Glow");
		k1o2Glow=CameraControls.registerElement("k1o2Glow");
		k1o20Glow=CameraControls.registerElement("k1o20Glow");
		k1o3Glow=CameraControls.registerElement("k1o3Glow");
		k1o4Glow=CameraControls.registerElement("k1o4Glow");
		k1o5Glow=CameraControls.registerElement("k1o5Glow");
		k1o6Glow=CameraControls.registerElement("k1o6Glow");
		k1o7Glow=CameraControls.registerElement("k1o7Glow");
		k1o8Glow=CameraControls.registerElement("k1o8Glow");
		k1o9Glow=CameraControls.registerElement("k1o9Glow");
		portalGate=CameraControls.registerElement("portalGate");
		camThroughPortal=CameraControls.registerElement("portalGate.camThroughPortal");
		chestKey=CameraControls.registerElement("portalGate.chestKey");
		placeKey=CameraControls.registerElement("portalGate.placeKey");
		portal=CameraControls.registerElement("portalGate.portal");
		portalEnergy=CameraControls.registerElement("portalGate.portalEnergy");
		item_portalKeyPickup=CameraControls.registerElement("item_portalKeyPickup");
		puzzleCoverLid=CameraControls.registerElement("puzzleCoverLid");
		// pot21 has five children; pot25, pot27, pot5, pot23 and pot28 have four each; every other
		// pot has three. Each potN_List length matches its pot's child count, except that pot28's
		// four children are split between pot28_List and po28_List.
		pot21=CameraControls.registerElement("pot21");
		pot21_1=CameraControls.registerElement("pot21.pot21_1");
		pot21_2=CameraControls.registerElement("pot21.pot21_2");
		pot21_3=CameraControls.registerElement("pot21.pot21_3");
		pot21_4=CameraControls.registerElement("pot21.pot21_4");
		pot21_5=CameraControls.registerElement("pot21.pot21_5");
		pot20=CameraControls.registerElement("pot20");
		pot20_1=CameraControls.registerElement("pot20.pot20_1");
		pot20_2=CameraControls.registerElement("pot20.pot20_2");
		pot20_3=CameraControls.registerElement("pot20.pot20_3");
		pot25=CameraControls.registerElement("pot25");
		pot25_1=CameraControls.registerElement("pot25.pot25_1");
		pot25_2=CameraControls.registerElement("pot25.pot25_2");
		pot25_3=CameraControls.registerElement("pot25.pot25_3");
		pot25_4=CameraControls.registerElement("pot25.pot25_4");
		pot12=CameraControls.registerElement("pot12");
		pot12_1=CameraControls.registerElement("pot12.pot12_1");
		pot12_2=CameraControls.registerElement("pot12.pot12_2");
		pot12_3=CameraControls.registerElement("pot12.pot12_3");
		pot13=CameraControls.registerElement("pot13");
		pot13_1=CameraControls.registerElement("pot13.pot13_1");
		pot13_2=CameraControls.registerElement("pot13.pot13_2");
		pot13_3=CameraControls.registerElement("pot13.pot13_3");
		pot2=CameraControls.registerElement("pot2");
		pot2_1=CameraControls.registerElement("pot2.pot2_1");
		pot2_2=CameraControls.registerElement("pot2.pot2_2");
		pot2_3=CameraControls.registerElement("pot2.pot2_3");
		pot23=CameraControls.registerElement("pot23");
		pot23_1=CameraControls.registerElement("pot23.pot23_1");
		pot23_2=CameraControls.registerElement("pot23.pot23_2");
		pot23_3=CameraControls.registerElement("pot23.pot23_3");
		pot23_4=CameraControls.registerElement("pot23.pot23_4");
		pot24=CameraControls.registerElement("pot24");
		pot24_1=CameraControls.registerElement("pot24.pot24_1");
		pot24_2=CameraControls.registerElement("pot24.pot24_2");
		pot24_3=CameraControls.registerElement("pot24.pot24_3");
		pot5=CameraControls.registerElement("pot5");
		pot5_1=CameraControls.registerElement("pot5.pot5_1");
		pot5_2=CameraControls.registerElement("pot5.pot5_2");
		pot5_3=CameraControls.registerElement("pot5.pot5_3");
		pot5_4=CameraControls.registerElement("pot5.pot5_4");
		pot26=CameraControls.registerElement("pot26");
		pot26_1=CameraControls.registerElement("pot26.pot26_1");
		pot26_2=CameraControls.registerElement("pot26.pot26_2");
		pot26_3=CameraControls.registerElement("pot26.pot26_3");
		pot27=CameraControls.registerElement("pot27");
		pot27_1=CameraControls.registerElement("pot27.pot27_1");
		pot27_2=CameraControls.registerElement("pot27.pot27_2");
		pot27_3=CameraControls.registerElement("pot27.pot27_3");
		pot27_4=CameraControls.registerElement("pot27.pot27_4");
		pot28=CameraControls.registerElement("pot28");
		pot28_1=CameraControls.registerElement("pot28.pot28_1");
		pot28_2=CameraControls.registerElement("pot28.pot28_2");
		po28_3=CameraControls.registerElement("pot28.po28_3");
		pot28_4=CameraControls.registerElement("pot28.pot28_4");
		pot29=CameraControls.registerElement("pot29");
		pot29_1=CameraControls.registerElement("pot29.pot29_1");
		pot29_2=CameraControls.registerElement("pot29.pot29_2");
		pot29_3=CameraControls.registerElement("pot29.pot29_3");
		// note1 is the last registration. Nothing after it calls registerElement, so the array
		// block that follows sees every field already set.
		note1=CameraControls.registerElement("note1");

		// pot28_List has three entries, pot28_1, pot28_2 and pot28_4. Its index 2 therefore holds
		// pot28_4.
		pot28_List=new Element[]{pot28_1,pot28_2,pot28_4};
		k3TargetList=new Element[]{k3Target1};
		// EmptyDoorList and frontDoorList share their index order. frontDoorList[1] is frontDoor2,
		// registered under EmptyDoorList[1], while frontDoor1 is top-level and not under
		// EmptyDoor1.
		EmptyDoorList=new Element[]{EmptyDoor1,EmptyDoor2};
		frontDoorList=new Element[]{frontDoor1,frontDoor2};
		pot26_List=new Element[]{pot26_1,pot26_2,pot26_3};
		// k1oList runs from k1o1 to k1o20 with no gaps, so index i holds k1o(i+1); for example,
		// index 19 is k1o20.
		k1oList=new Element[]{k1o1,k1o2,k1o3,k1o4,k1o5,k1o6,k1o7,k1o8,k1o9,k1o10,k1o11,k1o12,k1o13,k1o14,k1o15,k1o16,k1o17,k1o18,k1o19,k1o20};
		pot25_List=new Element[]{pot25_1,pot25_2,pot25_3,pot25_4};
		pot13_List=new Element[]{pot13_1,pot13_2,pot13_3};
		pot3_List=new Element[]{pot3_1,pot3_2,pot3_3};
		// bridgeList, item_blockList, camDownMiddleList, backgroundCubeList and floorInnerList
		// each have length 1. Their index 0 holds the element numbered 2, 3, 2, 2 and 12
		// respectively, never one numbered 1.
		bridgeList=new Element[]{bridge2};
		LRotationList=new Element[]{LRotation1,LRotation2,LRotation3,LRotation4,LRotation5,LRotation6};
		pot24_List=new Element[]{pot24_1,pot24_2,pot24_3};
		pot8_List=new Element[]{pot8_1,pot8_2,pot8_3};
		item_blockList=new Element[]{item_block3};
		r1oList=new Element[]{r1o1,r1o2,r1o3};
		// pot21_List is the only five-entry pot list; index 4 is pot21_5.
		pot21_List=new Element[]{pot21_1,pot21_2,pot21_3,pot21_4,pot21_5};
		pot9_List=new Element[]{pot9_1,pot9_2,pot9_3};
		// chestLid_List holds the _2, _3 and _4 lids in that order, so index 1 is chestLid_3.
		chestLid_List=new Element[]{chestLid_2,chestLid_3,chestLid_4};
		k2oList=new Element[]{k2o1,k2o2,k2o3,k2o4,k2o5,k2o6,k2o7,k2o8,k2o9,k2o10,k2o11,k2o12,k2o13,k2o14,k2o15,k2o16,k2o17,k2o18,k2o19,k2o20};
		pot11_List=new Element[]{pot11_1,pot11_2,pot11_3};
		pot20_List=new Element[]{pot20_1,pot20_2,pot20_3};
		camDownMiddleList=new Element[]{camDownMiddle2};
		pot27_List=new Element[]{pot27_1,pot27_2,pot27_3,pot27_4};
		bList=new Element[]{b1,b2,b3};
		// potList holds 21 parent pots in rising number. Index 0 is pot2, index 11 is pot13, index
		// 12 is pot20 and index 20 is pot29. Numbers 14 to 19 and 22 have no field, so an index
		// cannot be computed from a pot number.
		potList=new Element[]{pot2,pot3,pot4,pot5,pot6,pot7,pot8,pot9,pot10,pot11,pot12,pot13,pot20,pot21,pot23,pot24,pot25,pot26,pot27,pot28,pot29};
		camChest_List=new Element[]{camChest_2,camChest_3,camChest_4};
		// k2TargetList holds k2Target1 and k2Target2 at indexes 0 and 1; k2Target2Inactive is not
		// included.
		k2TargetList=new Element[]{k2Target1,k2Target2};
		pot10_List=new Element[]{pot10_1,pot10_2,pot10_3};
		r2oList=new Element[]{r2o1,r2o2,r2o3};
		backgroundCubeList=new Element[]{backgroundCube2};
		pot6_List=new Element[]{pot6_1,pot6_2,pot6_3};
		pot12_List=new Element[]{pot12_1,pot12_2,pot12_3};
		pot2_List=new Element[]{pot2_1,pot2_2,pot2_3};
		// noteList is ordered by number, not by when each note was registered.
		noteList=new Element[]{note1,note2,note3};
		r3oList=new Element[]{r3o1,r3o2,r3o3};
		pot29_List=new Element[]{pot29_1,pot29_2,pot29_3};
		// camActionkList has only two entries, camActionk1 and camActionk2, while camkList has
		// four. The two arrays do not line up past index 1.
		camActionkList=new Element[]{camActionk1,camActionk2};
		floorInnerList=new Element[]{floorInner12};
		// The 13 entries follow the sparse k3o numbering, so index 6 is k3o10 and index 7 is
		// k3o13.
		k3oList=new Element[]{k3o1,k3o2,k3o3,k3o7,k3o8,k3o9,k3o10,k3o13,k3o14,k3o15,k3o16,k3o17,k3o19};
		// The 19 entries run k4o1 to k4o6 at indexes 0 to 5, then k4o8 to k4o20 at indexes 6 to
		// 18.
		k4oList=new Element[]{k4o1,k4o2,k4o3,k4o4,k4o5,k4o6,k4o8,k4o9,k4o10,k4o11,k4o12,k4o13,k4o14,k4o15,k4o16,k4o17,k4o18,k4o19,k4o20};
		// k4TargetList has six entries, k4Target1 to k4Target6 at indexes 0 to 5, with none of the
		// Inactive variants.
		k4TargetList=new Element[]{k4Target1,k4Target2,k4Target3,k4Target4,k4Target5,k4Target6};
		k1TargetList=new Element[]{k1Target1};
		pot5_List=new Element[]{pot5_1,pot5_2,pot5_3,pot5_4};
		pot23_List=new Element[]{pot23_1,pot23_2,pot23_3,pot23_4};
		// fdList mixes the two front doors. Indexes 0 and 1 are fd1 and fd2 under frontDoor1, and
		// indexes 2 and 3 are fd3 and fd4 under frontDoor2.
		fdList=new Element[]{fd1,fd2,fd3,fd4};
		// lockList is ordered lock1 to lock4 regardless of registration order, so lockList[3] is
		// lock4.
		lockList=new Element[]{lock1,lock2,lock3,lock4};
		// po28_List holds only po28_3, at index 0.
		po28_List=new Element[]{po28_3};
		pot4_List=new Element[]{pot4_1,pot4_2,pot4_3};
		doorList=new Element[]{door1,door2};
		// kList and camkList share their numbering: index i in each holds the element numbered
		// i+1. For example, index 3 gives k4 and camk4.
		kList=new Element[]{k1,k2,k3,k4};
		camkList=new Element[]{camk1,camk2,camk3,camk4};
		pot7_List=new Element[]{pot7_1,pot7_2,pot7_3};
		// rList orders the three r parents as r1, r2, r3, and each one's children are in the
		// matching r1oList, r2oList or r3oList.
		rList=new Element[]{r1,r2,r3};
		// ==========================================================
	}

	/// <summary>
	/// Only passes on to LevelBase's parameterless constructor and does not call initLevel.
	/// Building a LevelBase13 leaves the static fields as they were, which is null if initLevel has
	/// not yet run.
	/// </summary>
	public LevelBase13() : base()
	{}
}
