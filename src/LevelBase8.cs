/*
 * Binds one level's scene objects to static fields and groups them into arrays. Every field is
 * filled by a single pass in initLevel: each name string goes to CameraControls.registerElement,
 * and the Element it returns is stored. The arrays are then built from those fields in ascending
 * suffix order, so the fields must be registered before the arrays are built. Until initLevel
 * runs, every field and array is null. Because everything is static, all code that reads these
 * members shares one set, and a second call replaces it.
 */
using UnityEngine;

/// <summary>
/// Declares no instance members, so the class is used only through its static fields and initLevel;
/// the only connection to LevelBase shown here is the inheritance.
/// </summary>
public class LevelBase8 : LevelBase
{
	// LIST
	public static Element camPortalVia2;
	/// <summary>
	/// note3 is the third and last entry of noteList, after note1 and note2.
	/// </summary>
	public static Element note3;
	/// <summary>
	/// item_chestKeyFloor belongs to no array, unlike chestKey, which is registered under
	/// portalGate.
	/// </summary>
	public static Element item_chestKeyFloor;
	public static Element ock;
	public static Element note2;
	public static Element stand;
	/// <summary>
	/// Neither camActionSecondRing nor camActionFirstRing is added to any array.
	/// </summary>
	public static Element camActionSecondRing;
	public static Element camActionFirstRing;
	/// <summary>
	/// These fields are declared out of order, but rList holds them as r1, r2, r3, r4, so rList[0]
	/// is r1.
	/// </summary>
	public static Element r2;
	public static Element r4;
	public static Element r3;
	public static Element r1;
	/// <summary>
	/// lList holds these in numeric order l1..l4, whatever order they are declared or registered
	/// in.
	/// </summary>
	public static Element l4;
	public static Element l1;
	public static Element l3;
	public static Element l2;
	public static Element lame;
	/// <summary>
	/// camPortalVia is registered but left out of camPortalViaList, which holds only camPortalVia2.
	/// </summary>
	public static Element camPortalVia;
	public static Element portalZoom;
	public static Element shelfZoom;
	public static Element noteRock;
	public static Element camShelf;
	public static Element portalKeyPlacementCover;
	/// <summary>
	/// portalCoverKeyhole is looked up through portalKeyPlacementCover
	/// ("portalKeyPlacementCover.portalCoverKeyhole"); the parent is registered first.
	/// </summary>
	public static Element portalCoverKeyhole;
	public static Element portalKeyholeCoverCover;
	public static Element camPortal;
	public static Element portalCover;
	public static Element Plane;
	/// <summary>
	/// parrent is the prefix for the four p2c fields below it, and p2cList holds them as
	/// p2c1..p2c4.
	/// </summary>
	public static Element parrent;
	public static Element p2c4;
	public static Element p2c3;
	public static Element p2c2;
	public static Element p2c1;
	/// <summary>
	/// Empty is the prefix for p1c1..p1c4; p1cList orders them by suffix.
	/// </summary>
	public static Element Empty;
	public static Element p1c4;
	public static Element p1c3;
	public static Element p1c2;
	public static Element p1c1;
	public static Element Cube;
	public static Element flap;
	/// <summary>
	/// The four laser fields are registered one by one and are not grouped into any array.
	/// </summary>
	public static Element laserSecond;
	public static Element laserThird;
	public static Element laserFourth;
	public static Element laserFirst;
	/// <summary>
	/// r2lList holds r2l1..r2l4 in that order.
	/// </summary>
	public static Element r2l2;
	public static Element r2l3;
	public static Element r2l4;
	public static Element r2l1;
	/// <summary>
	/// r1l1 starts r1lList; its siblings r1l2, r1l3 and r1l4 are declared further down but still
	/// land at indices 1 to 3.
	/// </summary>
	public static Element r1l1;
	/// <summary>
	/// floorInner2 is the only entry of floorInnerList.
	/// </summary>
	public static Element floorInner2;
	public static Element camDiamond;
	public static Element diamondZoom;
	public static Element rightBallZoom;
	public static Element leftBallZoom;
	public static Element finalRingZoom;
	public static Element finalRingPuzzleLeftZoom;
	public static Element finalRingPuzzleRightZoom;
	public static Element secondRingPuzzleZoom;
	public static Element stepsSecondRingZoom;
	public static Element firstRingPuzzleZoom;
	/// <summary>
	/// smallBallRight is the prefix for camRightBall and smallBallLaserRight; smallBallLeft plays
	/// the same part for its two children further down.
	/// </summary>
	public static Element smallBallRight;
	public static Element camRightBall;
	public static Element smallBallLaserRight;
	/// <summary>
	/// Twenty suffixed gateSecondRot fields are declared in mixed order; gateSecondRot_List stores
	/// them by suffix.
	/// </summary>
	public static Element gateSecondRot_19;
	public static Element gateSecondRot_3;
	public static Element gateSecondRot_11;
	public static Element gateSecondRot_7;
	public static Element gateSecondRot_2;
	public static Element gateSecondRot_1;
	public static Element camFinalRingPuzzleLeft;
	public static Element gateSecondRot_4;
	/// <summary>
	/// The unsuffixed gateSecondRot is registered but does not go into gateSecondRot_List.
	/// </summary>
	public static Element gateSecondRot;
	public static Element gateSecondRot_14;
	public static Element gateSecondRot_8;
	public static Element gateSecondRot_9;
	public static Element gateSecondRot_15;
	public static Element gateSecondRot_20;
	public static Element gateSecondRot_17;
	public static Element gateSecondRot_13;
	public static Element gateSecondRot_10;
	public static Element gateSecondRot_16;
	public static Element gateSecondRot_18;
	public static Element gateSecondRot_6;
	public static Element gateSecondRot_12;
	public static Element gateSecondRot_5;
	public static Element r1l4;
	public static Element r1l3;
	public static Element camStepsSecondRing;
	public static Element camFinalRing;
	public static Element camFinalRingPuzzleRight;
	public static Element camSecondRingPuzzle;
	/// <summary>
	/// gateFirstRot_1..gateFirstRot_7 make up gateFirstRot_List, seven entries in suffix order.
	/// </summary>
	public static Element gateFirstRot_1;
	public static Element gateFirstRot_3;
	public static Element gateFirstRot_5;
	public static Element gateFirstRot_6;
	public static Element gateFirstRot_4;
	public static Element gateFirstRot_2;
	public static Element gateFirstRot_7;
	public static Element camFirstRingPuzzle;
	public static Element camMenu;
	public static Element RingBuilding;
	public static Element Torus;
	public static Element camMain;
	/// <summary>
	/// steps is registered but not grouped; stepsList holds only steps2.
	/// </summary>
	public static Element steps;
	public static Element steps2;
	public static Element r1l2;
	public static Element smallBallLeft;
	public static Element smallBallLaserLeft;
	public static Element camLeftBall;
	/// <summary>
	/// portalGate is the prefix for the five fields below it, which are looked up as
	/// "portalGate.&lt;name&gt;".
	/// </summary>
	public static Element portalGate;
	public static Element camThroughPortal;
	public static Element chestKey;
	public static Element placeKey;
	public static Element portal;
	public static Element portalEnergy;
	public static Element item_shelfKey;
	public static Element shelfKeyhole;
	public static Element shelfCover;
	public static Element note1;
	/// <summary>
	/// Each potN parent is followed by its children. pot3, pot4 and pot5 have four children, while
	/// pot6 and pot10 have three, so their arrays differ in length.
	/// </summary>
	public static Element pot3;
	public static Element pot3_1;
	public static Element pot3_2;
	public static Element pot3_3;
	public static Element pot3_4;
	public static Element pot5;
	public static Element pot5_1;
	public static Element pot5_2;
	public static Element pot5_3;
	public static Element pot5_4;
	public static Element pot6;
	public static Element pot6_1;
	public static Element pot6_2;
	public static Element pot6_3;
	public static Element pot10;
	public static Element pot10_1;
	public static Element pot10_2;
	public static Element pot10_3;
	public static Element pot4;
	public static Element pot4_1;
	public static Element pot4_2;
	public static Element pot4_3;
	public static Element pot4_4;
	/// <summary>
	/// Each array copies the Element references held by the fields at the moment initLevel builds
	/// it. Reassigning a field later does not change the array.
	/// </summary>
	public static Element[] camPortalViaList;
	public static Element[] gateFirstRot_List;
	public static Element[] floorInnerList;
	/// <summary>
	/// potList holds only the parents, in the order pot3, pot4, pot5, pot6, pot10, so potList[4] is
	/// pot10.
	/// </summary>
	public static Element[] potList;
	public static Element[] gateSecondRot_List;
	public static Element[] r1lList;
	public static Element[] pot6_List;
	public static Element[] noteList;
	public static Element[] stepsList;
	public static Element[] p2cList;
	public static Element[] r2lList;
	public static Element[] p1cList;
	public static Element[] pot5_List;
	public static Element[] pot10_List;
	public static Element[] rList;
	public static Element[] pot4_List;
	public static Element[] lList;
	public static Element[] pot3_List;

    /// <summary>
    /// Must run before any code reads these members. It registers every name first and builds the
    /// arrays last, because the arrays read the fields. Calling it again registers everything again
    /// and replaces every field and array with new references.
    /// </summary>
    public static void initLevel()
	{
		// The registration order here has no effect on how the arrays are ordered. Each array
		// lists its members explicitly.
		camPortalVia2 = CameraControls.registerElement("camPortalVia2");
		note3 = CameraControls.registerElement("note3");
		item_chestKeyFloor = CameraControls.registerElement("item_chestKeyFloor");
		ock = CameraControls.registerElement("ock");
		note2 = CameraControls.registerElement("note2");
		stand = CameraControls.registerElement("stand");
		camActionSecondRing = CameraControls.registerElement("camActionSecondRing");
		camActionFirstRing = CameraControls.registerElement("camActionFirstRing");
		r2 = CameraControls.registerElement("r2");
		r4 = CameraControls.registerElement("r4");
		r3 = CameraControls.registerElement("r3");
		r1 = CameraControls.registerElement("r1");
		l4 = CameraControls.registerElement("l4");
		l1 = CameraControls.registerElement("l1");
		l3 = CameraControls.registerElement("l3");
		l2 = CameraControls.registerElement("l2");
		lame = CameraControls.registerElement("lame");
		camPortalVia = CameraControls.registerElement("camPortalVia");
		portalZoom = CameraControls.registerElement("portalZoom");
		shelfZoom = CameraControls.registerElement("shelfZoom");
		noteRock = CameraControls.registerElement("noteRock");
		camShelf = CameraControls.registerElement("camShelf");
		portalKeyPlacementCover = CameraControls.registerElement("portalKeyPlacementCover");
		// A dotted name gives the parent's name, then the child's, e.g.
		// "portalKeyPlacementCover.portalCoverKeyhole". Every such parent is registered just
		// before its children.
		portalCoverKeyhole = CameraControls.registerElement("portalKeyPlacementCover.portalCoverKeyhole");
		portalKeyholeCoverCover = CameraControls.registerElement("portalKeyholeCoverCover");
		camPortal = CameraControls.registerElement("camPortal");
		portalCover = CameraControls.registerElement("portalCover");
		Plane = CameraControls.registerElement("Plane");
		parrent = CameraControls.registerElement("parrent");
		// The four p2c children are registered from p2c4 down to p2c1, but p2cList reverses this
		// to p2c1..p2c4.
		p2c4 = CameraControls.registerElement("parrent.p2c4");
		p2c3 = CameraControls.registerElement("parrent.p2c3");
		p2c2 = CameraControls.registerElement("parrent.p2c2");
		p2c1 = CameraControls.registerElement("parrent.p2c1");
		Empty = CameraControls.registerElement("Empty");
		p1c4 = CameraControls.registerElement("Empty.p1c4");
		p1c3 = CameraControls.registerElement("Empty.p1c3");
		p1c2 = CameraControls.registerElement("Empty.p1c2");
		p1c1 = CameraControls.registerElement("Empty.p1c1");
		Cube = CameraControls.registerElement("Cube");
		flap = CameraControls.registerElement("flap");
		laserSecond = CameraControls.registerElement("laserSecond");
		laserThird = CameraControls.registerElement("laserThird");
		laserFourth = CameraControls.registerElement("laserFourth");
		laserFirst = CameraControls.registerElement("laserFirst");
		r2l2 = CameraControls.registerElement("r2l2");
		r2l3 = CameraControls.registerElement("r2l3");
		r2l4 = CameraControls.registerElement("r2l4");
		r2l1 = CameraControls.registerElement("r2l1");
		r1l1 = CameraControls.registerElement("r1l1");
		floorInner2 = CameraControls.registerElement("floorInner2");
		camDiamond = CameraControls.registerElement("camDiamond");
		diamondZoom = CameraControls.registerElement("diamondZoom");
		rightBallZoom = CameraControls.registerElement("rightBallZoom");
		leftBallZoom = CameraControls.registerElement("leftBallZoom");
		finalRingZoom = CameraControls.registerElement("finalRingZoom");
		finalRingPuzzleLeftZoom = CameraControls.registerElement("finalRingPuzzleLeftZoom");
		finalRingPuzzleRightZoom = CameraControls.registerElement("finalRingPuzzleRightZoom");
		secondRingPuzzleZoom = CameraControls.registerElement("secondRingPuzzleZoom");
		stepsSecondRingZoom = CameraControls.registerElement("stepsSecondRingZoom");
		firstRingPuzzleZoom = CameraControls.registerElement("firstRingPuzzleZoom");
		smallBallRight = CameraControls.registerElement("smallBallRight");
		// Both children of smallBallRight are looked up under the "smallBallRight." prefix, just
		// after the parent itself.
		camRightBall = CameraControls.registerElement("smallBallRight.camRightBall");
		smallBallLaserRight = CameraControls.registerElement("smallBallRight.smallBallLaserRight");
		gateSecondRot_19 = CameraControls.registerElement("gateSecondRot_19");
		gateSecondRot_3 = CameraControls.registerElement("gateSecondRot_3");
		gateSecondRot_11 = CameraControls.registerElement("gateSecondRot_11");
		gateSecondRot_7 = CameraControls.registerElement("gateSecondRot_7");
		gateSecondRot_2 = CameraControls.registerElement("gateSecondRot_2");
		gateSecondRot_1 = CameraControls.registerElement("gateSecondRot_1");
		camFinalRingPuzzleLeft = CameraControls.registerElement("camFinalRingPuzzleLeft");
		gateSecondRot_4 = CameraControls.registerElement("gateSecondRot_4");
		// gateSecondRot is registered among the suffixed gates but only the suffixed ones are
		// collected later.
		gateSecondRot = CameraControls.registerElement("gateSecondRot");
		gateSecondRot_14 = CameraControls.registerElement("gateSecondRot_14");
		gateSecondRot_8 = CameraControls.registerElement("gateSecondRot_8");
		gateSecondRot_9 = CameraControls.registerElement("gateSecondRot_9");
		gateSecondRot_15 = CameraControls.registerElement("gateSecondRot_15");
		gateSecondRot_20 = CameraControls.registerElement("gateSecondRot_20");
		gateSecondRot_17 = CameraControls.registerElement("gateSecondRot_17");
		gateSecondRot_13 = CameraControls.registerElement("gateSecondRot_13");
		gateSecondRot_10 = CameraControls.registerElement("gateSecondRot_10");
		gateSecondRot_16 = CameraControls.registerElement("gateSecondRot_16");
		gateSecondRot_18 = CameraControls.registerElement("gateSecondRot_18");
		gateSecondRot_6 = CameraControls.registerElement("gateSecondRot_6");
		gateSecondRot_12 = CameraControls.registerElement("gateSecondRot_12");
		gateSecondRot_5 = CameraControls.registerElement("gateSecondRot_5");
		r1l4 = CameraControls.registerElement("r1l4");
		r1l3 = CameraControls.registerElement("r1l3");
		camStepsSecondRing = CameraControls.registerElement("camStepsSecondRing");
		camFinalRing = CameraControls.registerElement("camFinalRing");
		camFinalRingPuzzleRight = CameraControls.registerElement("camFinalRingPuzzleRight");
		camSecondRingPuzzle = CameraControls.registerElement("camSecondRingPuzzle");
		gateFirstRot_1 = CameraControls.registerElement("gateFirstRot_1");
		gateFirstRot_3 = CameraControls.registerElement("gateFirstRot_3");
		gateFirstRot_5 = CameraControls.registerElement("gateFirstRot_5");
		gateFirstRot_6 = CameraControls.registerElement("gateFirstRot_6");
		gateFirstRot_4 = CameraControls.registerElement("gateFirstRot_4");
		gateFirstRot_2 = CameraControls.registerElement("gateFirstRot_2");
		gateFirstRot_7 = CameraControls.registerElement("gateFirstRot_7");
		camFirstRingPuzzle = CameraControls.registerElement("camFirstRingPuzzle");
		camMenu = CameraControls.registerElement("camMenu");
		RingBuilding = CameraControls.registerElement("RingBuilding");
		Torus = CameraControls.registerElement("Torus");
		camMain = CameraControls.registerElement("camMain");
		steps = CameraControls.registerElement("steps");
		steps2 = CameraControls.registerElement("steps2");
		r1l2 = CameraControls.registerElement("r1l2");
		smallBallLeft = CameraControls.registerElement("smallBallLeft");
		smallBallLaserLeft = CameraControls.registerElement("smallBallLeft.smallBallLaserLeft");
		camLeftBall = CameraControls.registerElement("smallBallLeft.camLeftBall");
		portalGate = CameraControls.registerElement("portalGate");
		// The five portalGate children are registered right after portalGate itself, each with the
		// "portalGate." prefix.
		camThroughPortal = CameraControls.registerElement("portalGate.camThroughPortal");
		chestKey = CameraControls.registerElement("portalGate.chestKey");
		placeKey = CameraControls.registerElement("portalGate.placeKey");
		portal = CameraControls.registerElement("portalGate.portal");
		portalEnergy = CameraControls.registerElement("portalGate.portalEnergy");
		item_shelfKey = CameraControls.registerElement("item_shelfKey");
		shelfKeyhole = CameraControls.registerElement("shelfKeyhole");
		shelfCover = CameraControls.registerElement("shelfCover");
		note1 = CameraControls.registerElement("note1");
		// The pot children use the pattern "potN.potN_k", e.g. "pot3.pot3_1", so each belongs to
		// the potN registered just before it.
		pot3 = CameraControls.registerElement("pot3");
		pot3_1 = CameraControls.registerElement("pot3.pot3_1");
		pot3_2 = CameraControls.registerElement("pot3.pot3_2");
		pot3_3 = CameraControls.registerElement("pot3.pot3_3");
		pot3_4 = CameraControls.registerElement("pot3.pot3_4");
		pot5 = CameraControls.registerElement("pot5");
		pot5_1 = CameraControls.registerElement("pot5.pot5_1");
		pot5_2 = CameraControls.registerElement("pot5.pot5_2");
		pot5_3 = CameraControls.registerElement("pot5.pot5_3");
		pot5_4 = CameraControls.registerElement("pot5.pot5_4");
		pot6 = CameraControls.registerElement("pot6");
		pot6_1 = CameraControls.registerElement("pot6.pot6_1");
		pot6_2 = CameraControls.registerElement("pot6.pot6_2");
		pot6_3 = CameraControls.registerElement("pot6.pot6_3");
		pot10 = CameraControls.registerElement("pot10");
		pot10_1 = CameraControls.registerElement("pot10.pot10_1");
		pot10_2 = CameraControls.registerElement("pot10.pot10_2");
		pot10_3 = CameraControls.registerElement("pot10.pot10_3");
		pot4 = CameraControls.registerElement("pot4");
		pot4_1 = CameraControls.registerElement("pot4.pot4_1");
		pot4_2 = CameraControls.registerElement("pot4.pot4_2");
		pot4_3 = CameraControls.registerElement("pot4.pot4_3");
		pot4_4 = CameraControls.registerElement("pot4.pot4_4");
		// The array section starts here; by this point every field it reads has been assigned in
		// this same call.
		camPortalViaList = new Element[]{camPortalVia2};
		// Indices are one below the suffix: gateFirstRot_List[0] is gateFirstRot_1 and
		// gateFirstRot_List[6] is gateFirstRot_7.
		gateFirstRot_List = new Element[]{gateFirstRot_1,gateFirstRot_2,gateFirstRot_3,gateFirstRot_4,gateFirstRot_5,gateFirstRot_6,gateFirstRot_7};
		floorInnerList = new Element[]{floorInner2};
		// The order here (pot3, pot4, pot5, pot6, pot10) differs from the registration order
		// above, which puts pot4 last.
		potList = new Element[]{pot3,pot4,pot5,pot6,pot10};
		// Length 20, with index i holding gateSecondRot_(i+1): index 0 is gateSecondRot_1 and
		// index 19 is gateSecondRot_20.
		gateSecondRot_List = new Element[]{gateSecondRot_1,gateSecondRot_2,gateSecondRot_3,gateSecondRot_4,gateSecondRot_5,gateSecondRot_6,gateSecondRot_7,gateSecondRot_8,gateSecondRot_9,gateSecondRot_10,gateSecondRot_11,gateSecondRot_12,gateSecondRot_13,gateSecondRot_14,gateSecondRot_15,gateSecondRot_16,gateSecondRot_17,gateSecondRot_18,gateSecondRot_19,gateSecondRot_20};
		r1lList = new Element[]{r1l1,r1l2,r1l3,r1l4};
		pot6_List = new Element[]{pot6_1,pot6_2,pot6_3};
		noteList = new Element[]{note1,note2,note3};
		// Holds steps2 only, so stepsList.Length is 1 and stepsList[0] is steps2.
		stepsList = new Element[]{steps2};
		p2cList = new Element[]{p2c1,p2c2,p2c3,p2c4};
		r2lList = new Element[]{r2l1,r2l2,r2l3,r2l4};
		p1cList = new Element[]{p1c1,p1c2,p1c3,p1c4};
		pot5_List = new Element[]{pot5_1,pot5_2,pot5_3,pot5_4};
		pot10_List = new Element[]{pot10_1,pot10_2,pot10_3};
		// rList and lList have four entries each, indexed 0..3 for suffixes 1..4.
		rList = new Element[]{r1,r2,r3,r4};
		pot4_List = new Element[]{pot4_1,pot4_2,pot4_3,pot4_4};
		lList = new Element[]{l1,l2,l3,l4};
		// pot3_List is built last, but nothing in this method depends on the order in which the
		// arrays are built.
		pot3_List = new Element[]{pot3_1,pot3_2,pot3_3,pot3_4};
	}
}
