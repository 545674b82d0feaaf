/*
 * Gives one level a set of named scene elements as static fields, filled in one pass. initLevel
 * calls CameraControls.registerElement once per field with a bare name or a dotted path and stores
 * each returned Element. Only after every field is set does it pack related fields into fixed-size
 * arrays such as potList, slotList and camMachineList. The fields and arrays are static state that
 * any code referring to LevelBase6 reads, and they stay null until initLevel has run. Array order
 * follows the number in each name, not the order in which the elements were registered.
 */
using UnityEngine;

/// <summary>
/// Derives from LevelBase but adds only static members here, so all callers see one shared set of
/// element references. Nothing in this class creates an instance or needs one.
/// </summary>
public class LevelBase6 : LevelBase
{
	/// <summary>
	/// Each single Element field is assigned only in initLevel and is null before that call.
	/// Because the fields are public and static, other code can overwrite one. Such a change does
	/// not reach an array already built from the old reference.
	/// </summary>
	public static Element note3;

	public static Element Cylinder;

	public static Element lensFrameBrokenPiece;

	public static Element laserBlocker;

	public static Element emp;

	public static Element item_chestKeyFloor;

	public static Element compartment;

	public static Element holder;

	public static Element note2;

	public static Element stampDoorRight;

	public static Element Emptyaa;

	public static Element button;

	public static Element stampDoorLeft;

	public static Element aw;

	public static Element lensPickupExtender;

	public static Element placeMaterial;

	public static Element lensMaterial;

	public static Element smasher;

	public static Element lensMachine;

	public static Element item_lensPickup;

	public static Element coverRight;

	public static Element em;

	public static Element item_weightPickup;

	public static Element emp2;

	public static Element leftViewer;

	public static Element reflect;

	public static Element leftTop;

	public static Element zzzz;

	public static Element lens;

	public static Element laserBounce;

	public static Element Cube;

	public static Element ladderRightTower;

	public static Element rightTowerDoor;

	public static Element flap;

	public static Element falling1;

	public static Element falling3;

	public static Element falling8;

	public static Element falling7;

	public static Element falling4;

	public static Element falling6;

	public static Element downPiece2;

	public static Element falling5;

	public static Element downPiece3;

	public static Element falling2;

	/// <summary>
	/// The unnumbered downPiece is left out of downPieceList, which holds only downPiece2 and
	/// downPiece3. A loop over that array never reaches this element.
	/// </summary>
	public static Element downPiece;

	public static Element leftMachineHintZoom;

	public static Element camLeftMachineHint;

	public static Element firstBlock;

	public static Element hintFlap;

	public static Element firstHint;

	public static Element puller1;

	/// <summary>
	/// Each of the four newMachine groups has r1 to r3, weight and l1 children. The r and l
	/// children are later gathered into per-machine arrays of three and one entries. The weight
	/// children go into no array and are reached only through their own fields.
	/// </summary>
	public static Element newMachine4;

	public static Element newMachine4_r1;

	public static Element newMachine4_r2;

	public static Element newMachine4_r3;

	public static Element newMachine4_weight;

	public static Element newMachine4_l1;

	public static Element newMachine1;

	public static Element newMachine1_r1;

	public static Element newMachine1_r2;

	public static Element newMachine1_r3;

	public static Element newMachine1_weight;

	public static Element newMachine1_l1;

	public static Element placeMachine1;

	/// <summary>
	/// This top-level weight is registered by its bare name. It is separate from the four
	/// newMachineN_weight fields, whose paths sit under their machines.
	/// </summary>
	public static Element weight;

	public static Element newMachine2;

	public static Element newMachine2_l1;

	public static Element newMachine2_weight;

	public static Element newMachine2_r3;

	public static Element newMachine2_r2;

	public static Element newMachine2_r1;

	public static Element newMachine3;

	public static Element insides;

	public static Element newMachine3_r1;

	public static Element newMachine3_r2;

	public static Element newMachine3_r3;

	public static Element newMachine3_weight;

	public static Element newMachine3_l1;

	public static Element leverExtender;

	public static Element insideRightZoom;

	public static Element camInsideRight;

	/// <summary>
	/// pipeFirst is not placed in pipeList, which holds pipe4 alone.
	/// </summary>
	public static Element pipeFirst;

	public static Element sign2;

	public static Element sign1;

	public static Element item_lensMaterialPickup;

	public static Element insideLeftZoom;

	public static Element pipe4;

	public static Element camInsideLeft;

	public static Element chestZoom;

	public static Element camTreasure;

	public static Element conduit;

	public static Element conduitZoom;

	public static Element camRightTowerTopConduit;

	public static Element element2;

	public static Element element1;

	public static Element element4;

	public static Element element3;

	public static Element lever;

	public static Element pyramidSlot;

	public static Element laserPyramid;

	public static Element laserOrigin;

	public static Element blocked;

	public static Element bottomRightTower;

	public static Element camRightTowerTop;

	public static Element climbRightTower;

	public static Element camRightTowerInside;

	public static Element leftTowerSlot;

	public static Element camLeftTowerTop;

	public static Element climbLeftTower;

	public static Element camLeftTowerInside;

	public static Element bottomLeftTower;

	public static Element rightTowerDoorZoom;

	public static Element leftTowerDoorZoom;

	public static Element camRightTowerDoor;

	public static Element camLeftTowerDoor;

	public static Element walls;

	public static Element frontDoor;

	public static Element spinnerBottom;

	public static Element doorHintRight;

	public static Element doorHintLeft;

	public static Element slot2;

	public static Element slot4;

	public static Element slot3;

	public static Element slot1;

	public static Element spinnerRight;

	public static Element spinnerLeft;

	public static Element spinnerTop;

	public static Element puzzle;

	public static Element camMenuLevel6;

	public static Element camInside;

	public static Element insideZoom;

	public static Element machine3Zoom;

	public static Element camMachine3;

	public static Element camActionMachine3;

	public static Element camMachine4;

	public static Element machine4Zoom;

	public static Element camFrontDoor;

	public static Element frontDoorZoom;

	public static Element machine1Zoom;

	public static Element camMain;

	public static Element machine2Zoom;

	/// <summary>
	/// camMachine2 is registered under the machine2Zoom path, while camMachine1, camMachine3 and
	/// camMachine4 use bare names. All four still sit side by side in camMachineList.
	/// </summary>
	public static Element camMachine2;

	public static Element camMachine1;

	public static Element ladderLeftTower;

	public static Element leftTowerDoors;

	public static Element Empty;

	public static Element clamp1;

	public static Element clamp2;

	public static Element fwL;

	public static Element fwR;

	public static Element portalGate;

	public static Element camThroughPortal;

	public static Element chestKey;

	public static Element placeKey;

	public static Element portal;

	public static Element portalEnergy;

	public static Element smallMiddle;

	public static Element symbol;

	public static Element lensMaterialPickFw;

	public static Element note1;

	/// <summary>
	/// Each of the thirteen pot fields is a parent registered by its bare name. Its children are
	/// registered as "potN.potN_k" and are collected into potN_List, while the parents themselves
	/// go into potList.
	/// </summary>
	public static Element pot3;

	public static Element pot3_4;

	public static Element pot3_2;

	public static Element pot3_1;

	public static Element pot3_3;

	public static Element pot6;

	public static Element pot6_3;

	public static Element pot6_2;

	public static Element pot6_1;

	public static Element pot8;

	public static Element pot8_2;

	public static Element pot8_3;

	public static Element pot8_4;

	public static Element pot8_1;

	public static Element pot13;

	public static Element pot13_2;

	public static Element pot13_1;

	public static Element pot13_3;

	public static Element pot12;

	public static Element pot12_2;

	public static Element pot12_1;

	public static Element pot12_3;

	public static Element pot10;

	public static Element pot10_3;

	public static Element pot10_2;

	public static Element pot10_1;

	public static Element pot5;

	public static Element pot5_3;

	public static Element pot5_2;

	public static Element pot5_1;

	public static Element pot5_4;

	public static Element pot1;

	public static Element pot1_1;

	public static Element pot1_2;

	public static Element pot1_3;

	public static Element pot1_4;

	public static Element pot1_5;

	public static Element pot2;

	public static Element pot2_2;

	public static Element pot2_1;

	public static Element pot2_3;

	public static Element pot4;

	public static Element pot4_2;

	public static Element pot4_1;

	public static Element pot4_3;

	public static Element pot11;

	public static Element pot11_4;

	public static Element pot11_1;

	public static Element pot11_3;

	public static Element pot11_2;

	public static Element pot7;

	public static Element pot7_4;

	public static Element pot7_2;

	public static Element pot7_3;

	public static Element pot7_1;

	public static Element pot9;

	public static Element pot9_3;

	public static Element pot9_2;

	public static Element pot9_1;

	/// <summary>
	/// These arrays are null until the end of initLevel and are rebuilt as new instances on every
	/// call. A reference kept from an earlier call still points at the old array and the old
	/// elements. Lengths are fixed by the initializers: pot1_List has five slots and
	/// newMachine4_lList has one.
	/// </summary>
	public static Element[] newMachine4_lList;

	public static Element[] noteList;

	public static Element[] newMachine2_rList;

	public static Element[] pot3_List;

	public static Element[] slotList;

	public static Element[] pot4_List;

	public static Element[] pot9_List;

	public static Element[] pot1_List;

	public static Element[] pullerList;

	public static Element[] pot6_List;

	public static Element[] pot11_List;

	public static Element[] clampList;

	public static Element[] newMachine3_rList;

	public static Element[] pot7_List;

	public static Element[] newMachine3_lList;

	public static Element[] pipeList;

	public static Element[] pot5_List;

	public static Element[] newMachine1_lList;

	public static Element[] pot10_List;

	public static Element[] pot12_List;

	public static Element[] pot13_List;

	public static Element[] pot8_List;

	public static Element[] placeMachineList;

	/// <summary>
	/// Index i holds pot(i+1), so potList[0] is pot1 and potList[12] is pot13. The parent at
	/// potList[i] and the array potN_List with N = i + 1 describe the same pot.
	/// </summary>
	public static Element[] potList;

	public static Element[] empList;

	public static Element[] newMachineList;

	public static Element[] newMachine4_rList;

	public static Element[] pot2_List;

	public static Element[] fallingList;

	public static Element[] camMenuLevelList;

	public static Element[] camMachineList;

	public static Element[] downPieceList;

	public static Element[] camActionMachineList;

	public static Element[] elementList;

	public static Element[] newMachine2_lList;

	public static Element[] newMachine1_rList;

	public static Element[] signList;

	/// <summary>
	/// Assigns every static field from CameraControls.registerElement, then builds the arrays from
	/// those fields. Registration has to finish before the array initializers run, because each
	/// initializer copies whatever reference the field holds at that moment. Moving an array line
	/// above the registration of its fields would store null entries. No returned value is checked
	/// here; whatever registerElement gives back is stored and later copied into the arrays
	/// unchanged.
	/// </summary>
	public static void initLevel()
	{
		// Registration order is not numeric order: note3 comes here, before note2 and note1. Only
		// the array initializers at the end put the numbered elements in order.
		note3 = CameraControls.registerElement("note3");
		Cylinder = CameraControls.registerElement("Cylinder");
		lensFrameBrokenPiece = CameraControls.registerElement("lensFrameBrokenPiece");
		laserBlocker = CameraControls.registerElement("laserBlocker");
		emp = CameraControls.registerElement("emp");
		// A dotted argument names a path. The part before the last dot is always a name or path
		// registered on an earlier line of this method, here emp on the line above. Every path in
		// this method keeps that parent-before-child order.
		item_chestKeyFloor = CameraControls.registerElement("emp.item_chestKeyFloor");
		compartment = CameraControls.registerElement("emp.compartment");
		holder = CameraControls.registerElement("emp.holder");
		note2 = CameraControls.registerElement("note2");
		stampDoorRight = CameraControls.registerElement("stampDoorRight");
		Emptyaa = CameraControls.registerElement("Emptyaa");
		button = CameraControls.registerElement("Emptyaa.button");
		stampDoorLeft = CameraControls.registerElement("stampDoorLeft");
		aw = CameraControls.registerElement("aw");
		lensPickupExtender = CameraControls.registerElement("aw.lensPickupExtender");
		placeMaterial = CameraControls.registerElement("aw.placeMaterial");
		lensMaterial = CameraControls.registerElement("aw.lensMaterial");
		smasher = CameraControls.registerElement("aw.smasher");
		lensMachine = CameraControls.registerElement("aw.lensMachine");
		item_lensPickup = CameraControls.registerElement("aw.item_lensPickup");
		coverRight = CameraControls.registerElement("coverRight");
		em = CameraControls.registerElement("em");
		item_weightPickup = CameraControls.registerElement("em.item_weightPickup");
		emp2 = CameraControls.registerElement("emp2");
		leftViewer = CameraControls.registerElement("emp2.leftViewer");
		// Paths nest up to four segments deep under emp2: first leftViewer, then leftTop, then
		// zzzz, lens or laserBounce.
		reflect = CameraControls.registerElement("emp2.leftViewer.reflect");
		leftTop = CameraControls.registerElement("emp2.leftViewer.leftTop");
		zzzz = CameraControls.registerElement("emp2.leftViewer.leftTop.zzzz");
		lens = CameraControls.registerElement("emp2.leftViewer.leftTop.lens");
		laserBounce = CameraControls.registerElement("emp2.leftViewer.leftTop.laserBounce");
		Cube = CameraControls.registerElement("Cube");
		ladderRightTower = CameraControls.registerElement("ladderRightTower");
		rightTowerDoor = CameraControls.registerElement("rightTowerDoor");
		flap = CameraControls.registerElement("flap");
		falling1 = CameraControls.registerElement("falling1");
		falling3 = CameraControls.registerElement("falling3");
		falling8 = CameraControls.registerElement("falling8");
		falling7 = CameraControls.registerElement("falling7");
		falling4 = CameraControls.registerElement("falling4");
		falling6 = CameraControls.registerElement("falling6");
		downPiece2 = CameraControls.registerElement("downPiece2");
		falling5 = CameraControls.registerElement("falling5");
		downPiece3 = CameraControls.registerElement("downPiece3");
		falling2 = CameraControls.registerElement("falling2");
		downPiece = CameraControls.registerElement("downPiece");
		leftMachineHintZoom = CameraControls.registerElement("leftMachineHintZoom");
		camLeftMachineHint = CameraControls.registerElement("camLeftMachineHint");
		firstBlock = CameraControls.registerElement("firstBlock");
		hintFlap = CameraControls.registerElement("firstBlock.hintFlap");
		firstHint = CameraControls.registerElement("firstBlock.firstHint");
		puller1 = CameraControls.registerElement("firstBlock.firstHint.puller1");
		newMachine4 = CameraControls.registerElement("newMachine4");
		// Field names and path strings differ for machine parts. newMachine4_r1 is registered as
		// "newMachine4.r1", so searching for the field name will not find the string passed to
		// registerElement.
		newMachine4_r1 = CameraControls.registerElement("newMachine4.r1");
		newMachine4_r2 = CameraControls.registerElement("newMachine4.r2");
		newMachine4_r3 = CameraControls.registerElement("newMachine4.r3");
		newMachine4_weight = CameraControls.registerElement("newMachine4.weight");
		newMachine4_l1 = CameraControls.registerElement("newMachine4.l1");
		newMachine1 = CameraControls.registerElement("newMachine1");
		newMachine1_r1 = CameraControls.registerElement("newMachine1.r1");
		newMachine1_r2 = CameraControls.registerElement("newMachine1.r2");
		newMachine1_r3 = CameraControls.registerElement("newMachine1.r3");
		newMachine1_weight = CameraControls.registerElement("newMachine1.weight");
		newMachine1_l1 = CameraControls.registerElement("newMachine1.l1");
		// placeMachine1 sits under newMachine1 but keeps its full field name in the path, unlike
		// the r, l and weight children. It is the only member of placeMachineList.
		placeMachine1 = CameraControls.registerElement("newMachine1.placeMachine1");
		weight = CameraControls.registerElement("weight");
		newMachine2 = CameraControls.registerElement("newMachine2");
		newMachine2_l1 = CameraControls.registerElement("newMachine2.l1");
		newMachine2_weight = CameraControls.registerElement("newMachine2.weight");
		newMachine2_r3 = CameraControls.registerElement("newMachine2.r3");
		newMachine2_r2 = CameraControls.registerElement("newMachine2.r2");
		newMachine2_r1 = CameraControls.registerElement("newMachine2.r1");
		newMachine3 = CameraControls.registerElement("newMachine3");
		// insides is the only extra child of newMachine3 and belongs to no array.
		insides = CameraControls.registerElement("newMachine3.insides");
		newMachine3_r1 = CameraControls.registerElement("newMachine3.r1");
		newMachine3_r2 = CameraControls.registerElement("newMachine3.r2");
		newMachine3_r3 = CameraControls.registerElement("newMachine3.r3");
		newMachine3_weight = CameraControls.registerElement("newMachine3.weight");
		newMachine3_l1 = CameraControls.registerElement("newMachine3.l1");
		leverExtender = CameraControls.registerElement("leverExtender");
		insideRightZoom = CameraControls.registerElement("insideRightZoom");
		camInsideRight = CameraControls.registerElement("camInsideRight");
		pipeFirst = CameraControls.registerElement("pipeFirst");
		sign2 = CameraControls.registerElement("sign2");
		sign1 = CameraControls.registerElement("sign1");
		item_lensMaterialPickup = CameraControls.registerElement("item_lensMaterialPickup");
		insideLeftZoom = CameraControls.registerElement("insideLeftZoom");
		pipe4 = CameraControls.registerElement("pipe4");
		camInsideLeft = CameraControls.registerElement("camInsideLeft");
		chestZoom = CameraControls.registerElement("chestZoom");
		camTreasure = CameraControls.registerElement("camTreasure");
		conduit = CameraControls.registerElement("conduit");
		// The four element fields are registered under conduit in the order 2, 1, 4, 3.
		// elementList later restores numeric order, so elementList[0] is element1 and
		// elementList[3] is element4.
		conduitZoom = CameraControls.registerElement("conduit.conduitZoom");
		camRightTowerTopConduit = CameraControls.registerElement("conduit.camRightTowerTopConduit");
		element2 = CameraControls.registerElement("conduit.element2");
		element1 = CameraControls.registerElement("conduit.element1");
		element4 = CameraControls.registerElement("conduit.element4");
		element3 = CameraControls.registerElement("conduit.element3");
		lever = CameraControls.registerElement("lever");
		pyramidSlot = CameraControls.registerElement("pyramidSlot");
		laserPyramid = CameraControls.registerElement("laserPyramid");
		laserOrigin = CameraControls.registerElement("laserPyramid.laserOrigin");
		blocked = CameraControls.registerElement("laserPyramid.blocked");
		bottomRightTower = CameraControls.registerElement("bottomRightTower");
		camRightTowerTop = CameraControls.registerElement("camRightTowerTop");
		climbRightTower = CameraControls.registerElement("climbRightTower");
		camRightTowerInside = CameraControls.registerElement("camRightTowerInside");
		leftTowerSlot = CameraControls.registerElement("leftTowerSlot");
		camLeftTowerTop = CameraControls.registerElement("camLeftTowerTop");
		climbLeftTower = CameraControls.registerElement("climbLeftTower");
		camLeftTowerInside = CameraControls.registerElement("camLeftTowerInside");
		bottomLeftTower = CameraControls.registerElement("bottomLeftTower");
		rightTowerDoorZoom = CameraControls.registerElement("rightTowerDoorZoom");
		leftTowerDoorZoom = CameraControls.registerElement("leftTowerDoorZoom");
		camRightTowerDoor = CameraControls.registerElement("camRightTowerDoor");
		camLeftTowerDoor = CameraControls.registerElement("camLeftTowerDoor");
		walls = CameraControls.registerElement("walls");
		frontDoor = CameraControls.registerElement("walls.frontDoor");
		spinnerBottom = CameraControls.registerElement("walls.frontDoor.spinnerBottom");
		doorHintRight = CameraControls.registerElement("walls.frontDoor.doorHintRight");
		doorHintLeft = CameraControls.registerElement("walls.frontDoor.doorHintLeft");
		// Slots are registered under walls.frontDoor in the order 2, 4, 3, 1. slotList rebuilds
		// them as slot1 to slot4, so slotList[2] is slot3.
		slot2 = CameraControls.registerElement("walls.frontDoor.slot2");
		slot4 = CameraControls.registerElement("walls.frontDoor.slot4");
		slot3 = CameraControls.registerElement("walls.frontDoor.slot3");
		slot1 = CameraControls.registerElement("walls.frontDoor.slot1");
		spinnerRight = CameraControls.registerElement("walls.frontDoor.spinnerRight");
		spinnerLeft = CameraControls.registerElement("walls.frontDoor.spinnerLeft");
		spinnerTop = CameraControls.registerElement("walls.frontDoor.spinnerTop");
		puzzle = CameraControls.registerElement("walls.frontDoor.puzzle");
		camMenuLevel6 = CameraControls.registerElement("camMenuLevel6");
		camInside = CameraControls.registerElement("camInside");
		insideZoom = CameraControls.registerElement("insideZoom");
		machine3Zoom = CameraControls.registerElement("machine3Zoom");
		camMachine3 = CameraControls.registerElement("camMachine3");
		camActionMachine3 = CameraControls.registerElement("camActionMachine3");
		camMachine4 = CameraControls.registerElement("camMachine4");
		machine4Zoom = CameraControls.registerElement("machine4Zoom");
		camFrontDoor = CameraControls.registerElement("camFrontDoor");
		frontDoorZoom = CameraControls.registerElement("frontDoorZoom");
		machine1Zoom = CameraControls.registerElement("machine1Zoom");
		camMain = CameraControls.registerElement("camMain");
		machine2Zoom = CameraControls.registerElement("machine2Zoom");
		// This is the one camMachine entry whose argument is a path; its parent machine2Zoom is
		// registered on the line above.
		camMachine2 = CameraControls.registerElement("machine2Zoom.camMachine2");
		camMachine1 = CameraControls.registerElement("camMachine1");
		ladderLeftTower = CameraControls.registerElement("ladderLeftTower");
		leftTowerDoors = CameraControls.registerElement("leftTowerDoors");
		Empty = CameraControls.registerElement("Empty");
		// clamp1 and clamp2 are registered under Empty, and clampList later holds them at indexes
		// 0 and 1. fwL and fwR share the same parent but go into no array.
		clamp1 = CameraControls.registerElement("Empty.clamp1");
		clamp2 = CameraControls.registerElement("Empty.clamp2");
		fwL = CameraControls.registerElement("Empty.fwL");
		fwR = CameraControls.registerElement("Empty.fwR");
		portalGate = CameraControls.registerElement("portalGate");
		camThroughPortal = CameraControls.registerElement("portalGate.camThroughPortal");
		chestKey = CameraControls.registerElement("portalGate.chestKey");
		placeKey = CameraControls.registerElement("portalGate.placeKey");
		portal = CameraControls.registerElement("portalGate.portal");
		portalEnergy = CameraControls.registerElement("portalGate.portalEnergy");
		smallMiddle = CameraControls.registerElement("smallMiddle");
		symbol = CameraControls.registerElement("symbol");
		lensMaterialPickFw = CameraControls.registerElement("lensMaterialPickFw");
		note1 = CameraControls.registerElement("note1");
		pot3 = CameraControls.registerElement("pot3");
		// pot3 children are registered in the order 4, 2, 1, 3. pot3_List stores them as 1, 2, 3,
		// 4, so pot3_List[3] is pot3_4 even though pot3_4 was registered first.
		pot3_4 = CameraControls.registerElement("pot3.pot3_4");
		pot3_2 = CameraControls.registerElement("pot3.pot3_2");
		pot3_1 = CameraControls.registerElement("pot3.pot3_1");
		pot3_3 = CameraControls.registerElement("pot3.pot3_3");
		pot6 = CameraControls.registerElement("pot6");
		pot6_3 = CameraControls.registerElement("pot6.pot6_3");
		pot6_2 = CameraControls.registerElement("pot6.pot6_2");
		pot6_1 = CameraControls.registerElement("pot6.pot6_1");
		pot8 = CameraControls.registerElement("pot8");
		pot8_2 = CameraControls.registerElement("pot8.pot8_2");
		pot8_3 = CameraControls.registerElement("pot8.pot8_3");
		pot8_4 = CameraControls.registerElement("pot8.pot8_4");
		pot8_1 = CameraControls.registerElement("pot8.pot8_1");
		pot13 = CameraControls.registerElement("pot13");
		pot13_2 = CameraControls.registerElement("pot13.pot13_2");
		pot13_1 = CameraControls.registerElement("pot13.pot13_1");
		pot13_3 = CameraControls.registerElement("pot13.pot13_3");
		pot12 = CameraControls.registerElement("pot12");
		pot12_2 = CameraControls.registerElement("pot12.pot12_2");
		pot12_1 = CameraControls.registerElement("pot12.pot12_1");
		pot12_3 = CameraControls.registerElement("pot12.pot12_3");
		pot10 = CameraControls.registerElement("pot10");
		pot10_3 = CameraControls.registerElement("pot10.pot10_3");
		pot10_2 = CameraControls.registerElement("pot10.pot10_2");
		pot10_1 = CameraControls.registerElement("pot10.pot10_1");
		pot5 = CameraControls.registerElement("pot5");
		pot5_3 = CameraControls.registerElement("pot5.pot5_3");
		pot5_2 = CameraControls.registerElement("pot5.pot5_2");
		pot5_1 = CameraControls.registerElement("pot5.pot5_1");
		pot5_4 = CameraControls.registerElement("pot5.pot5_4");
		pot1 = CameraControls.registerElement("pot1");
		// pot1 has five children, the most of any pot. The counts per pot run from three to five
		// and add up to 46 child elements across the thirteen potN_List arrays.
		pot1_1 = CameraControls.registerElement("pot1.pot1_1");
		pot1_2 = CameraControls.registerElement("pot1.pot1_2");
		pot1_3 = CameraControls.registerElement("pot1.pot1_3");
		pot1_4 = CameraControls.registerElement("pot1.pot1_4");
		pot1_5 = CameraControls.registerElement("pot1.pot1_5");
		pot2 = CameraControls.registerElement("pot2");
		pot2_2 = CameraControls.registerElement("pot2.pot2_2");
		pot2_1 = CameraControls.registerElement("pot2.pot2_1");
		pot2_3 = CameraControls.registerElement("pot2.pot2_3");
		pot4 = CameraControls.registerElement("pot4");
		pot4_2 = CameraControls.registerElement("pot4.pot4_2");
		pot4_1 = CameraControls.registerElement("pot4.pot4_1");
		pot4_3 = CameraControls.registerElement("pot4.pot4_3");
		pot11 = CameraControls.registerElement("pot11");
		pot11_4 = CameraControls.registerElement("pot11.pot11_4");
		pot11_1 = CameraControls.registerElement("pot11.pot11_1");
		pot11_3 = CameraControls.registerElement("pot11.pot11_3");
		pot11_2 = CameraControls.registerElement("pot11.pot11_2");
		pot7 = CameraControls.registerElement("pot7");
		pot7_4 = CameraControls.registerElement("pot7.pot7_4");
		pot7_2 = CameraControls.registerElement("pot7.pot7_2");
		pot7_3 = CameraControls.registerElement("pot7.pot7_3");
		pot7_1 = CameraControls.registerElement("pot7.pot7_1");
		pot9 = CameraControls.registerElement("pot9");
		pot9_3 = CameraControls.registerElement("pot9.pot9_3");
		pot9_2 = CameraControls.registerElement("pot9.pot9_2");
		pot9_1 = CameraControls.registerElement("pot9.pot9_1");
		// Every array below copies the field values as they stand now, so it must come after all
		// the registrations above. Single-entry arrays such as this one give groups with only one
		// member the same array form as larger groups.
		newMachine4_lList = new Element[1] { newMachine4_l1 };
		// noteList puts the notes in numeric order: noteList[0] is note1, although note3 was
		// registered first.
		noteList = new Element[3] { note1, note2, note3 };
		newMachine2_rList = new Element[3] { newMachine2_r1, newMachine2_r2, newMachine2_r3 };
		pot3_List = new Element[4] { pot3_1, pot3_2, pot3_3, pot3_4 };
		slotList = new Element[4] { slot1, slot2, slot3, slot4 };
		pot4_List = new Element[3] { pot4_1, pot4_2, pot4_3 };
		pot9_List = new Element[3] { pot9_1, pot9_2, pot9_3 };
		pot1_List = new Element[5] { pot1_1, pot1_2, pot1_3, pot1_4, pot1_5 };
		// puller1 is the only puller, registered three levels deep under firstBlock.firstHint.
		// pullerList therefore has exactly one slot.
		pullerList = new Element[1] { puller1 };
		pot6_List = new Element[3] { pot6_1, pot6_2, pot6_3 };
		pot11_List = new Element[4] { pot11_1, pot11_2, pot11_3, pot11_4 };
		clampList = new Element[2] { clamp1, clamp2 };
		newMachine3_rList = new Element[3] { newMachine3_r1, newMachine3_r2, newMachine3_r3 };
		pot7_List = new Element[4] { pot7_1, pot7_2, pot7_3, pot7_4 };
		newMachine3_lList = new Element[1] { newMachine3_l1 };
		// pipeList holds only pipe4, at index 0.
		pipeList = new Element[1] { pipe4 };
		pot5_List = new Element[4] { pot5_1, pot5_2, pot5_3, pot5_4 };
		newMachine1_lList = new Element[1] { newMachine1_l1 };
		pot10_List = new Element[3] { pot10_1, pot10_2, pot10_3 };
		pot12_List = new Element[3] { pot12_1, pot12_2, pot12_3 };
		pot13_List = new Element[3] { pot13_1, pot13_2, pot13_3 };
		pot8_List = new Element[4] { pot8_1, pot8_2, pot8_3, pot8_4 };
		placeMachineList = new Element[1] { placeMachine1 };
		// Thirteen parents, pot1 to pot13, in numeric order. The order here differs from
		// registration, which began with pot3, pot6 and pot8.
		potList = new Element[13]
		{
			pot1, pot2, pot3, pot4, pot5, pot6, pot7, pot8, pot9, pot10,
			pot11, pot12, pot13
		};
		empList = new Element[1] { emp2 };
		// Index i here and in camMachineList refers to machine number i + 1. For example,
		// newMachineList[2] is newMachine3 and camMachineList[2] is camMachine3.
		newMachineList = new Element[4] { newMachine1, newMachine2, newMachine3, newMachine4 };
		newMachine4_rList = new Element[3] { newMachine4_r1, newMachine4_r2, newMachine4_r3 };
		pot2_List = new Element[3] { pot2_1, pot2_2, pot2_3 };
		// The falling pieces were registered in the order 1, 3, 8, 7, 4, 6, 5, 2. Here index k
		// holds falling(k+1), so fallingList[4] is falling5 and fallingList[7] is falling8.
		fallingList = new Element[8] { falling1, falling2, falling3, falling4, falling5, falling6, falling7, falling8 };
		camMenuLevelList = new Element[1] { camMenuLevel6 };
		camMachineList = new Element[4] { camMachine1, camMachine2, camMachine3, camMachine4 };
		// Only the two numbered pieces are included, so downPieceList[0] is downPiece2 and
		// downPieceList[1] is downPiece3.
		downPieceList = new Element[2] { downPiece2, downPiece3 };
		camActionMachineList = new Element[1] { camActionMachine3 };
		// elementList draws on the four children registered under conduit, in numeric order.
		elementList = new Element[4] { element1, element2, element3, element4 };
		newMachine2_lList = new Element[1] { newMachine2_l1 };
		newMachine1_rList = new Element[3] { newMachine1_r1, newMachine1_r2, newMachine1_r3 };
		// After this last assignment, every field and array of the class has been set for the
		// current call.
		signList = new Element[2] { sign1, sign2 };
	}
}
