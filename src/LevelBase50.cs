/*
 * Looks up this level's scene objects by dotted path through CameraControls.registerElement and
 * stores each result in a static field. It then builds static arrays that group related fields.
 * All of the work happens in initLevel, which must run before any other code reads these fields or
 * lists; until then they hold their default values. The registrations come first and the arrays
 * last, because each array is filled from the fields' values at the moment the array is created.
 * Every array lists its members in ascending order of their numeric suffix, whatever order they
 * were registered in, so in most of them index i holds the member numbered i + 1.
 */
/// <summary>
/// All members are static, so the whole process shares one set of looked-up objects and no instance
/// state is involved. A second call to initLevel overwrites every field and replaces every array
/// with a new one. Code that copied an older array keeps the values that array had.
/// </summary>
public class LevelBase50 : LevelBase
{
	/// <summary>
	/// The three notes are declared out of order, but noteList puts them in ascending order: note1
	/// at index 0 and note3 at index 2.
	/// </summary>
	public static Element note3;
	public static Element note2;
	/// <summary>
	/// pot9 is the parent and pot9_1 to pot9_4 are its parts. The parts are looked up beneath pot9
	/// and collected in pot9_List, while pot9 itself goes into potList.
	/// </summary>
	public static Element pot9;
	public static Element pot9_1;
	public static Element pot9_2;
	public static Element pot9_3;
	public static Element pot9_4;
	/// <summary>
	/// pot8 has three parts, declared and registered from 3 down to 1. pot8_List still orders them
	/// 1, 2, 3.
	/// </summary>
	public static Element pot8;
	public static Element pot8_3;
	public static Element pot8_2;
	public static Element pot8_1;
	/// <summary>
	/// pot1, like pot6 and pot9, has four parts. pot2, pot3, pot4, pot5 and pot8 have three each,
	/// so code that walks the part lists must use each list's own length.
	/// </summary>
	public static Element pot1;
	public static Element pot1_4;
	public static Element pot1_3;
	public static Element pot1_2;
	public static Element pot1_1;
	public static Element hiderRight;
	public static Element hiderLeft;
	public static Element floorBase;
	public static Element laserHitter3;
	public static Element laserHitter;
	/// <summary>
	/// Empty87 is the parent that doorLeft is looked up under. EmptyList wraps Empty87 alone, so
	/// its only index, 0, does not follow the suffix-minus-one pattern of the other lists.
	/// </summary>
	public static Element Empty87;
	public static Element doorLeft;
	public static Element snowMiddle1;
	public static Element camPortalInside;
	public static Element doorLaserRightHandle;
	public static Element portalKeyPlace;
	public static Element camLaserLeftControlActionMain;
	public static Element camLaserLeftControlAction;
	public static Element camLaserRightControlAction;
	public static Element rightTopReciverZoom;
	public static Element camLaserRightControl;
	public static Element rightZoomInside;
	public static Element keyPlacedLaserRight;
	public static Element keyPlacedLaserLeft1;
	public static Element keyPlacedLaserLeft2;
	public static Element portalZoom;
	public static Element camPortal;
	/// <summary>
	/// Each floorReciver is looked up beneath a different laserHiter: floorReciver2 under
	/// laserHiter5 and floorReciver1 under laserHiter4. doorReciver is looked up under laserHiter3.
	/// </summary>
	public static Element laserHiter5;
	public static Element floorReciver2;
	public static Element laserHiter4;
	public static Element floorReciver1;
	public static Element laserHiter3;
	public static Element doorReciver;
	public static Element camRightLaser;
	/// <summary>
	/// The right laser is a nested chain: empLaserRight holds laserRightHolder. The holder in turn
	/// holds the lever, the sphere and rightLaserPlacement1, and laserBeamRight sits one level
	/// deeper under the sphere.
	/// </summary>
	public static Element empLaserRight;
	public static Element laserRightHolder;
	public static Element leverLaserRight;
	public static Element laserRightSphere;
	public static Element laserBeamRight;
	public static Element rightLaserPlacement1;
	public static Element rightTopLaserZoom;
	public static Element leftTopLaserZoom;
	/// <summary>
	/// The left laser mirrors the right one, but its holder carries two placements, which
	/// leftLaserPlacementList gathers in order 1, 2.
	/// </summary>
	public static Element empLaserLeft;
	public static Element laserLeftHolder;
	public static Element leftLaserPlacement1;
	public static Element leftLaserPlacement2;
	public static Element laserLeftSphere;
	public static Element laserBeamLeft;
	public static Element leverLaserLeft;
	public static Element doorLaserLeftHandle;
	public static Element camLeftLaser;
	public static Element empRightControler;
	public static Element rightControlerBox;
	public static Element leverReciverRight;
	public static Element leftTopReciverZoom;
	public static Element empLeftControler;
	public static Element leftControlerBox;
	public static Element leverReciverLeft;
	/// <summary>
	/// The three right ladder via cameras and the three left ones are each gathered into a list in
	/// order 1, 2, 3. The left ones are declared and registered in reverse.
	/// </summary>
	public static Element camLaddersRight;
	public static Element camLaddersRightVia1;
	public static Element camLaddersRightVia2;
	public static Element camLaddersRightVia3;
	public static Element rightBottomLaddersZoom;
	public static Element leftBottomLaddersZoom;
	public static Element camLaddersLeftVia3;
	public static Element camLaddersLeftVia2;
	public static Element camLaddersLeftVia1;
	public static Element camLaddersLeft;
	public static Element ring;
	public static Element camLaserLeftControl;
	public static Element laserReciverRight;
	public static Element laserBeamRightMiddle;
	public static Element laserReciverTopRight;
	public static Element laserBeamRightTop;
	public static Element laserReciverTopLeft;
	public static Element laserBeamLeftTop;
	/// <summary>
	/// laserHiter, with no numeric suffix, goes into neither list. laserHiterList starts at
	/// laserHiter2, so its index 0 is laserHiter2 and its index i is laserHiter(i + 2).
	/// </summary>
	public static Element laserHiter;
	/// <summary>
	/// column1 and column2 are gathered into columnList at indices 0 and 1.
	/// </summary>
	public static Element column1;
	public static Element column2;
	public static Element laserReciverLeft;
	public static Element laserBeamLeftMiddle;
	public static Element doorPortal;
	public static Element rightTopBottomInsideZoom;
	/// <summary>
	/// The right-top, right-bottom and left-bottom placements each get a list in ascending order.
	/// leftTopPlacement stands alone and is in no list.
	/// </summary>
	public static Element rightTopPlacement1;
	public static Element rightTopPlacement2;
	public static Element rightTopPlacement3;
	public static Element rightBottomPlacement3;
	public static Element rightBottomPlacement2;
	public static Element rightBottomPlacement1;
	public static Element rightBottomInsideZoom;
	public static Element leftBottomPlacement2;
	public static Element leftBottomPlacement1;
	public static Element leftBottomInsideZoom;
	public static Element leftTopInsideZoom;
	public static Element leftTopPlacement;
	public static Element leftZoomInside;
	/// <summary>
	/// The fourth puzzle's parts all hang under empP4Hold: three movers, a door and p4Holder.
	/// p4Holder in turn holds the button group and 25 empMoverP4 objects.
	/// </summary>
	public static Element camPuzzle4;
	public static Element empP4Hold;
	public static Element p4Mover2;
	public static Element p4Mover3;
	public static Element p4Holder;
	public static Element empP4Buttons;
	public static Element p4Button3;
	public static Element p4Button2;
	public static Element p4Button1;
	public static Element p4Button4;
	/// <summary>
	/// These 25 fields are declared in runs of 1–5, 10–6, 11–15, 20–16 and 21–25. empMoverP4_List
	/// nevertheless stores them as 1 to 25, so empMoverP4_List[5] is empMoverP4_6.
	/// </summary>
	public static Element empMoverP4_1;
	public static Element empMoverP4_2;
	public static Element empMoverP4_3;
	public static Element empMoverP4_4;
	public static Element empMoverP4_5;
	public static Element empMoverP4_10;
	public static Element empMoverP4_9;
	public static Element empMoverP4_8;
	public static Element empMoverP4_7;
	public static Element empMoverP4_6;
	public static Element empMoverP4_11;
	public static Element empMoverP4_12;
	public static Element empMoverP4_13;
	public static Element empMoverP4_14;
	public static Element empMoverP4_15;
	public static Element empMoverP4_20;
	public static Element empMoverP4_19;
	public static Element empMoverP4_18;
	public static Element empMoverP4_17;
	public static Element empMoverP4_16;
	public static Element empMoverP4_21;
	public static Element empMoverP4_22;
	public static Element empMoverP4_23;
	public static Element empMoverP4_24;
	public static Element empMoverP4_25;
	public static Element p4Door;
	/// <summary>
	/// p4Mover1 is declared and registered after p4Mover2 and p4Mover3, but p4MoverList places it
	/// first, at index 0.
	/// </summary>
	public static Element p4Mover1;
	public static Element item_Key3;
	/// <summary>
	/// The third puzzle uses the same layout as the fourth under empP3Hold. It has two movers
	/// instead of three.
	/// </summary>
	public static Element camPuzzle3;
	public static Element empP3Hold;
	public static Element p3Mover1;
	public static Element p3Mover2;
	public static Element p3Door;
	public static Element p3Holder;
	/// <summary>
	/// These are declared mostly from 25 downward, in runs. empMoverP3_List reverses that into
	/// ascending order, so empMoverP3_25, the first declared, ends up at index 24.
	/// </summary>
	public static Element empMoverP3_25;
	public static Element empMoverP3_24;
	public static Element empMoverP3_23;
	public static Element empMoverP3_22;
	public static Element empMoverP3_21;
	public static Element empMoverP3_16;
	public static Element empMoverP3_17;
	public static Element empMoverP3_18;
	public static Element empMoverP3_19;
	public static Element empMoverP3_20;
	public static Element empMoverP3_15;
	public static Element empMoverP3_14;
	public static Element empMoverP3_13;
	public static Element empMoverP3_12;
	public static Element empMoverP3_11;
	public static Element empMoverP3_6;
	public static Element empMoverP3_7;
	public static Element empMoverP3_8;
	public static Element empMoverP3_9;
	public static Element empMoverP3_10;
	public static Element empMoverP3_5;
	public static Element empMoverP3_4;
	public static Element empMoverP3_3;
	public static Element empMoverP3_2;
	public static Element empMoverP3_1;
	public static Element empP3Buttons;
	public static Element p3Button4;
	public static Element p3Button1;
	public static Element p3Button2;
	public static Element p3Button3;
	public static Element topRightZoom;
	public static Element rightZoom;
	public static Element rightBottomZoom;
	public static Element leftBottomZoom;
	public static Element leftTopZoom;
	public static Element leftZoom;
	/// <summary>
	/// The second puzzle under empP2Hold has two movers and a 16-entry mover set instead of 25.
	/// </summary>
	public static Element camPuzzle2;
	public static Element item_Key2;
	public static Element empP2Hold;
	public static Element p2Mover2;
	public static Element p2Holder;
	/// <summary>
	/// empMoverP2_List stores these 16 fields as 1 to 16, so empMoverP2_13, registered first, lands
	/// at index 12.
	/// </summary>
	public static Element empMoverP2_13;
	public static Element empMoverP2_14;
	public static Element empMoverP2_15;
	public static Element empMoverP2_16;
	public static Element empMoverP2_12;
	public static Element empMoverP2_11;
	public static Element empMoverP2_10;
	public static Element empMoverP2_9;
	public static Element empMoverP2_5;
	public static Element empMoverP2_6;
	public static Element empMoverP2_7;
	public static Element empMoverP2_8;
	public static Element empMoverP2_4;
	public static Element empMoverP2_3;
	public static Element empMoverP2_2;
	public static Element empMoverP2_1;
	public static Element empP2Buttons;
	public static Element p2Button3;
	public static Element p2Button2;
	public static Element p2Button1;
	public static Element p2Button4;
	public static Element p2Door;
	public static Element p2Mover1;
	/// <summary>
	/// The key-placed markers are registered by bare name, not under a parent path. The right-top
	/// and right-bottom ones are declared out of order; keyPlacedRightTopList and
	/// keyPlacedRightBottomList sort each trio as 1, 2, 3.
	/// </summary>
	public static Element keyPlacedRightTop1;
	public static Element keyPlacedRightTop3;
	public static Element keyPlacedRightTop2;
	public static Element keyPlacedRightBottom2;
	public static Element keyPlacedRightBottom3;
	public static Element keyPlacedRightBottom1;
	public static Element keyPlacedLeftBottom1;
	public static Element keyPlacedLeftBottom2;
	/// <summary>
	/// keyPlacedLeftTop is in no list, unlike the other keyPlaced groups.
	/// </summary>
	public static Element keyPlacedLeftTop;
	/// <summary>
	/// The first puzzle has a single p1Mover field and so has no mover list. Its nine empMoverP1
	/// objects sit under p1Holder.
	/// </summary>
	public static Element empP1Hold;
	public static Element p1Mover;
	public static Element p1Door;
	public static Element p1Holder;
	/// <summary>
	/// empMoverP1_List orders these nine as 1 to 9. For example, empMoverP1_7, declared first, is
	/// at index 6.
	/// </summary>
	public static Element empMoverP1_7;
	public static Element empMoverP1_8;
	public static Element empMoverP1_9;
	public static Element empMoverP1_5;
	public static Element empMoverP1_6;
	public static Element empMoverP1_4;
	public static Element empMoverP1_3;
	public static Element empMoverP1_2;
	public static Element empMoverP1_1;
	public static Element empP1Buttons;
	public static Element p1Button4;
	public static Element p1Button1;
	public static Element p1Button2;
	public static Element p1Button3;
	/// <summary>
	/// camPuzzle1 to camPuzzle4 are gathered into camPuzzleList, so puzzle n's camera is at index n
	/// - 1.
	/// </summary>
	public static Element camPuzzle1;
	public static Element camDoorRight;
	public static Element camDoorRightTop;
	public static Element camDoorRightDown;
	public static Element camDoorLeftTop;
	public static Element camDoorLeftDown;
	public static Element camDoorLeft;
	public static Element camMainVia;
	/// <summary>
	/// laserHitter2, laserHitter3 and laserHitter4 form laserHitterList, a separate list from
	/// laserHiterList. laserHitter itself is in neither list.
	/// </summary>
	public static Element laserHitter2;
	public static Element doorLeftBottom;
	public static Element doorRightBottom;
	public static Element doorRight;
	public static Element doorTopRight;
	public static Element doorTopLeft;
	public static Element laserHitter4;
	public static Element camCenter;
	public static Element camMain;
	/// <summary>
	/// Plane, Cylinder, Cube and Text are registered by these bare names and are placed in no list.
	/// </summary>
	public static Element Plane;
	public static Element Cylinder;
	public static Element Cube;
	public static Element Text;
	/// <summary>
	/// item_Key1 to item_Key3 make up item_KeyList in ascending order. item_portalKey is kept apart
	/// from that list.
	/// </summary>
	public static Element item_Key1;
	public static Element laserHiter2;
	public static Element item_portalKey;
	/// <summary>
	/// pot2 to pot6 follow the same parent-and-parts pattern. There is no pot7 field, which is why
	/// potList jumps from pot6 to pot8.
	/// </summary>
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
	/// portalGate is the parent that flamePlaced, portalKeyPlaced and zadnji are looked up beneath.
	/// </summary>
	public static Element portalGate;
	public static Element flamePlaced;
	public static Element portalKeyPlaced;
	public static Element zadnji;
	public static Element note1;

	/// <summary>
	/// Each list below is null until initLevel assigns it. Every call to initLevel creates a fresh
	/// array for each list.
	/// </summary>
	public static Element[] keyPlacedLeftBottomList;
	public static Element[] pot6_List;
	public static Element[] camLaddersLeftViaList;
	public static Element[] empMoverP2_List;
	public static Element[] empMoverP1_List;
	public static Element[] p2MoverList;
	public static Element[] p3ButtonList;
	public static Element[] laserHiterList;
	public static Element[] rightTopPlacementList;
	public static Element[] item_KeyList;
	public static Element[] leftBottomPlacementList;
	public static Element[] rightBottomPlacementList;
	public static Element[] p4MoverList;
	public static Element[] rightLaserPlacementList;
	public static Element[] keyPlacedRightTopList;
	public static Element[] pot3_List;
	public static Element[] floorReciverList;
	public static Element[] keyPlacedLaserLeftList;
	public static Element[] pot8_List;
	public static Element[] laserHitterList;
	public static Element[] EmptyList;
	public static Element[] pot5_List;
	public static Element[] keyPlacedRightBottomList;
	public static Element[] columnList;
	public static Element[] pot4_List;
	public static Element[] pot2_List;
	public static Element[] p1ButtonList;
	public static Element[] p4ButtonList;
	public static Element[] pot9_List;
	public static Element[] pot1_List;
	public static Element[] camPuzzleList;
	public static Element[] leftLaserPlacementList;
	public static Element[] p3MoverList;
	public static Element[] snowMiddleList;
	public static Element[] empMoverP3_List;
	public static Element[] camLaddersRightViaList;
	public static Element[] p2ButtonList;
	/// <summary>
	/// potList holds only the parent pots, not their parts.
	/// </summary>
	public static Element[] potList;
	public static Element[] noteList;
	public static Element[] empMoverP4_List;
	/// <summary>
	/// Every field is assigned before any array is built. If the arrays were built first, they
	/// would be filled with the fields' earlier values, which are the defaults on a first call.
	/// </summary>
	public static void initLevel()
	{
		// Each call passes the object's path and stores whatever registerElement returns. A result
		// that is null or missing is stored as is and is later copied into any list that contains
		// that field.
		note3 = CameraControls.registerElement("note3");
		note2 = CameraControls.registerElement("note2");
		pot9 = CameraControls.registerElement("pot9");
		// In the paths, the parent's name comes first and the child's name follows the dot. Here
		// pot9 is registered on the line before its parts.
		pot9_1 = CameraControls.registerElement("pot9.pot9_1");
		pot9_2 = CameraControls.registerElement("pot9.pot9_2");
		pot9_3 = CameraControls.registerElement("pot9.pot9_3");
		pot9_4 = CameraControls.registerElement("pot9.pot9_4");
		pot8 = CameraControls.registerElement("pot8");
		pot8_3 = CameraControls.registerElement("pot8.pot8_3");
		pot8_2 = CameraControls.registerElement("pot8.pot8_2");
		pot8_1 = CameraControls.registerElement("pot8.pot8_1");
		pot1 = CameraControls.registerElement("pot1");
		pot1_4 = CameraControls.registerElement("pot1.pot1_4");
		pot1_3 = CameraControls.registerElement("pot1.pot1_3");
		pot1_2 = CameraControls.registerElement("pot1.pot1_2");
		pot1_1 = CameraControls.registerElement("pot1.pot1_1");
		hiderRight = CameraControls.registerElement("hiderRight");
		hiderLeft = CameraControls.registerElement("hiderLeft");
		floorBase = CameraControls.registerElement("floorBase");
		laserHitter3 = CameraControls.registerElement("laserHitter3");
		laserHitter = CameraControls.registerElement("laserHitter");
		Empty87 = CameraControls.registerElement("Empty87");
		// doorLeft is looked up under Empty87, not at the top level. Renaming or moving either
		// object in the scene means this path string must change with it.
		doorLeft = CameraControls.registerElement("Empty87.doorLeft");
		snowMiddle1 = CameraControls.registerElement("snowMiddle1");
		camPortalInside = CameraControls.registerElement("camPortalInside");
		doorLaserRightHandle = CameraControls.registerElement("doorLaserRightHandle");
		portalKeyPlace = CameraControls.registerElement("portalKeyPlace");
		camLaserLeftControlActionMain = CameraControls.registerElement("camLaserLeftControlActionMain");
		camLaserLeftControlAction = CameraControls.registerElement("camLaserLeftControlAction");
		camLaserRightControlAction = CameraControls.registerElement("camLaserRightControlAction");
		rightTopReciverZoom = CameraControls.registerElement("rightTopReciverZoom");
		camLaserRightControl = CameraControls.registerElement("camLaserRightControl");
		rightZoomInside = CameraControls.registerElement("rightZoomInside");
		keyPlacedLaserRight = CameraControls.registerElement("keyPlacedLaserRight");
		keyPlacedLaserLeft1 = CameraControls.registerElement("keyPlacedLaserLeft1");
		keyPlacedLaserLeft2 = CameraControls.registerElement("keyPlacedLaserLeft2");
		portalZoom = CameraControls.registerElement("portalZoom");
		camPortal = CameraControls.registerElement("camPortal");
		laserHiter5 = CameraControls.registerElement("laserHiter5");
		// floorReciver2 is reached through laserHiter5 and floorReciver1 through laserHiter4. This
		// pairing shows up again in floorReciverList, where index 0 is the one under laserHiter4.
		floorReciver2 = CameraControls.registerElement("laserHiter5.floorReciver2");
		laserHiter4 = CameraControls.registerElement("laserHiter4");
		floorReciver1 = CameraControls.registerElement("laserHiter4.floorReciver1");
		laserHiter3 = CameraControls.registerElement("laserHiter3");
		doorReciver = CameraControls.registerElement("laserHiter3.doorReciver");
		camRightLaser = CameraControls.registerElement("camRightLaser");
		empLaserRight = CameraControls.registerElement("empLaserRight");
		laserRightHolder = CameraControls.registerElement("empLaserRight.laserRightHolder");
		// The right laser's objects sit three and four names deep. For example, the beam's path
		// runs empLaserRight, then laserRightHolder, then laserRightSphere, then laserBeamRight.
		leverLaserRight = CameraControls.registerElement("empLaserRight.laserRightHolder.leverLaserRight");
		laserRightSphere = CameraControls.registerElement("empLaserRight.laserRightHolder.laserRightSphere");
		laserBeamRight = CameraControls.registerElement("empLaserRight.laserRightHolder.laserRightSphere.laserBeamRight");
		rightLaserPlacement1 = CameraControls.registerElement("empLaserRight.laserRightHolder.rightLaserPlacement1");
		rightTopLaserZoom = CameraControls.registerElement("rightTopLaserZoom");
		leftTopLaserZoom = CameraControls.registerElement("leftTopLaserZoom");
		empLaserLeft = CameraControls.registerElement("empLaserLeft");
		laserLeftHolder = CameraControls.registerElement("empLaserLeft.laserLeftHolder");
		// The left laser's placements and sphere share the laserLeftHolder prefix, mirroring the
		// right laser's chain.
		leftLaserPlacement1 = CameraControls.registerElement("empLaserLeft.laserLeftHolder.leftLaserPlacement1");
		leftLaserPlacement2 = CameraControls.registerElement("empLaserLeft.laserLeftHolder.leftLaserPlacement2");
		laserLeftSphere = CameraControls.registerElement("empLaserLeft.laserLeftHolder.laserLeftSphere");
		laserBeamLeft = CameraControls.registerElement("empLaserLeft.laserLeftHolder.laserLeftSphere.laserBeamLeft");
		leverLaserLeft = CameraControls.registerElement("empLaserLeft.laserLeftHolder.leverLaserLeft");
		doorLaserLeftHandle = CameraControls.registerElement("doorLaserLeftHandle");
		camLeftLaser = CameraControls.registerElement("camLeftLaser");
		empRightControler = CameraControls.registerElement("empRightControler");
		rightControlerBox = CameraControls.registerElement("empRightControler.rightControlerBox");
		// Each lever receiver is looked up two levels down, under its controller object and its
		// box.
		leverReciverRight = CameraControls.registerElement("empRightControler.rightControlerBox.leverReciverRight");
		leftTopReciverZoom = CameraControls.registerElement("leftTopReciverZoom");
		empLeftControler = CameraControls.registerElement("empLeftControler");
		leftControlerBox = CameraControls.registerElement("empLeftControler.leftControlerBox");
		leverReciverLeft = CameraControls.registerElement("empLeftControler.leftControlerBox.leverReciverLeft");
		camLaddersRight = CameraControls.registerElement("camLaddersRight");
		camLaddersRightVia1 = CameraControls.registerElement("camLaddersRightVia1");
		camLaddersRightVia2 = CameraControls.registerElement("camLaddersRightVia2");
		camLaddersRightVia3 = CameraControls.registerElement("camLaddersRightVia3");
		rightBottomLaddersZoom = CameraControls.registerElement("rightBottomLaddersZoom");
		leftBottomLaddersZoom = CameraControls.registerElement("leftBottomLaddersZoom");
		camLaddersLeftVia3 = CameraControls.registerElement("camLaddersLeftVia3");
		camLaddersLeftVia2 = CameraControls.registerElement("camLaddersLeftVia2");
		camLaddersLeftVia1 = CameraControls.registerElement("camLaddersLeftVia1");
		camLaddersLeft = CameraControls.registerElement("camLaddersLeft");
		ring = CameraControls.registerElement("ring");
		camLaserLeftControl = CameraControls.registerElement("camLaserLeftControl");
		laserReciverRight = CameraControls.registerElement("laserReciverRight");
		// Each middle and top laser beam is looked up under the receiver it belongs to.
		laserBeamRightMiddle = CameraControls.registerElement("laserReciverRight.laserBeamRightMiddle");
		laserReciverTopRight = CameraControls.registerElement("laserReciverTopRight");
		laserBeamRightTop = CameraControls.registerElement("laserReciverTopRight.laserBeamRightTop");
		laserReciverTopLeft = CameraControls.registerElement("laserReciverTopLeft");
		laserBeamLeftTop = CameraControls.registerElement("laserReciverTopLeft.laserBeamLeftTop");
		laserHiter = CameraControls.registerElement("laserHiter");
		column1 = CameraControls.registerElement("column1");
		column2 = CameraControls.registerElement("column2");
		laserReciverLeft = CameraControls.registerElement("laserReciverLeft");
		laserBeamLeftMiddle = CameraControls.registerElement("laserReciverLeft.laserBeamLeftMiddle");
		doorPortal = CameraControls.registerElement("doorPortal");
		rightTopBottomInsideZoom = CameraControls.registerElement("rightTopBottomInsideZoom");
		rightTopPlacement1 = CameraControls.registerElement("rightTopPlacement1");
		rightTopPlacement2 = CameraControls.registerElement("rightTopPlacement2");
		rightTopPlacement3 = CameraControls.registerElement("rightTopPlacement3");
		rightBottomPlacement3 = CameraControls.registerElement("rightBottomPlacement3");
		rightBottomPlacement2 = CameraControls.registerElement("rightBottomPlacement2");
		rightBottomPlacement1 = CameraControls.registerElement("rightBottomPlacement1");
		rightBottomInsideZoom = CameraControls.registerElement("rightBottomInsideZoom");
		leftBottomPlacement2 = CameraControls.registerElement("leftBottomPlacement2");
		leftBottomPlacement1 = CameraControls.registerElement("leftBottomPlacement1");
		leftBottomInsideZoom = CameraControls.registerElement("leftBottomInsideZoom");
		leftTopInsideZoom = CameraControls.registerElement("leftTopInsideZoom");
		leftTopPlacement = CameraControls.registerElement("leftTopPlacement");
		leftZoomInside = CameraControls.registerElement("leftZoomInside");
		camPuzzle4 = CameraControls.registerElement("camPuzzle4");
		empP4Hold = CameraControls.registerElement("empP4Hold");
		// Everything for the fourth puzzle shares the empP4Hold prefix. The buttons and movers add
		// p4Holder, and the buttons add empP4Buttons after that.
		p4Mover2 = CameraControls.registerElement("empP4Hold.p4Mover2");
		p4Mover3 = CameraControls.registerElement("empP4Hold.p4Mover3");
		p4Holder = CameraControls.registerElement("empP4Hold.p4Holder");
		empP4Buttons = CameraControls.registerElement("empP4Hold.p4Holder.empP4Buttons");
		p4Button3 = CameraControls.registerElement("empP4Hold.p4Holder.empP4Buttons.p4Button3");
		p4Button2 = CameraControls.registerElement("empP4Hold.p4Holder.empP4Buttons.p4Button2");
		p4Button1 = CameraControls.registerElement("empP4Hold.p4Holder.empP4Buttons.p4Button1");
		p4Button4 = CameraControls.registerElement("empP4Hold.p4Holder.empP4Buttons.p4Button4");
		// The 25 mover objects are registered in the same run order as they are declared. Only
		// empMoverP4_List, built at the end, puts them in numeric order.
		empMoverP4_1 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_1");
		empMoverP4_2 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_2");
		empMoverP4_3 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_3");
		empMoverP4_4 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_4");
		empMoverP4_5 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_5");
		empMoverP4_10 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_10");
		empMoverP4_9 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_9");
		empMoverP4_8 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_8");
		empMoverP4_7 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_7");
		empMoverP4_6 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_6");
		empMoverP4_11 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_11");
		empMoverP4_12 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_12");
		empMoverP4_13 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_13");
		empMoverP4_14 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_14");
		empMoverP4_15 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_15");
		empMoverP4_20 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_20");
		empMoverP4_19 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_19");
		empMoverP4_18 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_18");
		empMoverP4_17 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_17");
		empMoverP4_16 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_16");
		empMoverP4_21 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_21");
		empMoverP4_22 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_22");
		empMoverP4_23 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_23");
		empMoverP4_24 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_24");
		empMoverP4_25 = CameraControls.registerElement("empP4Hold.p4Holder.empMoverP4_25");
		// p4Door and p4Mover1 sit directly under empP4Hold, not under p4Holder.
		p4Door = CameraControls.registerElement("empP4Hold.p4Door");
		p4Mover1 = CameraControls.registerElement("empP4Hold.p4Mover1");
		item_Key3 = CameraControls.registerElement("item_Key3");
		camPuzzle3 = CameraControls.registerElement("camPuzzle3");
		empP3Hold = CameraControls.registerElement("empP3Hold");
		p3Mover1 = CameraControls.registerElement("empP3Hold.p3Mover1");
		p3Mover2 = CameraControls.registerElement("empP3Hold.p3Mover2");
		p3Door = CameraControls.registerElement("empP3Hold.p3Door");
		p3Holder = CameraControls.registerElement("empP3Hold.p3Holder");
		// The third puzzle's movers are registered from 25 downward, in runs.
		empMoverP3_25 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_25");
		empMoverP3_24 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_24");
		empMoverP3_23 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_23");
		empMoverP3_22 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_22");
		empMoverP3_21 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_21");
		empMoverP3_16 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_16");
		empMoverP3_17 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_17");
		empMoverP3_18 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_18");
		empMoverP3_19 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_19");
		empMoverP3_20 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_20");
		empMoverP3_15 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_15");
		empMoverP3_14 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_14");
		empMoverP3_13 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_13");
		empMoverP3_12 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_12");
		empMoverP3_11 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_11");
		empMoverP3_6 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_6");
		empMoverP3_7 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_7");
		empMoverP3_8 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_8");
		empMoverP3_9 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_9");
		empMoverP3_10 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_10");
		empMoverP3_5 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_5");
		empMoverP3_4 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_4");
		empMoverP3_3 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_3");
		empMoverP3_2 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_2");
		empMoverP3_1 = CameraControls.registerElement("empP3Hold.p3Holder.empMoverP3_1");
		// The third puzzle's buttons are registered as 4, 1, 2, 3. p3ButtonList reorders them as 1
		// to 4.
		empP3Buttons = CameraControls.registerElement("empP3Hold.p3Holder.empP3Buttons");
		p3Button4 = CameraControls.registerElement("empP3Hold.p3Holder.empP3Buttons.p3Button4");
		p3Button1 = CameraControls.registerElement("empP3Hold.p3Holder.empP3Buttons.p3Button1");
		p3Button2 = CameraControls.registerElement("empP3Hold.p3Holder.empP3Buttons.p3Button2");
		p3Button3 = CameraControls.registerElement("empP3Hold.p3Holder.empP3Buttons.p3Button3");
		topRightZoom = CameraControls.registerElement("topRightZoom");
		rightZoom = CameraControls.registerElement("rightZoom");
		rightBottomZoom = CameraControls.registerElement("rightBottomZoom");
		leftBottomZoom = CameraControls.registerElement("leftBottomZoom");
		leftTopZoom = CameraControls.registerElement("leftTopZoom");
		leftZoom = CameraControls.registerElement("leftZoom");
		camPuzzle2 = CameraControls.registerElement("camPuzzle2");
		item_Key2 = CameraControls.registerElement("item_Key2");
		empP2Hold = CameraControls.registerElement("empP2Hold");
		p2Mover2 = CameraControls.registerElement("empP2Hold.p2Mover2");
		p2Holder = CameraControls.registerElement("empP2Hold.p2Holder");
		// The second puzzle registers its 16 movers starting at 13. empMoverP2_List sorts them
		// later.
		empMoverP2_13 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_13");
		empMoverP2_14 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_14");
		empMoverP2_15 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_15");
		empMoverP2_16 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_16");
		empMoverP2_12 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_12");
		empMoverP2_11 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_11");
		empMoverP2_10 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_10");
		empMoverP2_9 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_9");
		empMoverP2_5 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_5");
		empMoverP2_6 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_6");
		empMoverP2_7 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_7");
		empMoverP2_8 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_8");
		empMoverP2_4 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_4");
		empMoverP2_3 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_3");
		empMoverP2_2 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_2");
		empMoverP2_1 = CameraControls.registerElement("empP2Hold.p2Holder.empMoverP2_1");
		empP2Buttons = CameraControls.registerElement("empP2Hold.p2Holder.empP2Buttons");
		// p2Button1 to p2Button4 end up in p2ButtonList in ascending order, whatever their
		// registration order.
		p2Button3 = CameraControls.registerElement("empP2Hold.p2Holder.empP2Buttons.p2Button3");
		p2Button2 = CameraControls.registerElement("empP2Hold.p2Holder.empP2Buttons.p2Button2");
		p2Button1 = CameraControls.registerElement("empP2Hold.p2Holder.empP2Buttons.p2Button1");
		p2Button4 = CameraControls.registerElement("empP2Hold.p2Holder.empP2Buttons.p2Button4");
		p2Door = CameraControls.registerElement("empP2Hold.p2Door");
		p2Mover1 = CameraControls.registerElement("empP2Hold.p2Mover1");
		// These key-placed markers and leftTopPlacement-style objects use bare names, not paths
		// under a parent.
		keyPlacedRightTop1 = CameraControls.registerElement("keyPlacedRightTop1");
		keyPlacedRightTop3 = CameraControls.registerElement("keyPlacedRightTop3");
		keyPlacedRightTop2 = CameraControls.registerElement("keyPlacedRightTop2");
		keyPlacedRightBottom2 = CameraControls.registerElement("keyPlacedRightBottom2");
		keyPlacedRightBottom3 = CameraControls.registerElement("keyPlacedRightBottom3");
		keyPlacedRightBottom1 = CameraControls.registerElement("keyPlacedRightBottom1");
		keyPlacedLeftBottom1 = CameraControls.registerElement("keyPlacedLeftBottom1");
		keyPlacedLeftBottom2 = CameraControls.registerElement("keyPlacedLeftBottom2");
		keyPlacedLeftTop = CameraControls.registerElement("keyPlacedLeftTop");
		empP1Hold = CameraControls.registerElement("empP1Hold");
		p1Mover = CameraControls.registerElement("empP1Hold.p1Mover");
		p1Door = CameraControls.registerElement("empP1Hold.p1Door");
		p1Holder = CameraControls.registerElement("empP1Hold.p1Holder");
		// The first puzzle's movers start at 7 here. empMoverP1_List later puts empMoverP1_1 at
		// index 0.
		empMoverP1_7 = CameraControls.registerElement("empP1Hold.p1Holder.empMoverP1_7");
		empMoverP1_8 = CameraControls.registerElement("empP1Hold.p1Holder.empMoverP1_8");
		empMoverP1_9 = CameraControls.registerElement("empP1Hold.p1Holder.empMoverP1_9");
		empMoverP1_5 = CameraControls.registerElement("empP1Hold.p1Holder.empMoverP1_5");
		empMoverP1_6 = CameraControls.registerElement("empP1Hold.p1Holder.empMoverP1_6");
		empMoverP1_4 = CameraControls.registerElement("empP1Hold.p1Holder.empMoverP1_4");
		empMoverP1_3 = CameraControls.registerElement("empP1Hold.p1Holder.empMoverP1_3");
		empMoverP1_2 = CameraControls.registerElement("empP1Hold.p1Holder.empMoverP1_2");
		empMoverP1_1 = CameraControls.registerElement("empP1Hold.p1Holder.empMoverP1_1");
		empP1Buttons = CameraControls.registerElement("empP1Hold.p1Holder.empP1Buttons");
		p1Button4 = CameraControls.registerElement("empP1Hold.p1Holder.empP1Buttons.p1Button4");
		p1Button1 = CameraControls.registerElement("empP1Hold.p1Holder.empP1Buttons.p1Button1");
		p1Button2 = CameraControls.registerElement("empP1Hold.p1Holder.empP1Buttons.p1Button2");
		p1Button3 = CameraControls.registerElement("empP1Hold.p1Holder.empP1Buttons.p1Button3");
		camPuzzle1 = CameraControls.registerElement("camPuzzle1");
		camDoorRight = CameraControls.registerElement("camDoorRight");
		camDoorRightTop = CameraControls.registerElement("camDoorRightTop");
		camDoorRightDown = CameraControls.registerElement("camDoorRightDown");
		camDoorLeftTop = CameraControls.registerElement("camDoorLeftTop");
		camDoorLeftDown = CameraControls.registerElement("camDoorLeftDown");
		camDoorLeft = CameraControls.registerElement("camDoorLeft");
		camMainVia = CameraControls.registerElement("camMainVia");
		laserHitter2 = CameraControls.registerElement("laserHitter2");
		doorLeftBottom = CameraControls.registerElement("doorLeftBottom");
		doorRightBottom = CameraControls.registerElement("doorRightBottom");
		doorRight = CameraControls.registerElement("doorRight");
		doorTopRight = CameraControls.registerElement("doorTopRight");
		doorTopLeft = CameraControls.registerElement("doorTopLeft");
		laserHitter4 = CameraControls.registerElement("laserHitter4");
		camCenter = CameraControls.registerElement("camCenter");
		camMain = CameraControls.registerElement("camMain");
		// These four are looked up by bare name like every other top-level object in this level.
		Plane = CameraControls.registerElement("Plane");
		Cylinder = CameraControls.registerElement("Cylinder");
		Cube = CameraControls.registerElement("Cube");
		Text = CameraControls.registerElement("Text");
		item_Key1 = CameraControls.registerElement("item_Key1");
		laserHiter2 = CameraControls.registerElement("laserHiter2");
		item_portalKey = CameraControls.registerElement("item_portalKey");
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
		portalGate = CameraControls.registerElement("portalGate");
		// The three portal pieces are looked up beneath portalGate, which is registered on the
		// line above.
		flamePlaced = CameraControls.registerElement("portalGate.flamePlaced");
		portalKeyPlaced = CameraControls.registerElement("portalGate.portalKeyPlaced");
		zadnji = CameraControls.registerElement("portalGate.zadnji");
		note1 = CameraControls.registerElement("note1");
		// From here on, each array is filled from the fields' current values. Reassigning one of
		// those fields later leaves the array slot unchanged, so any change to a field must be
		// made before this point or the array must be rebuilt.
		keyPlacedLeftBottomList = new Element[] { keyPlacedLeftBottom1, keyPlacedLeftBottom2 };
		pot6_List = new Element[] { pot6_1, pot6_2, pot6_3, pot6_4 };
		camLaddersLeftViaList = new Element[] { camLaddersLeftVia1, camLaddersLeftVia2, camLaddersLeftVia3 };
		// This list has 16 entries, and index i holds empMoverP2_(i + 1). For example, index 0 is
		// empMoverP2_1, though empMoverP2_13 was registered first.
		empMoverP2_List = new Element[] { empMoverP2_1, empMoverP2_2, empMoverP2_3, empMoverP2_4, empMoverP2_5, empMoverP2_6, empMoverP2_7, empMoverP2_8, empMoverP2_9, empMoverP2_10, empMoverP2_11, empMoverP2_12, empMoverP2_13, empMoverP2_14, empMoverP2_15, empMoverP2_16 };
		// This list has nine entries, and index 8 is empMoverP1_9.
		empMoverP1_List = new Element[] { empMoverP1_1, empMoverP1_2, empMoverP1_3, empMoverP1_4, empMoverP1_5, empMoverP1_6, empMoverP1_7, empMoverP1_8, empMoverP1_9 };
		p2MoverList = new Element[] { p2Mover1, p2Mover2 };
		p3ButtonList = new Element[] { p3Button1, p3Button2, p3Button3, p3Button4 };
		// laserHiterList starts at laserHiter2 and leaves out laserHiter. Index 3 is laserHiter5,
		// so the suffix is the index plus 2.
		laserHiterList = new Element[] { laserHiter2, laserHiter3, laserHiter4, laserHiter5 };
		rightTopPlacementList = new Element[] { rightTopPlacement1, rightTopPlacement2, rightTopPlacement3 };
		// The three keys are stored at indices 0 to 2 by number. item_portalKey is not among them.
		item_KeyList = new Element[] { item_Key1, item_Key2, item_Key3 };
		leftBottomPlacementList = new Element[] { leftBottomPlacement1, leftBottomPlacement2 };
		rightBottomPlacementList = new Element[] { rightBottomPlacement1, rightBottomPlacement2, rightBottomPlacement3 };
		p4MoverList = new Element[] { p4Mover1, p4Mover2, p4Mover3 };
		// A one-entry list. Loops over it run once and rightLaserPlacementList[0] is
		// rightLaserPlacement1.
		rightLaserPlacementList = new Element[] { rightLaserPlacement1 };
		keyPlacedRightTopList = new Element[] { keyPlacedRightTop1, keyPlacedRightTop2, keyPlacedRightTop3 };
		pot3_List = new Element[] { pot3_1, pot3_2, pot3_3 };
		// Index 0 holds floorReciver1, which was looked up under laserHiter4, and index 1 holds
		// floorReciver2, under laserHiter5.
		floorReciverList = new Element[] { floorReciver1, floorReciver2 };
		keyPlacedLaserLeftList = new Element[] { keyPlacedLaserLeft1, keyPlacedLaserLeft2 };
		pot8_List = new Element[] { pot8_1, pot8_2, pot8_3 };
		// laserHitterList holds the laserHitter spelling, suffixes 2 to 4. Index i is
		// laserHitter(i + 2); for example, index 2 is laserHitter4.
		laserHitterList = new Element[] { laserHitter2, laserHitter3, laserHitter4 };
		// EmptyList holds only Empty87, so its index 0 does not map to a suffix of 1.
		EmptyList = new Element[] { Empty87 };
		pot5_List = new Element[] { pot5_1, pot5_2, pot5_3 };
		keyPlacedRightBottomList = new Element[] { keyPlacedRightBottom1, keyPlacedRightBottom2, keyPlacedRightBottom3 };
		columnList = new Element[] { column1, column2 };
		pot4_List = new Element[] { pot4_1, pot4_2, pot4_3 };
		pot2_List = new Element[] { pot2_1, pot2_2, pot2_3 };
		p1ButtonList = new Element[] { p1Button1, p1Button2, p1Button3, p1Button4 };
		p4ButtonList = new Element[] { p4Button1, p4Button2, p4Button3, p4Button4 };
		pot9_List = new Element[] { pot9_1, pot9_2, pot9_3, pot9_4 };
		pot1_List = new Element[] { pot1_1, pot1_2, pot1_3, pot1_4 };
		// Puzzle n's camera sits at index n - 1; for example, camPuzzleList[3] is camPuzzle4.
		camPuzzleList = new Element[] { camPuzzle1, camPuzzle2, camPuzzle3, camPuzzle4 };
		leftLaserPlacementList = new Element[] { leftLaserPlacement1, leftLaserPlacement2 };
		p3MoverList = new Element[] { p3Mover1, p3Mover2 };
		// A one-entry list holding snowMiddle1.
		snowMiddleList = new Element[] { snowMiddle1 };
		// This list has 25 entries in ascending order. Index 24 is empMoverP3_25 and index 0 is
		// empMoverP3_1, the reverse of how they were registered.
		empMoverP3_List = new Element[] { empMoverP3_1, empMoverP3_2, empMoverP3_3, empMoverP3_4, empMoverP3_5, empMoverP3_6, empMoverP3_7, empMoverP3_8, empMoverP3_9, empMoverP3_10, empMoverP3_11, empMoverP3_12, empMoverP3_13, empMoverP3_14, empMoverP3_15, empMoverP3_16, empMoverP3_17, empMoverP3_18, empMoverP3_19, empMoverP3_20, empMoverP3_21, empMoverP3_22, empMoverP3_23, empMoverP3_24, empMoverP3_25 };
		camLaddersRightViaList = new Element[] { camLaddersRightVia1, camLaddersRightVia2, camLaddersRightVia3 };
		p2ButtonList = new Element[] { p2Button1, p2Button2, p2Button3, p2Button4 };
		// potList has eight entries and skips pot7. Indices 0 to 5 are pot1 to pot6, but index 6
		// is pot8 and index 7 is pot9, so for the last two the index is not the pot number minus
		// one.
		potList = new Element[] { pot1, pot2, pot3, pot4, pot5, pot6, pot8, pot9 };
		// note1 comes first at index 0 even though it was registered last.
		noteList = new Element[] { note1, note2, note3 };
		// Like the third puzzle's list, this one has 25 entries with index i holding empMoverP4_(i
		// + 1). For example, index 9 is empMoverP4_10.
		empMoverP4_List = new Element[] { empMoverP4_1, empMoverP4_2, empMoverP4_3, empMoverP4_4, empMoverP4_5, empMoverP4_6, empMoverP4_7, empMoverP4_8, empMoverP4_9, empMoverP4_10, empMoverP4_11, empMoverP4_12, empMoverP4_13, empMoverP4_14, empMoverP4_15, empMoverP4_16, empMoverP4_17, empMoverP4_18, empMoverP4_19, empMoverP4_20, empMoverP4_21, empMoverP4_22, empMoverP4_23, empMoverP4_24, empMoverP4_25 };
	}
}
