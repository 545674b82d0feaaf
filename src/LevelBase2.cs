/*
 * Fills one level's static Element fields by passing a name string for each to
 * CameraControls.registerElement, then bundles numbered siblings into fixed-size arrays. Until
 * initLevel runs, every field keeps its default value, so game code must call initLevel before
 * reading any of them. The registration lines come first and the array lines last. That order
 * matters because each array reads the fields as they stand at the moment it is created.
 */
using UnityEngine;


/// <summary>
/// Every member is static, so the class acts as one shared table for the level; instances carry no
/// state, and a second initLevel call reassigns each field with whatever registerElement returns on
/// that call.
/// </summary>
public class LevelBase2 : LevelBase {

	/// <summary>
	/// Fields are declared in the same order as the registrations below, and each field's name
	/// matches the last segment of its string, e.g. note3 comes from "secretBridge.note3".
	/// </summary>
	public	static		Element		camLeftPanelVia		;
	public	static		Element		camSecret		;
	public	static		Element		secretBridge		;
	public	static		Element		note3		;
	public	static		Element		note1		;
	public	static		Element		note2Rock		;
	public	static		Element		emptyright		;
	public	static		Element		coverRight		;
	public	static		Element		Empty		;
	public	static		Element		coverLeft		;
	public	static		Element		Cylinder		;
	public	static		Element		Cube		;
	public	static		Element		platform10		;
	public	static		Element		w5		;
	public	static		Element		platform8		;
	public	static		Element		platform5		;
	public	static		Element		stairs2		;
	public	static		Element		a1		;
	public	static		Element		a2		;
	public	static		Element		plat1		;
	public	static		Element		camOverview2		;
	public	static		Element		camOverview1		;
	public	static		Element		w4		;
	public	static		Element		doorBlocker		;
	public	static		Element		leftPanel		;
	public	static		Element		cb16		;
	public	static		Element		cb19		;
	public	static		Element		cb15		;
	public	static		Element		cb12		;
	public	static		Element		cb14		;
	public	static		Element		cb18		;
	public	static		Element		cb17		;
	public	static		Element		cb13		;
	public	static		Element		cb11		;
	public	static		Element		item_bp6		;
	public	static		Element		cb10		;
	public	static		Element		camLeftPanel		;
	public	static		Element		cb8		;
	public	static		Element		cb7		;
	public	static		Element		cb9		;
	public	static		Element		cb6		;
	public	static		Element		doorPanel		;
	public	static		Element		item_bp1		;
	public	static		Element		item_bp2		;
	public	static		Element		item_bp3		;
	public	static		Element		item_bp4		;
	public	static		Element		item_bp5		;
	public	static		Element		cb5		;
	public	static		Element		cb4		;
	public	static		Element		cb3		;
	public	static		Element		cb2		;
	public	static		Element		camRightPanel		;
	public	static		Element		floorInner6		;
	public	static		Element		tableCover		;
	public	static		Element		latch		;
	public	static		Element		goInside		;
	public	static		Element		leftWallZoom		;
	public	static		Element		rightWallZoom		;
	public	static		Element		rightPanel		;
	public	static		Element		camRightWall		;
	public	static		Element		camLeftWall		;
	public	static		Element		camTop		;
	public	static		Element		topZoom		;
	public	static		Element		camRightIsland		;
	public	static		Element		rightIslandZoom		;
	public	static		Element		leftIslandZoom		;
	public	static		Element		camLeftIsland		;
	public	static		Element		middleStoneZoom		;
	public	static		Element		camMiddleStone		;
	public	static		Element		tableZoom		;
	public	static		Element		camTable		;
	public	static		Element		Plane		;
	public	static		Element		a8		;
	public	static		Element		a7		;
	public	static		Element		a6		;
	public	static		Element		a5		;
	public	static		Element		a4		;
	public	static		Element		a3		;
	public	static		Element		a9		;
	public	static		Element		stand		;
	public	static		Element		door1		;
	public	static		Element		camInside		;
	public	static		Element		w1		;
	public	static		Element		w2		;
	public	static		Element		platform		;
	public	static		Element		camMenu		;
	public	static		Element		camMain		;
	public	static		Element		stairs		;
	public	static		Element		keyContainer		;
	public	static		Element		keyDoor		;
	public	static		Element		itemKey		;
	public	static		Element		cb1		;
	public	static		Element		portalGate		;
	public	static		Element		camThroughPortal		;
	public	static		Element		chestKey		;
	public	static		Element		placeKey		;
	public	static		Element		portal		;
	public	static		Element		portalEnergy		;
	public	static		Element		note2		;
	public	static		Element		pot10		;
	public	static		Element		pot10_1		;
	public	static		Element		pot10_2		;
	public	static		Element		pot10_3		;
	public	static		Element		pot12		;
	public	static		Element		pot12_1		;
	public	static		Element		pot12_2		;
	public	static		Element		pot12_3		;
	public	static		Element		pot7		;
	public	static		Element		pot7_1		;
	public	static		Element		pot7_2		;
	public	static		Element		pot7_3		;
	public	static		Element		pot7_4		;
	public	static		Element		pot8		;
	public	static		Element		pot8_1		;
	public	static		Element		pot8_2		;
	public	static		Element		pot8_3		;
	/// <summary>
	/// The array fields stay null until initLevel builds them; several hold a single element, such
	/// as doorList with only door1, so code indexing them should expect lengths as small as one.
	/// </summary>
	public	static		Element[]	doorList;
	public	static		Element[]	floorInnerList;
	public	static		Element[]	wList;
	public	static		Element[]	platformList;
	public	static		Element[]	pot8_List;
	/// <summary>
	/// cbList is the longest list, nineteen entries, kept in numeric order rather than in the order
	/// the cb fields are registered.
	/// </summary>
	public	static		Element[]	cbList;
	public	static		Element[]	item_bpList;
	public	static		Element[]	pot10_List;
	public	static		Element[]	aList;
	public	static		Element[]	stairsList;
	public	static		Element[]	noteList;
	/// <summary>
	/// potList holds the parent pots, while pot7_List, pot8_List, pot10_List and pot12_List hold
	/// their pieces, so a pot and its pieces are reached through two different arrays.
	/// </summary>
	public	static		Element[]	potList;
	public	static		Element[]	pot12_List;
	public	static		Element[]	platList;
	public	static		Element[]	camOverviewList;
	public	static		Element[]	pot7_List;


	
	/// <summary>
	/// Being static and marked new, this hides LevelBase.initLevel instead of overriding it; static
	/// calls bind at compile time, so only a call written against LevelBase2 runs this body.
	/// </summary>
	public	static		new		void	initLevel()
	{
		// Each line hands one name to registerElement and stores the result without checking it,
		// so the field, and any array built from it, gets exactly what that call returns.
		camLeftPanelVia		=	CameraControls.registerElement("camLeftPanelVia");
		camSecret		=	CameraControls.registerElement("camSecret");
		secretBridge		=	CameraControls.registerElement("secretBridge");
		// A dotted string starts with a name registered on an earlier line; in every dotted case
		// here the parent name comes immediately before, e.g. "secretBridge" right before
		// "secretBridge.note3".
		note3		=	CameraControls.registerElement("secretBridge.note3");
		note1		=	CameraControls.registerElement("note1");
		note2Rock		=	CameraControls.registerElement("note2Rock");
		emptyright		=	CameraControls.registerElement("emptyright");
		coverRight		=	CameraControls.registerElement("emptyright.coverRight");
		Empty		=	CameraControls.registerElement("Empty");
		coverLeft		=	CameraControls.registerElement("Empty.coverLeft");
		Cylinder		=	CameraControls.registerElement("Cylinder");
		Cube		=	CameraControls.registerElement("Cube");
		platform10		=	CameraControls.registerElement("platform10");
		w5		=	CameraControls.registerElement("w5");
		platform8		=	CameraControls.registerElement("platform8");
		platform5		=	CameraControls.registerElement("platform5");
		stairs2		=	CameraControls.registerElement("stairs2");
		a1		=	CameraControls.registerElement("a1");
		a2		=	CameraControls.registerElement("a2");
		plat1		=	CameraControls.registerElement("plat1");
		camOverview2		=	CameraControls.registerElement("camOverview2");
		camOverview1		=	CameraControls.registerElement("camOverview1");
		w4		=	CameraControls.registerElement("w4");
		doorBlocker		=	CameraControls.registerElement("doorBlocker");
		leftPanel		=	CameraControls.registerElement("leftPanel");
		// The cb elements are registered out of numeric order (cb16, cb19, cb15, …) and cb1 only
		// much later; the order of these calls has no effect on cbList, which is written out by
		// number after all of them.
		cb16		=	CameraControls.registerElement("cb16");
		cb19		=	CameraControls.registerElement("cb19");
		cb15		=	CameraControls.registerElement("cb15");
		cb12		=	CameraControls.registerElement("cb12");
		cb14		=	CameraControls.registerElement("cb14");
		cb18		=	CameraControls.registerElement("cb18");
		cb17		=	CameraControls.registerElement("cb17");
		cb13		=	CameraControls.registerElement("cb13");
		cb11		=	CameraControls.registerElement("cb11");
		// item_bp6 is registered apart from item_bp1 to item_bp5, which come further down;
		// item_bpList still puts it last, at index 5.
		item_bp6		=	CameraControls.registerElement("item_bp6");
		cb10		=	CameraControls.registerElement("cb10");
		camLeftPanel		=	CameraControls.registerElement("camLeftPanel");
		cb8		=	CameraControls.registerElement("cb8");
		cb7		=	CameraControls.registerElement("cb7");
		cb9		=	CameraControls.registerElement("cb9");
		cb6		=	CameraControls.registerElement("cb6");
		doorPanel		=	CameraControls.registerElement("doorPanel");
		item_bp1		=	CameraControls.registerElement("item_bp1");
		item_bp2		=	CameraControls.registerElement("item_bp2");
		item_bp3		=	CameraControls.registerElement("item_bp3");
		item_bp4		=	CameraControls.registerElement("item_bp4");
		item_bp5		=	CameraControls.registerElement("item_bp5");
		cb5		=	CameraControls.registerElement("cb5");
		cb4		=	CameraControls.registerElement("cb4");
		cb3		=	CameraControls.registerElement("cb3");
		cb2		=	CameraControls.registerElement("cb2");
		camRightPanel		=	CameraControls.registerElement("camRightPanel");
		floorInner6		=	CameraControls.registerElement("floorInner6");
		tableCover		=	CameraControls.registerElement("tableCover");
		latch		=	CameraControls.registerElement("tableCover.latch");
		goInside		=	CameraControls.registerElement("goInside");
		leftWallZoom		=	CameraControls.registerElement("leftWallZoom");
		rightWallZoom		=	CameraControls.registerElement("rightWallZoom");
		rightPanel		=	CameraControls.registerElement("rightPanel");
		camRightWall		=	CameraControls.registerElement("camRightWall");
		camLeftWall		=	CameraControls.registerElement("camLeftWall");
		camTop		=	CameraControls.registerElement("camTop");
		topZoom		=	CameraControls.registerElement("topZoom");
		camRightIsland		=	CameraControls.registerElement("camRightIsland");
		rightIslandZoom		=	CameraControls.registerElement("rightIslandZoom");
		leftIslandZoom		=	CameraControls.registerElement("leftIslandZoom");
		camLeftIsland		=	CameraControls.registerElement("camLeftIsland");
		middleStoneZoom		=	CameraControls.registerElement("middleStoneZoom");
		camMiddleStone		=	CameraControls.registerElement("camMiddleStone");
		tableZoom		=	CameraControls.registerElement("tableZoom");
		camTable		=	CameraControls.registerElement("camTable");
		Plane		=	CameraControls.registerElement("Plane");
		// The a elements run a8 down to a3, then a9, with a1 and a2 registered earlier; aList
		// reorders them so index i holds a(i+1), e.g. aList[8] is a9.
		a8		=	CameraControls.registerElement("a8");
		a7		=	CameraControls.registerElement("a7");
		a6		=	CameraControls.registerElement("a6");
		a5		=	CameraControls.registerElement("a5");
		a4		=	CameraControls.registerElement("a4");
		a3		=	CameraControls.registerElement("a3");
		a9		=	CameraControls.registerElement("a9");
		stand		=	CameraControls.registerElement("stand");
		door1		=	CameraControls.registerElement("door1");
		camInside		=	CameraControls.registerElement("camInside");
		w1		=	CameraControls.registerElement("w1");
		w2		=	CameraControls.registerElement("w2");
		platform		=	CameraControls.registerElement("platform");
		camMenu		=	CameraControls.registerElement("camMenu");
		// camMain is a separate static field per level class, so LevelBase2.camMain and the other
		// levels' camMain are each set only by their own initLevel.
		camMain		=	CameraControls.registerElement("camMain");
		stairs		=	CameraControls.registerElement("stairs");
		keyContainer		=	CameraControls.registerElement("keyContainer");
		keyDoor		=	CameraControls.registerElement("keyContainer.keyDoor");
		// itemKey's string extends "keyContainer.keyDoor", which extends "keyContainer"; both of
		// those are registered on the two lines before.
		itemKey		=	CameraControls.registerElement("keyContainer.keyDoor.itemKey");
		cb1		=	CameraControls.registerElement("cb1");
		portalGate		=	CameraControls.registerElement("portalGate");
		// Five strings begin with "portalGate.", including this camera, so renaming portalGate in
		// these strings means changing all five lines together.
		camThroughPortal		=	CameraControls.registerElement("portalGate.camThroughPortal");
		chestKey		=	CameraControls.registerElement("portalGate.chestKey");
		placeKey		=	CameraControls.registerElement("portalGate.placeKey");
		portal		=	CameraControls.registerElement("portalGate.portal");
		portalEnergy		=	CameraControls.registerElement("portalGate.portalEnergy");
		note2		=	CameraControls.registerElement("note2");
		// Each pot is followed by its numbered pieces, whose strings all start with that pot's
		// name; pot7 has four pieces and the other three pots have three each.
		pot10		=	CameraControls.registerElement("pot10");
		pot10_1		=	CameraControls.registerElement("pot10.pot10_1");
		pot10_2		=	CameraControls.registerElement("pot10.pot10_2");
		pot10_3		=	CameraControls.registerElement("pot10.pot10_3");
		pot12		=	CameraControls.registerElement("pot12");
		pot12_1		=	CameraControls.registerElement("pot12.pot12_1");
		pot12_2		=	CameraControls.registerElement("pot12.pot12_2");
		pot12_3		=	CameraControls.registerElement("pot12.pot12_3");
		pot7		=	CameraControls.registerElement("pot7");
		pot7_1		=	CameraControls.registerElement("pot7.pot7_1");
		pot7_2		=	CameraControls.registerElement("pot7.pot7_2");
		pot7_3		=	CameraControls.registerElement("pot7.pot7_3");
		pot7_4		=	CameraControls.registerElement("pot7.pot7_4");
		pot8		=	CameraControls.registerElement("pot8");
		pot8_1		=	CameraControls.registerElement("pot8.pot8_1");
		pot8_2		=	CameraControls.registerElement("pot8.pot8_2");
		pot8_3		=	CameraControls.registerElement("pot8.pot8_3");

		// The arrays are built only after every registration because each initializer reads the
		// current field values; built earlier, their slots would hold the default, and reassigning
		// a field later never updates a slot already filled.
		doorList = new Element[1] { door1};
		floorInnerList = new Element[1] { floorInner6};
		// wList has no w3 because no w3 field exists; its order is w1, w2, w4, w5, so wList[2] is
		// w4, not w3.
		wList = new Element[4] { w1 ,  w2 ,  w4 ,  w5 };
		platformList = new Element[3] { platform5 ,  platform8 ,  platform10 };
		pot8_List = new Element[3] { pot8_1 ,  pot8_2 ,  pot8_3 };
		// The size in brackets must equal the number of items in the braces or the code will not
		// compile, so adding cb20 means changing 19 to 20; index is number minus one, cbList[0] is
		// cb1 and cbList[18] is cb19.
		cbList = new Element[19] { cb1 ,  cb2 ,  cb3 ,  cb4 ,  cb5 ,  cb6 ,  cb7 ,  cb8 ,  cb9 ,  cb10 ,  cb11 ,  cb12 ,  cb13 ,  cb14 ,  cb15 ,  cb16 ,  cb17 ,  cb18 ,  cb19 };
		item_bpList = new Element[6] { item_bp1 ,  item_bp2 ,  item_bp3 ,  item_bp4 ,  item_bp5 ,  item_bp6 };
		pot10_List = new Element[3] { pot10_1 ,  pot10_2 ,  pot10_3 };
		aList = new Element[9] { a1 ,  a2 ,  a3 ,  a4 ,  a5 ,  a6 ,  a7 ,  a8 ,  a9 };
		stairsList = new Element[1] { stairs2};
		// noteList mixes the top-level note1 and note2 with note3, whose string lies under
		// secretBridge; note2Rock is not included.
		noteList = new Element[3] { note1 ,  note2 ,  note3 };
		// potList is in ascending pot number, pot7 at index 0 and pot12 at index 3, though the
		// pots were registered as pot10, pot12, pot7, pot8.
		potList = new Element[4] { pot7 ,  pot8 ,  pot10 ,  pot12 };
		pot12_List = new Element[3] { pot12_1 ,  pot12_2 ,  pot12_3 };
		platList = new Element[1] { plat1};
		camOverviewList = new Element[2] { camOverview1 ,  camOverview2 };
		// pot7_List has four entries while the other piece arrays have three, so loops over them
		// should use each array's Length rather than a fixed count.
		pot7_List = new Element[4] { pot7_1 ,  pot7_2 ,  pot7_3 ,  pot7_4 };
		
	}
	
}
