/*
 * Fills this level's static Element fields from name strings through
 * CameraControls.registerElement, then groups numbered ones into eleven arrays. The registrations
 * run first and the arrays last, because each array reads the fields as they stand when it is
 * created. Each dotted string, such as "stand.d1s7", comes after the registration of its first
 * segment. Until initLevel is called, every field keeps its default; calling it again reassigns
 * all fields and builds fresh arrays.
 */
using UnityEngine;


/// <summary>
/// Fields sharing names with LevelBase2, such as note1, portal or camThroughPortal, belong to this
/// class alone and may come from different strings: here camThroughPortal and portalEnergy are
/// top-level names, not under portalGate.
/// </summary>
public class LevelBase3 : LevelBase {
	
	/// <summary>
	/// noteRock is a field separate from note1 to note3 and does not appear in noteList.
	/// </summary>
	public	static		Element		noteRock		;
	public	static		Element		camLeftVia		;
	public	static		Element		camRightVia		;
	public	static		Element		item_Key		;
	public	static		Element		note3		;
	public	static		Element		note2		;
	public	static		Element		item_LadderInventory		;
	public	static		Element		camPuzzleAction		;
	public	static		Element		camRightSlider		;
	public	static		Element		empright		;
	/// <summary>
	/// rightTwoHandle and leftTwoHandle sit under the strings empright and empleft, while
	/// rightOneHandle and leftOneHandle are top-level names registered much later.
	/// </summary>
	public	static		Element		rightTwoHandle		;
	public	static		Element		leftSlider		;
	public	static		Element		rightSlider		;
	public	static		Element		camLeftSlider		;
	public	static		Element		empleft		;
	public	static		Element		leftTwoHandle		;
	public	static		Element		chestKeyPlaced		;
	public	static		Element		camThroughPortal		;
	public	static		Element		holeZoom		;
	public	static		Element		doorZoom3		;
	public	static		Element		doorKeyPlaced		;
	public	static		Element		doorZoom2		;
	public	static		Element		puzzleZoom		;
	public	static		Element		camPuzzle		;
	public	static		Element		flap		;
	public	static		Element		keyPlacement2		;
	public	static		Element		doorTwo		;
	public	static		Element		doorOne		;
	public	static		Element		wallDoor		;
	public	static		Element		stairOneZoom		;
	public	static		Element		Cube		;
	public	static		Element		leftOneHandle		;
	public	static		Element		repairedStair		;
	public	static		Element		item_Ladders		;
	public	static		Element		Cylinder		;
	public	static		Element		camDoorThree		;
	public	static		Element		camDoorOne		;
	public	static		Element		camDoorTwo		;
	public	static		Element		doorZoom1		;
	public	static		Element		camHole		;
	public	static		Element		camButtons		;
	public	static		Element		buttonsZoom		;
	public	static		Element		camStairThree		;
	public	static		Element		stairThreeZoom		;
	public	static		Element		camStairTwo		;
	public	static		Element		stairTwoZoom		;
	public	static		Element		camStairOne		;
	public	static		Element		repairArea		;
	public	static		Element		camIn		;
	public	static		Element		inZoom		;
	public	static		Element		camForward		;
	public	static		Element		forwardZoom		;
	public	static		Element		leftZoom		;
	public	static		Element		camLeft		;
	public	static		Element		camRight		;
	public	static		Element		door		;
	public	static		Element		camMenu		;
	public	static		Element		camMain		;
	public	static		Element		rightZoom		;
	public	static		Element		BezierCircle		;
	public	static		Element		rightOneHandle		;
	public	static		Element		aaaa		;
	public	static		Element		item_Cog		;
	public	static		Element		keyPlacement1		;
	public	static		Element		portalGate		;
	public	static		Element		portalPlacement		;
	public	static		Element		portal		;
	public	static		Element		stand		;
	/// <summary>
	/// The d1s fields are declared in a scattered order that matches their registration; d1sList
	/// below is where their numeric order is fixed.
	/// </summary>
	public	static		Element		d1s25		;
	public	static		Element		d1s4		;
	public	static		Element		d1s23		;
	public	static		Element		d1s18		;
	public	static		Element		d1s13		;
	public	static		Element		d1s8		;
	public	static		Element		d1s3		;
	public	static		Element		d1s22		;
	public	static		Element		d1s17		;
	public	static		Element		d1s12		;
	public	static		Element		d1s7		;
	public	static		Element		d1s20		;
	public	static		Element		d1s2		;
	public	static		Element		d1s21		;
	public	static		Element		d1s16		;
	public	static		Element		d1s11		;
	public	static		Element		d1s6		;
	public	static		Element		d1s1		;
	public	static		Element		d1s15		;
	public	static		Element		d1s10		;
	public	static		Element		d1s5		;
	public	static		Element		d1s24		;
	public	static		Element		d1s19		;
	public	static		Element		d1s14		;
	public	static		Element		d1s9		;
	public	static		Element		portalEnergy		;
	public	static		Element		note1		;
	public	static		Element		pot3		;
	public	static		Element		pot3_1		;
	public	static		Element		pot3_2		;
	public	static		Element		pot3_3		;
	public	static		Element		pot2		;
	public	static		Element		pot2_2		;
	public	static		Element		pot2_3		;
	public	static		Element		pot2_1		;
	public	static		Element		pot1		;
	public	static		Element		pot1_1		;
	public	static		Element		pot1_3		;
	public	static		Element		pot1_2		;
	public	static		Element		pot5		;
	public	static		Element		pot5_2		;
	public	static		Element		pot5_1		;
	public	static		Element		pot5_3		;
	public	static		Element		pot4		;
	public	static		Element		pot4_3		;
	public	static		Element		pot4_2		;
	public	static		Element		pot4_1		;
	public	static		Element		pot6		;
	public	static		Element		pot6_3		;
	public	static		Element		pot6_1		;
	public	static		Element		pot6_2		;
	public	static		Element		pot6_4		;
	/// <summary>
	/// All array fields are null until initLevel assigns them; they are declared in a different
	/// order from the one they are built in, which has no effect.
	/// </summary>
	public	static		Element[]	pot4_List;
	public	static		Element[]	d1sList;
	public	static		Element[]	pot6_List;
	public	static		Element[]	doorZoomList;
	public	static		Element[]	pot3_List;
	public	static		Element[]	potList;
	public	static		Element[]	noteList;
	public	static		Element[]	pot2_List;
	public	static		Element[]	keyPlacementList;
	public	static		Element[]	pot1_List;
	public	static		Element[]	pot5_List;


	
	/// <summary>
	/// Marked new and static, this hides LevelBase.initLevel; static members bind at compile time,
	/// so only a call written against LevelBase3 reaches this body.
	/// </summary>
	public	static		new		void	initLevel()
	{
		// Each line hands one name to registerElement and keeps its result without checking it, so
		// the field and any array holding it get exactly what that call returns.
		noteRock		=	CameraControls.registerElement("noteRock");
		camLeftVia		=	CameraControls.registerElement("camLeftVia");
		camRightVia		=	CameraControls.registerElement("camRightVia");
		item_Key		=	CameraControls.registerElement("item_Key");
		note3		=	CameraControls.registerElement("note3");
		note2		=	CameraControls.registerElement("note2");
		item_LadderInventory		=	CameraControls.registerElement("item_LadderInventory");
		camPuzzleAction		=	CameraControls.registerElement("camPuzzleAction");
		camRightSlider		=	CameraControls.registerElement("camRightSlider");
		empright		=	CameraControls.registerElement("empright");
		// empright is registered on the line just before its dotted child, the same pattern used
		// for every dotted name in this method.
		rightTwoHandle		=	CameraControls.registerElement("empright.rightTwoHandle");
		leftSlider		=	CameraControls.registerElement("leftSlider");
		rightSlider		=	CameraControls.registerElement("rightSlider");
		camLeftSlider		=	CameraControls.registerElement("camLeftSlider");
		empleft		=	CameraControls.registerElement("empleft");
		leftTwoHandle		=	CameraControls.registerElement("empleft.leftTwoHandle");
		chestKeyPlaced		=	CameraControls.registerElement("chestKeyPlaced");
		camThroughPortal		=	CameraControls.registerElement("camThroughPortal");
		holeZoom		=	CameraControls.registerElement("holeZoom");
		// doorZoom3 and doorZoom2 are registered here and doorZoom1 much later; doorZoomList
		// restores the order 1, 2, 3, so doorZoomList[0] is doorZoom1.
		doorZoom3		=	CameraControls.registerElement("doorZoom3");
		doorKeyPlaced		=	CameraControls.registerElement("doorKeyPlaced");
		doorZoom2		=	CameraControls.registerElement("doorZoom2");
		puzzleZoom		=	CameraControls.registerElement("puzzleZoom");
		camPuzzle		=	CameraControls.registerElement("camPuzzle");
		flap		=	CameraControls.registerElement("flap");
		// keyPlacement2 is registered well before keyPlacement1, yet keyPlacementList puts
		// keyPlacement1 at index 0.
		keyPlacement2		=	CameraControls.registerElement("keyPlacement2");
		doorTwo		=	CameraControls.registerElement("doorTwo");
		doorOne		=	CameraControls.registerElement("doorOne");
		wallDoor		=	CameraControls.registerElement("wallDoor");
		stairOneZoom		=	CameraControls.registerElement("stairOneZoom");
		Cube		=	CameraControls.registerElement("Cube");
		leftOneHandle		=	CameraControls.registerElement("leftOneHandle");
		repairedStair		=	CameraControls.registerElement("repairedStair");
		item_Ladders		=	CameraControls.registerElement("item_Ladders");
		Cylinder		=	CameraControls.registerElement("Cylinder");
		camDoorThree		=	CameraControls.registerElement("camDoorThree");
		camDoorOne		=	CameraControls.registerElement("camDoorOne");
		camDoorTwo		=	CameraControls.registerElement("camDoorTwo");
		doorZoom1		=	CameraControls.registerElement("doorZoom1");
		camHole		=	CameraControls.registerElement("camHole");
		camButtons		=	CameraControls.registerElement("camButtons");
		buttonsZoom		=	CameraControls.registerElement("buttonsZoom");
		camStairThree		=	CameraControls.registerElement("camStairThree");
		stairThreeZoom		=	CameraControls.registerElement("stairThreeZoom");
		camStairTwo		=	CameraControls.registerElement("camStairTwo");
		stairTwoZoom		=	CameraControls.registerElement("stairTwoZoom");
		camStairOne		=	CameraControls.registerElement("camStairOne");
		repairArea		=	CameraControls.registerElement("repairArea");
		camIn		=	CameraControls.registerElement("camIn");
		inZoom		=	CameraControls.registerElement("inZoom");
		camForward		=	CameraControls.registerElement("camForward");
		forwardZoom		=	CameraControls.registerElement("forwardZoom");
		leftZoom		=	CameraControls.registerElement("leftZoom");
		camLeft		=	CameraControls.registerElement("camLeft");
		camRight		=	CameraControls.registerElement("camRight");
		door		=	CameraControls.registerElement("door");
		camMenu		=	CameraControls.registerElement("camMenu");
		// camMain and camMenu here are LevelBase3's own static fields, set independently of the
		// fields with those names in the other level classes.
		camMain		=	CameraControls.registerElement("camMain");
		rightZoom		=	CameraControls.registerElement("rightZoom");
		BezierCircle		=	CameraControls.registerElement("BezierCircle");
		rightOneHandle		=	CameraControls.registerElement("rightOneHandle");
		aaaa		=	CameraControls.registerElement("aaaa");
		item_Cog		=	CameraControls.registerElement("item_Cog");
		keyPlacement1		=	CameraControls.registerElement("keyPlacement1");
		portalGate		=	CameraControls.registerElement("portalGate");
		// portalPlacement and portal are the only names under portalGate in this level;
		// portalEnergy is registered later as a top-level name.
		portalPlacement		=	CameraControls.registerElement("portalGate.portalPlacement");
		portal		=	CameraControls.registerElement("portalGate.portal");
		stand		=	CameraControls.registerElement("stand");
		// All twenty-five d1s strings start with "stand." and are registered in a scattered order,
		// d1s25 first and d1s9 last; the order of these calls has no bearing on d1sList.
		d1s25		=	CameraControls.registerElement("stand.d1s25");
		d1s4		=	CameraControls.registerElement("stand.d1s4");
		d1s23		=	CameraControls.registerElement("stand.d1s23");
		d1s18		=	CameraControls.registerElement("stand.d1s18");
		d1s13		=	CameraControls.registerElement("stand.d1s13");
		d1s8		=	CameraControls.registerElement("stand.d1s8");
		d1s3		=	CameraControls.registerElement("stand.d1s3");
		d1s22		=	CameraControls.registerElement("stand.d1s22");
		d1s17		=	CameraControls.registerElement("stand.d1s17");
		d1s12		=	CameraControls.registerElement("stand.d1s12");
		d1s7		=	CameraControls.registerElement("stand.d1s7");
		d1s20		=	CameraControls.registerElement("stand.d1s20");
		d1s2		=	CameraControls.registerElement("stand.d1s2");
		d1s21		=	CameraControls.registerElement("stand.d1s21");
		d1s16		=	CameraControls.registerElement("stand.d1s16");
		d1s11		=	CameraControls.registerElement("stand.d1s11");
		d1s6		=	CameraControls.registerElement("stand.d1s6");
		d1s1		=	CameraControls.registerElement("stand.d1s1");
		d1s15		=	CameraControls.registerElement("stand.d1s15");
		d1s10		=	CameraControls.registerElement("stand.d1s10");
		d1s5		=	CameraControls.registerElement("stand.d1s5");
		d1s24		=	CameraControls.registerElement("stand.d1s24");
		d1s19		=	CameraControls.registerElement("stand.d1s19");
		d1s14		=	CameraControls.registerElement("stand.d1s14");
		d1s9		=	CameraControls.registerElement("stand.d1s9");
		portalEnergy		=	CameraControls.registerElement("portalEnergy");
		// note1 is the last note registered, after note3 and note2 near the top; noteList reorders
		// them as note1, note2, note3.
		note1		=	CameraControls.registerElement("note1");
		pot3		=	CameraControls.registerElement("pot3");
		pot3_1		=	CameraControls.registerElement("pot3.pot3_1");
		pot3_2		=	CameraControls.registerElement("pot3.pot3_2");
		pot3_3		=	CameraControls.registerElement("pot3.pot3_3");
		pot2		=	CameraControls.registerElement("pot2");
		// Pieces within a pot are registered out of order here (pot2_2, pot2_3, pot2_1), but each
		// piece array below lists them from _1 upward, so index 0 is always piece _1.
		pot2_2		=	CameraControls.registerElement("pot2.pot2_2");
		pot2_3		=	CameraControls.registerElement("pot2.pot2_3");
		pot2_1		=	CameraControls.registerElement("pot2.pot2_1");
		pot1		=	CameraControls.registerElement("pot1");
		pot1_1		=	CameraControls.registerElement("pot1.pot1_1");
		pot1_3		=	CameraControls.registerElement("pot1.pot1_3");
		pot1_2		=	CameraControls.registerElement("pot1.pot1_2");
		pot5		=	CameraControls.registerElement("pot5");
		pot5_2		=	CameraControls.registerElement("pot5.pot5_2");
		pot5_1		=	CameraControls.registerElement("pot5.pot5_1");
		pot5_3		=	CameraControls.registerElement("pot5.pot5_3");
		pot4		=	CameraControls.registerElement("pot4");
		pot4_3		=	CameraControls.registerElement("pot4.pot4_3");
		pot4_2		=	CameraControls.registerElement("pot4.pot4_2");
		pot4_1		=	CameraControls.registerElement("pot4.pot4_1");
		// pot6 is the only pot here with four pieces, matching the size 4 of pot6_List.
		pot6		=	CameraControls.registerElement("pot6");
		pot6_3		=	CameraControls.registerElement("pot6.pot6_3");
		pot6_1		=	CameraControls.registerElement("pot6.pot6_1");
		pot6_2		=	CameraControls.registerElement("pot6.pot6_2");
		pot6_4		=	CameraControls.registerElement("pot6.pot6_4");
		// Each array's size in brackets must equal its item count or compilation fails, so adding
		// pot4_4 means writing new Element[4] and appending it to the braces.
		pot4_List = new Element[3] { pot4_1 ,  pot4_2 ,  pot4_3 };
		// d1sList is numeric: d1sList[0] is d1s1 and d1sList[24] is d1s25, so d1sN sits at index N
		// − 1.
		d1sList = new Element[25] { d1s1 ,  d1s2 ,  d1s3 ,  d1s4 ,  d1s5 ,  d1s6 ,  d1s7 ,  d1s8 ,  d1s9 ,  d1s10 ,  d1s11 ,  d1s12 ,  d1s13 ,  d1s14 ,  d1s15 ,  d1s16 ,  d1s17 ,  d1s18 ,  d1s19 ,  d1s20 ,  d1s21 ,  d1s22 ,  d1s23 ,  d1s24 ,  d1s25 };
		pot6_List = new Element[4] { pot6_1 ,  pot6_2 ,  pot6_3 ,  pot6_4 };
		doorZoomList = new Element[3] { doorZoom1 ,  doorZoom2 ,  doorZoom3 };
		pot3_List = new Element[3] { pot3_1 ,  pot3_2 ,  pot3_3 };
		// potList holds the six parent pots in numeric order, pot1 at index 0 to pot6 at index 5,
		// while the pieces of each live in the matching piece array.
		potList = new Element[6] { pot1 ,  pot2 ,  pot3 ,  pot4 ,  pot5 ,  pot6 };
		noteList = new Element[3] { note1 ,  note2 ,  note3 };
		pot2_List = new Element[3] { pot2_1 ,  pot2_2 ,  pot2_3 };
		keyPlacementList = new Element[2] { keyPlacement1 ,  keyPlacement2 };
		pot1_List = new Element[3] { pot1_1 ,  pot1_2 ,  pot1_3 };
		// Every array reads fields already assigned above, so reordering these array lines among
		// themselves changes nothing, but moving one above a registration would leave that slot at
		// the default.
		pot5_List = new Element[3] { pot5_1 ,  pot5_2 ,  pot5_3 };
	}
}
