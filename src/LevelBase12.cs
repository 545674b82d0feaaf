/*
 * Binds this level's scene objects to static fields so gameplay code can reach them, then groups
 * related ones into arrays. initLevel asks CameraControls.registerElement for each object by a
 * dot-separated path, storing each result in a field. It then builds the arrays from those fields,
 * so initLevel must finish before any field or array is read. Because everything is static, there
 * is one shared set of references for the level, and calling initLevel again overwrites all of it.
 */
using UnityEngine;

/// <summary>
/// Holds no instance state. Every member is static and filled only by initLevel, so readers see the
/// fields' default values until that method has run.
/// </summary>
public class LevelBase12 : LevelBase {
	/// <summary>
	/// Each Element field below is assigned exactly once in initLevel, from the path string that
	/// matches its name. Declaration order here does not matter; only the assignments in initLevel
	/// give the fields their values.
	/// </summary>
	public static Element camActionFlap;
	public static Element note3;
	/// <summary>
	/// Kept under the scene name "Empty" as it stands. Its path is also the prefix for
	/// liftActivator, which is registered as its child.
	/// </summary>
	public static Element Empty;
	public static Element liftActivator;
	public static Element note2;
	public static Element insideZoom;
	public static Element symbolFw;
	public static Element raiserFw;
	public static Element rotator;
	/// <summary>
	/// Declared from sym6 down to sym1; symList puts them back in ascending order.
	/// </summary>
	public static Element sym6;
	public static Element sym5;
	public static Element sym4;
	public static Element sym3;
	public static Element sym2;
	public static Element sym1;
	public static Element frontDoor;
	public static Element screw;
	public static Element ringScrew;
	public static Element ringslot;
	public static Element Cylinder;
	/// <summary>
	/// Root of the deepest chain in this level: empChest, then chest, then chestLid or slot, then
	/// the items inside.
	/// </summary>
	public static Element empChest;
	public static Element chest;
	public static Element item_symbol1;
	public static Element chestLid;
	public static Element item_portalKey;
	public static Element note1;
	public static Element slot;
	public static Element placedKey;
	public static Element empTopLever;
	public static Element hole2;
	public static Element topLever;
	public static Element empRaiserTop;
	public static Element raiserTop;
	public static Element empTopHolder;
	public static Element topHolder;
	public static Element empTopP;
	public static Element topP;
	/// <summary>
	/// Each handN has a matching empHandN parent, camHandN and handNZoom; the three hand arrays
	/// keep these groups at the same index.
	/// </summary>
	public static Element empHand1;
	public static Element hand1;
	public static Element empHand3;
	public static Element hand3;
	public static Element empHand2;
	public static Element hand2;
	public static Element puzzleCover;
	public static Element flap;
	public static Element note2Rock;
	public static Element floorInner11;
	public static Element camPortalTop;
	public static Element climbPortal;
	public static Element camShowRotation;
	public static Element camHand3;
	public static Element camHand2;
	public static Element hand3Zoom;
	public static Element hand2Zoom;
	public static Element topLeftZoom;
	public static Element camTopLeft;
	public static Element camHand1;
	public static Element hand1Zoom;
	public static Element topChestZoom;
	public static Element leftMachineZoom;
	public static Element blockPuzzleZoom;
	public static Element item_symbol3;
	public static Element item_symbol5;
	public static Element item_symbol2;
	public static Element camTopChest;
	public static Element camBlockPuzzle;
	/// <summary>
	/// Declared out of numeric order; upSList is what gives them a stable 1-to-7 order.
	/// </summary>
	public static Element upS3;
	public static Element upS5;
	public static Element upS6;
	public static Element upS2;
	public static Element upS1;
	public static Element upS4;
	public static Element upS7;
	public static Element placeRaiserTop;
	public static Element item_symbol4;
	public static Element stand;
	/// <summary>
	/// All six slots and puller are children of stand; slotList orders them 1 to 6.
	/// </summary>
	public static Element slot3;
	public static Element slot4;
	public static Element slot5;
	public static Element slot6;
	public static Element slot1;
	public static Element slot2;
	public static Element puller;
	public static Element item_bp4;
	public static Element item_raiserPickup;
	public static Element placeRaiser;
	public static Element camLeftMachine;
	public static Element raiserLeft;
	public static Element leftRaiserP;
	public static Element elevator;
	public static Element elevatorCover;
	public static Element camInside;
	public static Element Cube;
	public static Element elevatorLever;
	public static Element camFrontDoor;
	public static Element frontDoorZoom;
	public static Element groundPuzzleZoom;
	public static Element holes;
	/// <summary>
	/// Both are registered at the top level, and p4 also serves as the path prefix for
	/// item_ringKeyPickup.
	/// </summary>
	public static Element p4;
	public static Element item_ringKeyPickup;
	public static Element p1;
	public static Element camGroundPuzzle;
	public static Element camMain;
	public static Element camMenu;
	public static Element portalGate;
	public static Element camThroughPortal;
	public static Element chestKeyPlaced;
	public static Element portalPlacement;
	public static Element portal;
	public static Element portalEnergy;
	public static Element frame;
	public static Element rock;
	public static Element item_symbol6;
	public static Element hintRight;
	/// <summary>
	/// Each potN is a parent whose children share its number. pot2 and pot3 name their children
	/// with an extra underscore (pot_2_1, pot_3_1), and no pot11 or pot12 exists, so pot13 follows
	/// pot10.
	/// </summary>
	public static Element pot1;
	public static Element pot1_1;
	public static Element pot1_2;
	public static Element pot1_3;
	public static Element pot2;
	public static Element pot_2_1;
	public static Element pot_2_2;
	public static Element pot_2_3;
	public static Element pot3;
	public static Element pot_3_1;
	public static Element pot_3_2;
	public static Element pot_3_3;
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
	public static Element pot7_3;
	public static Element pot8;
	public static Element pot8_1;
	public static Element pot8_2;
	public static Element pot8_3;
	public static Element pot8_4;
	public static Element pot9;
	public static Element pot9_1;
	public static Element pot9_2;
	public static Element pot9_3;
	public static Element pot10;
	public static Element pot10_1;
	public static Element pot10_2;
	public static Element pot10_3;
	public static Element pot10_4;
	public static Element pot13;
	public static Element pot13_1;
	public static Element pot13_2;
	public static Element pot13_3;
	
	/// <summary>
	/// Filled at the end of initLevel from the single fields above. Each array takes the fields'
	/// values at the moment it is built, so it does not follow later reassignment of a field.
	/// </summary>
	public static Element[] pot9_List;
	public static Element[] camHandList;
	public static Element[] empHandList;
	public static Element[] pot7_List;
	public static Element[] pot_3_List;
	public static Element[] pot1_List;
	public static Element[] pot8_List;
	public static Element[] item_bpList;
	public static Element[] potList;
	public static Element[] pot4_List;
	public static Element[] pot13_List;
	public static Element[] pot6_List;
	public static Element[] pot10_List;
	public static Element[] symList;
	public static Element[] handList;
	public static Element[] pot5_List;
	public static Element[] pot_2_List;
	public static Element[] upSList;
	public static Element[] pList;
	public static Element[] floorInnerList;
	public static Element[] holeList;
	public static Element[] slotList;
	public static Element[] noteList;
	public static Element[] item_symbolList;
	
	/// <summary>
	/// Must run before any gameplay code reads this class. It first performs every registration and
	/// only then builds the arrays, since the arrays read the fields. A repeated call registers
	/// every path again and replaces each field and array, while arrays fetched earlier keep their
	/// old contents.
	/// </summary>
	public static void initLevel () {
		// Each call passes one path string and stores the returned Element. Parents appear just
		// before their own children throughout this method.
		camActionFlap = CameraControls.registerElement ("camActionFlap");
		note3 = CameraControls.registerElement ("note3");
		Empty = CameraControls.registerElement ("Empty");
		// A dotted path names an object under its parent. Here liftActivator is looked up below
		// Empty rather than at the top level.
		liftActivator = CameraControls.registerElement ("Empty.liftActivator");
		note2 = CameraControls.registerElement ("note2");
		insideZoom = CameraControls.registerElement ("insideZoom");
		symbolFw = CameraControls.registerElement ("symbolFw");
		raiserFw = CameraControls.registerElement ("raiserFw");
		rotator = CameraControls.registerElement ("rotator");
		// The symbols are children of rotator and are registered from 6 down to 1. Only symList
		// fixes their order for index-based code.
		sym6 = CameraControls.registerElement ("rotator.sym6");
		sym5 = CameraControls.registerElement ("rotator.sym5");
		sym4 = CameraControls.registerElement ("rotator.sym4");
		sym3 = CameraControls.registerElement ("rotator.sym3");
		sym2 = CameraControls.registerElement ("rotator.sym2");
		sym1 = CameraControls.registerElement ("rotator.sym1");
		frontDoor = CameraControls.registerElement ("frontDoor");
		// screw, ringScrew and ringslot all sit under frontDoor.
		screw = CameraControls.registerElement("frontDoor.screw");
		ringScrew = CameraControls.registerElement ("frontDoor.ringScrew");
		ringslot = CameraControls.registerElement ("frontDoor.ringslot");
		Cylinder = CameraControls.registerElement ("Cylinder");
		empChest = CameraControls.registerElement ("empChest");
		// Paths grow one segment per level. empChest.chest.chestLid.note1 is four levels deep, the
		// deepest path in this method.
		chest = CameraControls.registerElement("empChest.chest");
		item_symbol1 = CameraControls.registerElement ("empChest.chest.item_symbol1");
		chestLid = CameraControls.registerElement ("empChest.chest.chestLid");
		// The portal key and note1 are registered under chestLid, while item_symbol1 and slot sit
		// directly under chest.
		item_portalKey = CameraControls.registerElement ("empChest.chest.chestLid.item_portalKey");
		note1 = CameraControls.registerElement ("empChest.chest.chestLid.note1");
		slot = CameraControls.registerElement("empChest.chest.slot");
		// placedKey is looked up below slot, which itself lies inside chest.
		placedKey = CameraControls.registerElement("empChest.chest.slot.placedKey");
		empTopLever = CameraControls.registerElement ("empTopLever");
		hole2 = CameraControls.registerElement ("empTopLever.hole2");
		topLever = CameraControls.registerElement ("empTopLever.topLever");
		empRaiserTop = CameraControls.registerElement ("empRaiserTop");
		raiserTop = CameraControls.registerElement ("empRaiserTop.raiserTop");
		empTopHolder = CameraControls.registerElement ("empTopHolder");
		topHolder = CameraControls.registerElement ("empTopHolder.topHolder");
		empTopP = CameraControls.registerElement ("empTopP");
		topP = CameraControls.registerElement ("empTopP.topP");
		// Every hand follows the same pair pattern, an empHandN parent with handN as its child,
		// registered in the order 1, 3, 2.
		empHand1 = CameraControls.registerElement ("empHand1");
		hand1 = CameraControls.registerElement ("empHand1.hand1");
		empHand3 = CameraControls.registerElement ("empHand3");
		hand3 = CameraControls.registerElement ("empHand3.hand3");
		empHand2 = CameraControls.registerElement ("empHand2");
		hand2 = CameraControls.registerElement ("empHand2.hand2");
		puzzleCover = CameraControls.registerElement ("puzzleCover");
		flap = CameraControls.registerElement ("flap");
		note2Rock = CameraControls.registerElement ("note2Rock");
		floorInner11 = CameraControls.registerElement ("floorInner11");
		camPortalTop = CameraControls.registerElement ("camPortalTop");
		climbPortal = CameraControls.registerElement ("climbPortal");
		camShowRotation = CameraControls.registerElement ("camShowRotation");
		camHand3 = CameraControls.registerElement ("camHand3");
		camHand2 = CameraControls.registerElement ("camHand2");
		hand3Zoom = CameraControls.registerElement ("hand3Zoom");
		hand2Zoom = CameraControls.registerElement ("hand2Zoom");
		topLeftZoom = CameraControls.registerElement ("topLeftZoom");
		camTopLeft = CameraControls.registerElement ("camTopLeft");
		camHand1 = CameraControls.registerElement ("camHand1");
		hand1Zoom = CameraControls.registerElement ("hand1Zoom");
		topChestZoom = CameraControls.registerElement ("topChestZoom");
		leftMachineZoom = CameraControls.registerElement ("leftMachineZoom");
		blockPuzzleZoom = CameraControls.registerElement ("blockPuzzleZoom");
		item_symbol3 = CameraControls.registerElement ("item_symbol3");
		item_symbol5 = CameraControls.registerElement ("item_symbol5");
		item_symbol2 = CameraControls.registerElement ("item_symbol2");
		camTopChest = CameraControls.registerElement ("camTopChest");
		camBlockPuzzle = CameraControls.registerElement ("camBlockPuzzle");
		upS3 = CameraControls.registerElement ("upS3");
		upS5 = CameraControls.registerElement ("upS5");
		upS6 = CameraControls.registerElement ("upS6");
		upS2 = CameraControls.registerElement ("upS2");
		upS1 = CameraControls.registerElement ("upS1");
		upS4 = CameraControls.registerElement ("upS4");
		upS7 = CameraControls.registerElement ("upS7");
		placeRaiserTop = CameraControls.registerElement ("placeRaiserTop");
		item_symbol4 = CameraControls.registerElement ("item_symbol4");
		stand = CameraControls.registerElement ("stand");
		// All six slots and puller are looked up under stand; the 3-4-5-6-1-2 call order has no
		// effect on slotList.
		slot3 = CameraControls.registerElement ("stand.slot3");
		slot4 = CameraControls.registerElement ("stand.slot4");
		slot5 = CameraControls.registerElement ("stand.slot5");
		slot6 = CameraControls.registerElement ("stand.slot6");
		slot1 = CameraControls.registerElement ("stand.slot1");
		slot2 = CameraControls.registerElement ("stand.slot2");
		puller = CameraControls.registerElement ("stand.puller");
		item_bp4 = CameraControls.registerElement ("item_bp4");
		item_raiserPickup = CameraControls.registerElement ("item_raiserPickup");
		placeRaiser = CameraControls.registerElement ("placeRaiser");
		camLeftMachine = CameraControls.registerElement ("camLeftMachine");
		raiserLeft = CameraControls.registerElement ("raiserLeft");
		leftRaiserP = CameraControls.registerElement ("leftRaiserP");
		elevator = CameraControls.registerElement ("elevator");
		// elevatorLever is reached through elevator.Cube, so it sits two levels below elevator.
		elevatorCover = CameraControls.registerElement ("elevator.elevatorCover");
		camInside = CameraControls.registerElement ("elevator.camInside");
		Cube = CameraControls.registerElement ("elevator.Cube");
		elevatorLever = CameraControls.registerElement ("elevator.Cube.elevatorLever");
		camFrontDoor = CameraControls.registerElement ("camFrontDoor");
		frontDoorZoom = CameraControls.registerElement ("frontDoorZoom");
		groundPuzzleZoom = CameraControls.registerElement ("groundPuzzleZoom");
		holes = CameraControls.registerElement ("holes");
		p4 = CameraControls.registerElement ("p4");
		// The ring key pickup is registered as a child of p4, not at the top level.
		item_ringKeyPickup = CameraControls.registerElement ("p4.item_ringKeyPickup");
		p1 = CameraControls.registerElement ("p1");
		camGroundPuzzle = CameraControls.registerElement ("camGroundPuzzle");
		camMain = CameraControls.registerElement ("camMain");
		camMenu = CameraControls.registerElement ("camMenu");
		portalGate = CameraControls.registerElement ("portalGate");
		// camThroughPortal, chestKeyPlaced, portalPlacement, portal and portalEnergy are all
		// children of portalGate.
		camThroughPortal = CameraControls.registerElement ("portalGate.camThroughPortal");
		chestKeyPlaced = CameraControls.registerElement ("portalGate.chestKeyPlaced");
		portalPlacement = CameraControls.registerElement ("portalGate.portalPlacement");
		portal = CameraControls.registerElement ("portalGate.portal");
		portalEnergy = CameraControls.registerElement ("portalGate.portalEnergy");
		frame = CameraControls.registerElement ("frame");
		rock = CameraControls.registerElement ("rock");
		item_symbol6 = CameraControls.registerElement ("item_symbol6");
		hintRight = CameraControls.registerElement ("hintRight");
		// Each pot is registered first and then its children under "potN."; pot5, pot6, pot8 and
		// pot10 have four children, the rest three.
		pot1 = CameraControls.registerElement ("pot1");
		pot1_1 = CameraControls.registerElement ("pot1.pot1_1");
		pot1_2 = CameraControls.registerElement ("pot1.pot1_2");
		pot1_3 = CameraControls.registerElement ("pot1.pot1_3");
		pot2 = CameraControls.registerElement ("pot2");
		pot_2_1 = CameraControls.registerElement ("pot2.pot_2_1");
		pot_2_2 = CameraControls.registerElement ("pot2.pot_2_2");
		pot_2_3 = CameraControls.registerElement ("pot2.pot_2_3");
		pot3 = CameraControls.registerElement ("pot3");
		pot_3_1 = CameraControls.registerElement ("pot3.pot_3_1");
		pot_3_2 = CameraControls.registerElement ("pot3.pot_3_2");
		pot_3_3 = CameraControls.registerElement ("pot3.pot_3_3");
		pot4 = CameraControls.registerElement ("pot4");
		pot4_1 = CameraControls.registerElement ("pot4.pot4_1");
		pot4_2 = CameraControls.registerElement ("pot4.pot4_2");
		pot4_3 = CameraControls.registerElement ("pot4.pot4_3");
		pot5 = CameraControls.registerElement ("pot5");
		pot5_1 = CameraControls.registerElement ("pot5.pot5_1");
		pot5_2 = CameraControls.registerElement ("pot5.pot5_2");
		pot5_3 = CameraControls.registerElement ("pot5.pot5_3");
		pot5_4 = CameraControls.registerElement ("pot5.pot5_4");
		pot6 = CameraControls.registerElement ("pot6");
		pot6_1 = CameraControls.registerElement ("pot6.pot6_1");
		pot6_2 = CameraControls.registerElement ("pot6.pot6_2");
		pot6_3 = CameraControls.registerElement ("pot6.pot6_3");
		pot6_4 = CameraControls.registerElement ("pot6.pot6_4");
		pot7 = CameraControls.registerElement ("pot7");
		pot7_1 = CameraControls.registerElement ("pot7.pot7_1");
		pot7_2 = CameraControls.registerElement ("pot7.pot7_2");
		pot7_3 = CameraControls.registerElement ("pot7.pot7_3");
		pot8 = CameraControls.registerElement ("pot8");
		pot8_1 = CameraControls.registerElement ("pot8.pot8_1");
		pot8_2 = CameraControls.registerElement ("pot8.pot8_2");
		pot8_3 = CameraControls.registerElement ("pot8.pot8_3");
		pot8_4 = CameraControls.registerElement ("pot8.pot8_4");
		pot9 = CameraControls.registerElement ("pot9");
		pot9_1 = CameraControls.registerElement ("pot9.pot9_1");
		pot9_2 = CameraControls.registerElement ("pot9.pot9_2");
		pot9_3 = CameraControls.registerElement ("pot9.pot9_3");
		pot10 = CameraControls.registerElement ("pot10");
		pot10_1 = CameraControls.registerElement ("pot10.pot10_1");
		pot10_2 = CameraControls.registerElement ("pot10.pot10_2");
		pot10_3 = CameraControls.registerElement ("pot10.pot10_3");
		pot10_4 = CameraControls.registerElement ("pot10.pot10_4");
		pot13 = CameraControls.registerElement ("pot13");
		pot13_1 = CameraControls.registerElement ("pot13.pot13_1");
		pot13_2 = CameraControls.registerElement ("pot13.pot13_2");
		pot13_3 = CameraControls.registerElement ("pot13.pot13_3");

		// This and every line below must come after all registrations. Built earlier, these arrays
		// would capture the fields' previous values, default on a first run.
		pot9_List = new Element[] {pot9_1, pot9_2, pot9_3};
		// camHandList, empHandList and handList share indexing: index 1 holds camHand2, empHand2
		// and hand2 respectively.
		camHandList = new Element[] {camHand1, camHand2, camHand3};
		empHandList = new Element[] {empHand1, empHand2, empHand3};
		pot7_List = new Element[] {pot7_1, pot7_2, pot7_3};
		pot_3_List = new Element[] {pot_3_1, pot_3_2, pot_3_3};
		pot1_List = new Element[] {pot1_1, pot1_2, pot1_3};
		// One of the four-child pots, so its list has length 4. Code that walks pot lists cannot
		// assume three entries.
		pot8_List = new Element[] {pot8_1, pot8_2, pot8_3, pot8_4};
		// A one-element array. Index 0 is item_bp4, and there are no other bp items.
		item_bpList = new Element[] {item_bp4};
		// Holds 11 pots in numeric order, skipping 11 and 12. Index 9 is pot10 and index 10 is
		// pot13, so for pot13 the index is not the number minus one.
		potList = new Element[] {pot1, pot2, pot3, pot4, pot5, pot6, pot7, pot8, pot9, pot10, pot13};
		pot4_List = new Element[] {pot4_1, pot4_2, pot4_3};
		pot13_List = new Element[] {pot13_1, pot13_2, pot13_3};
		pot6_List = new Element[] {pot6_1, pot6_2, pot6_3, pot6_4};
		pot10_List = new Element[] {pot10_1, pot10_2, pot10_3, pot10_4};
		// Ascending, although registration ran from sym6 down: symList[0] is sym1 and symList[5]
		// is sym6.
		symList = new Element[] {sym1, sym2, sym3, sym4, sym5, sym6};
		handList = new Element[] {hand1, hand2, hand3};
		pot5_List = new Element[] {pot5_1, pot5_2, pot5_3, pot5_4};
		pot_2_List = new Element[] {pot_2_1, pot_2_2, pot_2_3};
		// Seven entries in order, so upSList[k] is upS(k+1); for example, index 6 is upS7.
		upSList = new Element[] {upS1, upS2, upS3, upS4, upS5, upS6, upS7};
		// Only two entries: pList[0] is p1 and pList[1] is p4, so the index does not follow the
		// number.
		pList = new Element[] {p1, p4};
		// Single-element arrays like this and holeList keep array-based code uniform even with one
		// member.
		floorInnerList = new Element[] {floorInner11};
		holeList = new Element[] {hole2};
		// Reorders the slots 1 to 6 regardless of call order; slotList[2] is slot3.
		slotList = new Element[] {slot1, slot2, slot3, slot4, slot5, slot6};
		// note1 comes from inside the chest lid, while note2 and note3 are top-level objects; all
		// three share one array here.
		noteList = new Element[] {note1, note2, note3};
		// item_symbol1 is the chest child, and item_symbol2 to item_symbol6 are top-level objects.
		// Index k holds item_symbol(k+1), matching symList index for index.
		item_symbolList = new Element[] {item_symbol1, item_symbol2, item_symbol3, item_symbol4, item_symbol5, item_symbol6};
	}
}
