/*
 * Looks up a fixed set of named level objects through CameraControls.registerElement and keeps the
 * Element returned for each in a public static field, so other code can reach them by field name.
 * All the work happens in the static initLevel method. It first fills every single field, then
 * builds arrays that group related fields in a fixed order. Each array holds whatever its fields
 * held at the moment it was built, so initLevel must finish before any caller reads either the
 * fields or the lists. All state is static and shared by every instance, and a later call to
 * initLevel overwrites it.
 */
using UnityEngine;
/// <summary>
/// LevelBase7 derives from LevelBase but adds only static members and an empty constructor, so the
/// level's data lives on the type rather than on any object.
/// </summary>
public class LevelBase7 : LevelBase {
	// Elements
	public static Element note2;
	public static Element noteRock;
	public static Element note3;
	/// <summary>
	/// Each crane field is paired with a camera field whose registered string is the crane's string
	/// plus a dot and the camera's name, for example "pillarFourCrane.camPillarFour".
	/// </summary>
	public static Element pillarFourCrane;
	public static Element camPillarFour;
	public static Element pillarSixCrane;
	public static Element camPillarSix;
	public static Element pillarFiveCrane;
	public static Element camPillarFive;
	public static Element pillarNineCrane;
	public static Element camPillarNine;
	public static Element pillar;
	public static Element camIslandFourUpVia;
	public static Element camActionStairs;
	public static Element camActionBridgeOne;
	/// <summary>
	/// Here the parent comes first as well: pillarEight is registered as
	/// "pillar8Parent.pillarEight", and pillarSeven as "pillar7Parent.pillarSeven".
	/// </summary>
	public static Element pillar8Parent;
	public static Element pillarEight;
	public static Element pillar7Parent;
	public static Element pillarSeven;
	public static Element falling5;
	/// <summary>
	/// The pillarFive button fields are declared out of numeric order; only pillarFiveButtonList
	/// puts them in order from 1 to 10.
	/// </summary>
	public static Element pillarFiveButton1;
	public static Element pillarFiveButton9;
	public static Element pillarFiveButton8;
	public static Element pillarFiveButton2;
	public static Element pillarFiveButton3;
	public static Element pillarFiveButton10;
	public static Element pillarFiveButton5;
	public static Element pillarFiveButton4;
	public static Element pillarFiveButton7;
	public static Element pillarFiveButton6;
	/// <summary>
	/// Only nine of the ten pillarSix buttons are declared in this block. pillarSixButton1 is
	/// declared further down, next to b1, yet it is still placed first in pillarSixButtonList.
	/// </summary>
	public static Element pillarSixButton6;
	public static Element pillarSixButton7;
	public static Element pillarSixButton4;
	public static Element pillarSixButton5;
	/// <summary>
	/// line7, line8 and line5 are registered by their bare names, while line2, line3, line4, line6
	/// and line are registered under the "pillarSix." prefix, so lineList mixes both kinds.
	/// </summary>
	public static Element line7;
	public static Element pillarSixButton10;
	public static Element line8;
	public static Element line5;
	public static Element pillarSixButton3;
	public static Element pillarSixButton2;
	public static Element pillarSixButton8;
	public static Element pillarSixButton9;
	public static Element camBridge;
	/// <summary>
	/// The field Empty takes its name from the registered string "Empty", which is also the prefix
	/// of the four pillarFour piece strings that follow.
	/// </summary>
	public static Element Empty;
	public static Element pillarFourPieceFour;
	public static Element pillarFourPieceThree;
	public static Element pillarFourPieceTwo;
	public static Element pillarFourPieceOne;
	public static Element line10;
	public static Element islandTwoPillarsInactiveLine;
	public static Element empPillar2;
	public static Element pillarTwo;
	public static Element empPillar1;
	public static Element pillarOne;
	/// <summary>
	/// Cylinder and Icosphere use a three-part string, "empPillar1.pillarOne.Cylinder", which is
	/// one level deeper than pillarOne.
	/// </summary>
	public static Element Cylinder;
	public static Element Icosphere;
	public static Element bridgeThree;
	public static Element floorInner1;
	public static Element PillarParentForRotation;
	public static Element pillarThree;
	public static Element Cube;
	public static Element bridgeButton;
	public static Element falling3;
	public static Element falling4;
	public static Element islandThreePillarOnePart;
	public static Element islandThreePillarOneWhole;
	public static Element islandThreePillarTwoWhole;
	public static Element islandThreePillarTwoPart;
	public static Element camActionBridgeIslandTwo;
	public static Element camChest;
	public static Element chestZoom;
	public static Element falling2;
	public static Element camIslandFourUp;
	public static Element islandFourStairsZoom;
	public static Element islandFourOneZoom;
	public static Element camIslandFourPillars;
	public static Element camIslandFour;
	public static Element islandThreeOneZoom;
	/// <summary>
	/// pillarRandom and randomPillar are two separate fields registered with two different strings;
	/// neither is an alias of the other.
	/// </summary>
	public static Element pillarRandom;
	public static Element randomPillar;
	public static Element camIslandThreeOne;
	public static Element bridgeThreeZoom;
	public static Element pillarFourZoom;
	public static Element bridgeTwoZoom;
	public static Element camIslandTwo;
	public static Element bridgeOneZoom;
	public static Element camBridgeOne;
	public static Element camMain;
	public static Element pillarFourMesh;
	public static Element pillarFive;
	public static Element pillarFiveSafetyZone;
	public static Element item_pickaxeArea;
	public static Element pillarSix;
	public static Element line6;
	public static Element line3;
	public static Element line2;
	/// <summary>
	/// The field line, registered as "pillarSix.line", is not included in lineList, so code that
	/// walks lineList never reaches it.
	/// </summary>
	public static Element line;
	public static Element line4;
	public static Element pillarNine;
	public static Element camMenuLevel7;
	public static Element falling1;
	public static Element bridgeTwo;
	public static Element item_pickaxe;
	public static Element stairs;
	/// <summary>
	/// portalGate is the prefix of five elements registered right after it: chestKey,
	/// camThroughPortal, placeKey, portal and portalEnergy.
	/// </summary>
	public static Element portalGate;
	public static Element chestKey;
	public static Element camThroughPortal;
	public static Element placeKey;
	public static Element portal;
	public static Element portalEnergy;
	public static Element noteRockPick;
	public static Element item_chestKeyWall;
	public static Element pillarSixButton1;
	/// <summary>
	/// b1 is the only entry of bList.
	/// </summary>
	public static Element b1;
	public static Element note1;
	/// <summary>
	/// Each potN field has matching piece fields whose strings start with "potN.". pot3 and pot5
	/// have four pieces each; pot6, pot9, pot10 and pot13 have three.
	/// </summary>
	public static Element pot10;
	public static Element pot10_1;
	public static Element pot10_2;
	public static Element pot10_3;
	public static Element pot13;
	public static Element pot13_1;
	public static Element pot13_2;
	public static Element pot13_3;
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
	public static Element pot9;
	public static Element pot9_1;
	public static Element pot9_2;
	public static Element pot9_3;
	// Element Lists
	public static Element [ ] lineList ;
	/// <summary>
	/// These arrays keep their default value of null until initLevel assigns them, because nothing
	/// else here sets them. Reading a list before the level loads therefore gets null, not an empty
	/// array.
	/// </summary>
	public static Element [ ] pot3_List ;
	public static Element [ ] pillarSixButtonList ;
	public static Element [ ] pot6_List ;
	public static Element [ ] camMenuLevelList ;
	public static Element [ ] noteList ;
	public static Element [ ] pot10_List ;
	public static Element [ ] pot5_List ;
	public static Element [ ] pillarFiveButtonList ;
	public static Element [ ] pot9_List ;
	/// <summary>
	/// empPillarList holds the parent elements empPillar1 and empPillar2, not the pillarOne and
	/// pillarTwo elements registered beneath them.
	/// </summary>
	public static Element [ ] empPillarList ;
	public static Element [ ] floorInnerList ;
	public static Element [ ] fallingList ;
	/// <summary>
	/// potList holds only the whole pots. Their pieces live in the separate potN_List arrays.
	/// </summary>
	public static Element [ ] potList ;
	public static Element [ ] bList ;
	public static Element [ ] pot13_List ;
	// Called when level loads
	public static void initLevel() {
		// Game Objects
		note2 = CameraControls.registerElement("note2");
		noteRock = CameraControls.registerElement("noteRock");
		note3 = CameraControls.registerElement("note3");
		pillarFourCrane = CameraControls.registerElement("pillarFourCrane");
		camPillarFour = CameraControls.registerElement("pillarFourCrane.camPillarFour");
		pillarSixCrane = CameraControls.registerElement("pillarSixCrane");
		camPillarSix = CameraControls.registerElement("pillarSixCrane.camPillarSix");
		pillarFiveCrane = CameraControls.registerElement("pillarFiveCrane");
		camPillarFive = CameraControls.registerElement("pillarFiveCrane.camPillarFive");
		pillarNineCrane = CameraControls.registerElement("pillarNineCrane");
		camPillarNine = CameraControls.registerElement("pillarNineCrane.camPillarNine");
		pillar = CameraControls.registerElement("pillar");
		camIslandFourUpVia = CameraControls.registerElement("camIslandFourUpVia");
		camActionStairs = CameraControls.registerElement("camActionStairs");
		camActionBridgeOne = CameraControls.registerElement("camActionBridgeOne");
		pillar8Parent = CameraControls.registerElement("pillar8Parent");
		pillarEight = CameraControls.registerElement("pillar8Parent.pillarEight");
		pillar7Parent = CameraControls.registerElement("pillar7Parent");
		pillarSeven = CameraControls.registerElement("pillar7Parent.pillarSeven");
		falling5 = CameraControls.registerElement("falling5");
		pillarFiveButton1 = CameraControls.registerElement("pillarFiveButton1");
		pillarFiveButton9 = CameraControls.registerElement("pillarFiveButton9");
		pillarFiveButton8 = CameraControls.registerElement("pillarFiveButton8");
		pillarFiveButton2 = CameraControls.registerElement("pillarFiveButton2");
		pillarFiveButton3 = CameraControls.registerElement("pillarFiveButton3");
		pillarFiveButton10 = CameraControls.registerElement("pillarFiveButton10");
		pillarFiveButton5 = CameraControls.registerElement("pillarFiveButton5");
		pillarFiveButton4 = CameraControls.registerElement("pillarFiveButton4");
		pillarFiveButton7 = CameraControls.registerElement("pillarFiveButton7");
		pillarFiveButton6 = CameraControls.registerElement("pillarFiveButton6");
		pillarSixButton6 = CameraControls.registerElement("pillarSixButton6");
		pillarSixButton7 = CameraControls.registerElement("pillarSixButton7");
		pillarSixButton4 = CameraControls.registerElement("pillarSixButton4");
		pillarSixButton5 = CameraControls.registerElement("pillarSixButton5");
		line7 = CameraControls.registerElement("line7");
		pillarSixButton10 = CameraControls.registerElement("pillarSixButton10");
		line8 = CameraControls.registerElement("line8");
		line5 = CameraControls.registerElement("line5");
		pillarSixButton3 = CameraControls.registerElement("pillarSixButton3");
		pillarSixButton2 = CameraControls.registerElement("pillarSixButton2");
		pillarSixButton8 = CameraControls.registerElement("pillarSixButton8");
		pillarSixButton9 = CameraControls.registerElement("pillarSixButton9");
		camBridge = CameraControls.registerElement("camBridge");
		Empty = CameraControls.registerElement("Empty");
		// The four pillarFour pieces are registered from Four down to One under the "Empty."
		// prefix, and no list groups them.
		pillarFourPieceFour = CameraControls.registerElement("Empty.pillarFourPieceFour");
		pillarFourPieceThree = CameraControls.registerElement("Empty.pillarFourPieceThree");
		pillarFourPieceTwo = CameraControls.registerElement("Empty.pillarFourPieceTwo");
		pillarFourPieceOne = CameraControls.registerElement("Empty.pillarFourPieceOne");
		line10 = CameraControls.registerElement("line10");
		islandTwoPillarsInactiveLine = CameraControls.registerElement("islandTwoPillarsInactiveLine");
		empPillar2 = CameraControls.registerElement("empPillar2");
		pillarTwo = CameraControls.registerElement("empPillar2.pillarTwo");
		empPillar1 = CameraControls.registerElement("empPillar1");
		pillarOne = CameraControls.registerElement("empPillar1.pillarOne");
		// The Cylinder and Icosphere strings repeat the whole path "empPillar1.pillarOne", not
		// just the pillarOne name.
		Cylinder = CameraControls.registerElement("empPillar1.pillarOne.Cylinder");
		Icosphere = CameraControls.registerElement("empPillar1.pillarOne.Icosphere");
		bridgeThree = CameraControls.registerElement("bridgeThree");
		floorInner1 = CameraControls.registerElement("floorInner1");
		PillarParentForRotation = CameraControls.registerElement("PillarParentForRotation");
		pillarThree = CameraControls.registerElement("PillarParentForRotation.pillarThree");
		Cube = CameraControls.registerElement("PillarParentForRotation.pillarThree.Cube");
		// bridgeButton sits two levels below PillarParentForRotation, beside Cube under
		// pillarThree.
		bridgeButton = CameraControls.registerElement("PillarParentForRotation.pillarThree.bridgeButton");
		falling3 = CameraControls.registerElement("falling3");
		falling4 = CameraControls.registerElement("falling4");
		islandThreePillarOnePart = CameraControls.registerElement("islandThreePillarOnePart");
		islandThreePillarOneWhole = CameraControls.registerElement("islandThreePillarOneWhole");
		islandThreePillarTwoWhole = CameraControls.registerElement("islandThreePillarTwoWhole");
		islandThreePillarTwoPart = CameraControls.registerElement("islandThreePillarTwoPart");
		camActionBridgeIslandTwo = CameraControls.registerElement("camActionBridgeIslandTwo");
		camChest = CameraControls.registerElement("camChest");
		chestZoom = CameraControls.registerElement("chestZoom");
		falling2 = CameraControls.registerElement("falling2");
		camIslandFourUp = CameraControls.registerElement("camIslandFourUp");
		islandFourStairsZoom = CameraControls.registerElement("islandFourStairsZoom");
		islandFourOneZoom = CameraControls.registerElement("islandFourOneZoom");
		camIslandFourPillars = CameraControls.registerElement("camIslandFourPillars");
		camIslandFour = CameraControls.registerElement("camIslandFour");
		islandThreeOneZoom = CameraControls.registerElement("islandThreeOneZoom");
		pillarRandom = CameraControls.registerElement("pillarRandom");
		randomPillar = CameraControls.registerElement("randomPillar");
		camIslandThreeOne = CameraControls.registerElement("camIslandThreeOne");
		bridgeThreeZoom = CameraControls.registerElement("bridgeThreeZoom");
		pillarFourZoom = CameraControls.registerElement("pillarFourZoom");
		bridgeTwoZoom = CameraControls.registerElement("bridgeTwoZoom");
		camIslandTwo = CameraControls.registerElement("camIslandTwo");
		bridgeOneZoom = CameraControls.registerElement("bridgeOneZoom");
		camBridgeOne = CameraControls.registerElement("camBridgeOne");
		camMain = CameraControls.registerElement("camMain");
		pillarFourMesh = CameraControls.registerElement("pillarFourMesh");
		pillarFive = CameraControls.registerElement("pillarFive");
		// pillarFiveSafetyZone is the only element registered under the "pillarFive." prefix.
		pillarFiveSafetyZone = CameraControls.registerElement("pillarFive.pillarFiveSafetyZone");
		item_pickaxeArea = CameraControls.registerElement("item_pickaxeArea");
		pillarSix = CameraControls.registerElement("pillarSix");
		// These five line elements share the "pillarSix." prefix. Four of them go into lineList,
		// but "pillarSix.line" does not.
		line6 = CameraControls.registerElement("pillarSix.line6");
		line3 = CameraControls.registerElement("pillarSix.line3");
		line2 = CameraControls.registerElement("pillarSix.line2");
		line = CameraControls.registerElement("pillarSix.line");
		line4 = CameraControls.registerElement("pillarSix.line4");
		pillarNine = CameraControls.registerElement("pillarNine");
		camMenuLevel7 = CameraControls.registerElement("camMenuLevel7");
		falling1 = CameraControls.registerElement("falling1");
		bridgeTwo = CameraControls.registerElement("bridgeTwo");
		item_pickaxe = CameraControls.registerElement("item_pickaxe");
		stairs = CameraControls.registerElement("stairs");
		portalGate = CameraControls.registerElement("portalGate");
		// The portalGate children are registered one after another, right after portalGate itself.
		chestKey = CameraControls.registerElement("portalGate.chestKey");
		camThroughPortal = CameraControls.registerElement("portalGate.camThroughPortal");
		placeKey = CameraControls.registerElement("portalGate.placeKey");
		portal = CameraControls.registerElement("portalGate.portal");
		portalEnergy = CameraControls.registerElement("portalGate.portalEnergy");
		noteRockPick = CameraControls.registerElement("noteRockPick");
		item_chestKeyWall = CameraControls.registerElement("item_chestKeyWall");
		// pillarSixButton1 is registered long after buttons 2 to 10. This has no effect on list
		// order, because pillarSixButtonList is built only after every registration is done.
		pillarSixButton1 = CameraControls.registerElement("pillarSixButton1");
		b1 = CameraControls.registerElement("b1");
		note1 = CameraControls.registerElement("note1");
		// Each pot is registered before its pieces, and the pieces follow in ascending suffix
		// order, for example pot10, then pot10.pot10_1 through pot10.pot10_3.
		pot10 = CameraControls.registerElement("pot10");
		pot10_1 = CameraControls.registerElement("pot10.pot10_1");
		pot10_2 = CameraControls.registerElement("pot10.pot10_2");
		pot10_3 = CameraControls.registerElement("pot10.pot10_3");
		pot13 = CameraControls.registerElement("pot13");
		pot13_1 = CameraControls.registerElement("pot13.pot13_1");
		pot13_2 = CameraControls.registerElement("pot13.pot13_2");
		pot13_3 = CameraControls.registerElement("pot13.pot13_3");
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
		pot9 = CameraControls.registerElement("pot9");
		pot9_1 = CameraControls.registerElement("pot9.pot9_1");
		pot9_2 = CameraControls.registerElement("pot9.pot9_2");
		pot9_3 = CameraControls.registerElement("pot9.pot9_3");
		// Element Lists
		lineList = new Element [  ] {line2,line3,line4,line5,line6,line7,line8,line10};
		pot3_List = new Element [  ] {pot3_1,pot3_2,pot3_3,pot3_4};
		// pillarSixButtonList[i] is pillarSixButton(i+1): index 0 is button 1 and index 9 is
		// button 10, whatever order the fields were registered in.
		pillarSixButtonList = new Element [  ] {pillarSixButton1,pillarSixButton2,pillarSixButton3,pillarSixButton4,pillarSixButton5,pillarSixButton6,pillarSixButton7,pillarSixButton8,pillarSixButton9,pillarSixButton10};
		pot6_List = new Element [  ] {pot6_1,pot6_2,pot6_3};
		// A list with a single entry, so only index 0 is valid. floorInnerList and bList are built
		// the same way.
		camMenuLevelList = new Element [  ] {camMenuLevel7};
		// noteList holds note1 to note3 in order. noteRock and noteRockPick are registered
		// separately and are not in it.
		noteList = new Element [  ] {note1,note2,note3};
		pot10_List = new Element [  ] {pot10_1,pot10_2,pot10_3};
		pot5_List = new Element [  ] {pot5_1,pot5_2,pot5_3,pot5_4};
		// pillarFiveButtonList follows the same rule as the pillarSix list: index i holds
		// pillarFiveButton(i+1), for i from 0 to 9.
		pillarFiveButtonList = new Element [  ] {pillarFiveButton1,pillarFiveButton2,pillarFiveButton3,pillarFiveButton4,pillarFiveButton5,pillarFiveButton6,pillarFiveButton7,pillarFiveButton8,pillarFiveButton9,pillarFiveButton10};
		pot9_List = new Element [  ] {pot9_1,pot9_2,pot9_3};
		empPillarList = new Element [  ] {empPillar1,empPillar2};
		floorInnerList = new Element [  ] {floorInner1};
		// fallingList[i] is falling(i+1), so its five entries run from falling1 at index 0 to
		// falling5 at index 4.
		fallingList = new Element [  ] {falling1,falling2,falling3,falling4,falling5};
		// The pots are sorted by number: index 0 is pot3, 1 pot5, 2 pot6, 3 pot9, 4 pot10 and 5
		// pot13. No array here maps a potList index to its pieces list, so potList[4] (pot10) has
		// to be matched with pot10_List by name.
		potList = new Element [  ] {pot3,pot5,pot6,pot9,pot10,pot13};
		bList = new Element [  ] {b1};
		// pot13_List is built last, but the order in which the lists are built does not matter,
		// since every field they read is already set by this point.
		pot13_List = new Element [  ] {pot13_1,pot13_2,pot13_3};
	}
	/// <summary>
	/// The constructor only runs LevelBase's parameterless constructor and never calls initLevel,
	/// so creating an instance registers nothing and leaves the static fields and lists as they
	/// were.
	/// </summary>
	public LevelBase7() : base() {}
}
