/*
 * Looks up the named scene objects of one level through CameraControls.registerElement and keeps
 * each result in a public static field. It then gathers numbered siblings into static arrays so
 * other code can walk them by index. All of this state is static and shared by the whole program,
 * and nothing is filled until initLevel runs. Each path string lists its parent names first,
 * joined by dots, so a lever, puzzle spot or pot piece is registered by a path that begins with
 * its holder's name. The arrays are built only after every field has been assigned, because each
 * array initializer reads the fields at the moment it executes.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Every member is static, so callers use the class without creating an instance and all of them
/// share one set of references.
/// </summary>
public class LevelBase43 : LevelBase
{


	/// <summary>
	/// Every Element field from here down to the arrays is written only by initLevel. Until that
	/// call they hold their default value, so reading any of them earlier yields nothing
	/// registered.
	/// </summary>
	public static Element note3Hider;
	
	public static Element camNote3Action;
	
	public static Element note3Zoom;
	
	public static Element camNote3;
	
	public static Element camt2InsideLeftAction;
	
	public static Element t2OpenZoom;
	
	public static Element t1OpenZoom;
	
	/// <summary>
	/// The right ice holder's four children are registered under the path prefix "empIceRight.". In
	/// iceList they take indices 4 to 7, ordered ice5 first, even though they are declared from
	/// ice8 downward here.
	/// </summary>
	public static Element empIceRight;
	
	public static Element ice8;
	public static Element ice7;
	public static Element ice6;
	public static Element ice5;
	
	/// <summary>
	/// The left holder's children ice9 to ice12 use the prefix "empIceLeft." and fill iceList
	/// indices 8 to 11. For example, iceList[8] is ice9, although ice12 is declared first in this
	/// group.
	/// </summary>
	public static Element empIceLeft;
	
	public static Element ice12;
	public static Element ice11;
	public static Element ice10;
	public static Element ice9;
	
	/// <summary>
	/// The middle holder's children ice1 to ice4 use the prefix "emptyMiddleIce." and fill iceList
	/// indices 0 to 3. An index below 4 therefore always refers to a piece under this holder.
	/// </summary>
	public static Element emptyMiddleIce;
	
	public static Element ice1;
	public static Element ice2;
	public static Element ice3;
	public static Element ice4;
	
	public static Element temple2HZoom;
	
	public static Element camHLever;
	
	public static Element snowFlyZoom;
	
	/// <summary>
	/// These are declared in the order 2, 3, 1, but snowHList is built in the order 1, 2, 3, so
	/// snowHList[0] is snowH1 and not the first field here.
	/// </summary>
	public static Element snowH2;
	public static Element snowH3;
	public static Element snowH1;
	
	public static Element camStart;
	
	public static Element item_portalKey;
	
	public static Element portalKeyPlace;
	
	public static Element camInsideLeftAction;
	
	public static Element lever2Gate3Area;
	
	public static Element temple3InsideZoom;
	
	public static Element camPortalGo;
	
	/// <summary>
	/// gateTemple3 is registered at the top level. Its two levers and their places are registered
	/// under the path "gateTemple3.". This gate is index 2 of gateTempleList, and its levers are
	/// index 2 of lever1GateList and lever2GateList.
	/// </summary>
	public static Element gateTemple3;
	
	/// <summary>
	/// Only lever1Gate3 and lever2Gate3 go into the lever arrays. The two Place fields are
	/// registered alongside them but are reached only through these named fields.
	/// </summary>
	public static Element lever2Gate3;
	public static Element lever2Gate3Place;
	public static Element lever1Gate3;
	public static Element lever1Gate3Place;
	
	public static Element camTemple3Door;
	
	/// <summary>
	/// camTemple3AcVia has no number and does not appear in camTemple3AcViaList. That array holds
	/// only Via1 and Via2, two entries against three for temples 1 and 2.
	/// </summary>
	public static Element camTemple3AcVia;
	
	public static Element camTemple3AcVia2;
	
	public static Element camTemple3AcVia1;
	
	public static Element acrossTemple3Zoom;
	
	public static Element pentaPlaced;
	
	public static Element camt2InsideRight;
	
	public static Element t2InsideRightZoom;
	
	/// <summary>
	/// The fourth puzzle nests two levels deep. empP4Holder contains p4Base, and every other p4
	/// element below is registered with the prefix "empP4Holder.p4Base.".
	/// </summary>
	public static Element empP4Holder;
	
	public static Element p4Base;
	
	public static Element p4Fingers;
	
	public static Element p4Triangle;
	
	public static Element p4Circle;
	
	/// <summary>
	/// Each side of p4Base has four pieces. Each side array lists them 1 to 4 whatever order they
	/// are declared in, so p4bRightList[0] is p4bRight1 even though p4bRight4 is declared first.
	/// </summary>
	public static Element p4bLeft1;
	public static Element p4bLeft2;
	public static Element p4bLeft3;
	public static Element p4bLeft4;
	
	public static Element p4bTop1;
	public static Element p4bTop2;
	public static Element p4bTop3;
	public static Element p4bTop4;
	
	public static Element p4bRight4;
	public static Element p4bRight3;
	public static Element p4bRight2;
	public static Element p4bRight1;
	
	public static Element p4bBot4;
	public static Element p4bBot3;
	public static Element p4bBot2;
	public static Element p4bBot1;
	
	public static Element p4T;
	
	/// <summary>
	/// The sixteen spots are declared in a shuffled order, but empP4spotList sorts them 1 to 16.
	/// Index i therefore holds spot i+1; for example, empP4spotList[4] is empP4spot5, which is
	/// declared eighth in this group.
	/// </summary>
	public static Element empP4spot1;
	public static Element empP4spot2;
	public static Element empP4spot3;
	public static Element empP4spot4;
	public static Element empP4spot8;
	public static Element empP4spot7;
	public static Element empP4spot6;
	public static Element empP4spot5;
	public static Element empP4spot9;
	public static Element empP4spot10;
	public static Element empP4spot11;
	public static Element empP4spot12;
	public static Element empP4spot16;
	public static Element empP4spot15;
	public static Element empP4spot14;
	public static Element empP4spot13;
	
	public static Element t3HandleZoom;
	
	/// <summary>
	/// camHandle3 sits at index 1 of camHandleList, after camHandle2, so the array index is not the
	/// handle number.
	/// </summary>
	public static Element camHandle3;
	
	/// <summary>
	/// handle3Base is registered under "empHandle3Holder.". item_Penta and the two handle doors sit
	/// one level further down, under "empHandle3Holder.handle3Base.".
	/// </summary>
	public static Element empHandle3Holder;
	
	public static Element handle3Base;
	
	public static Element item_Penta;
	
	/// <summary>
	/// handle3doorList keeps the order door1, door2.
	/// </summary>
	public static Element handle3door1;
	public static Element handle3door2;
	
	/// <summary>
	/// The third puzzle follows the same layout as the fourth. There are sixteen spots and four
	/// sides of four pieces, all registered under "empP3Holder.p3Base.".
	/// </summary>
	public static Element empP3Holder;
	
	public static Element p3Base;
	
	/// <summary>
	/// The spots are declared roughly in reverse here, yet empP3spotList is built strictly 1 to 16.
	/// For example, empP3spotList[0] is empP3spot1, the last of these declarations.
	/// </summary>
	public static Element empP3spot13;
	public static Element empP3spot14;
	public static Element empP3spot15;
	public static Element empP3spot16;
	public static Element empP3spot12;
	public static Element empP3spot11;
	public static Element empP3spot10;
	public static Element empP3spot9;
	public static Element empP3spot5;
	public static Element empP3spot6;
	public static Element empP3spot7;
	public static Element empP3spot8;
	public static Element empP3spot4;
	public static Element empP3spot3;
	public static Element empP3spot2;
	public static Element empP3spot1;
	
	public static Element p3T;
	
	public static Element p3bBot1;
	public static Element p3bBot2;
	public static Element p3bBot3;
	public static Element p3bBot4;
	
	public static Element p3bRight1;
	public static Element p3bRight2;
	public static Element p3bRight3;
	public static Element p3bRight4;
	
	/// <summary>
	/// The top and left pieces are declared 4 down to 1, while p3bTopList and p3bLeftList are built
	/// 1 to 4. Index 0 is therefore always piece 1 of that side.
	/// </summary>
	public static Element p3bTop4;
	public static Element p3bTop3;
	public static Element p3bTop2;
	public static Element p3bTop1;
	
	public static Element p3bLeft4;
	public static Element p3bLeft3;
	public static Element p3bLeft2;
	public static Element p3bLeft1;
	
	public static Element p3Circle;
	
	public static Element p3Triangle;
	
	public static Element p3Fingers;
	
	public static Element camt2InsideLeft;
	
	public static Element camTemple2LeftDoor;
	
	public static Element t2InsideLeftZoom;
	
	public static Element camTemple2Inside;
	
	/// <summary>
	/// Each temple 2 door has an empty holder registered first. The door itself is registered by
	/// the holder path plus its own name, for example "empDoorT2Right.doorT2Right".
	/// </summary>
	public static Element empDoorT2Right;
	
	public static Element doorT2Right;
	
	public static Element empDoorT2left;
	
	public static Element doorT2left;
	
	public static Element temple2InsideZoom;
	
	/// <summary>
	/// Gate 2 is wrapped in empGateTemple2, so its levers are registered three levels deep under
	/// "empGateTemple2.gateTemple2.". Gates 1 and 3 are registered at the top level instead.
	/// empGateTempleList holds this holder alone.
	/// </summary>
	public static Element empGateTemple2;
	
	public static Element gateTemple2;
	
	public static Element lever1Gate2;
	public static Element lever2Gate2;
	
	public static Element camTemple2Door;
	
	/// <summary>
	/// These three are declared 3, 2, 1, while camTemple2DoorViaList holds them 1, 2, 3.
	/// </summary>
	public static Element camTemple2DoorVia3;
	
	public static Element camTemple2DoorVia2;
	
	public static Element camTemple2DoorVia1;
	
	public static Element temple2UpZoom;
	
	public static Element camTemple2Base;
	
	/// <summary>
	/// camTemple2AcViaList also reverses the declaration order, so camTemple2AcViaList[0] is
	/// camTemple2AcVia1.
	/// </summary>
	public static Element camTemple2AcVia3;
	
	public static Element camTemple2AcVia2;
	
	public static Element camTemple2AcVia1;
	
	public static Element acrossTemple2Zoom;
	
	/// <summary>
	/// squarePlaced is registered as a child of squareHit, using the path "squareHit.squarePlaced".
	/// </summary>
	public static Element squareHit;
	
	public static Element squarePlaced;
	
	public static Element t1HandleZoom;
	
	public static Element camHandle2;
	
	public static Element empDoorT1Right;
	
	public static Element doorT1Right;
	
	public static Element t1PuzzleLeftZoom;
	
	public static Element empDoorT1left;
	
	public static Element doorT1left;
	
	/// <summary>
	/// The second handle mirrors the third. item_Square and both doors are registered under
	/// "empHandle2Holder.handle2Base.". handle2doorList is built door1, door2 even though door2 is
	/// declared first.
	/// </summary>
	public static Element empHandle2Holder;
	
	public static Element handle2Base;
	
	public static Element item_Square;
	
	public static Element handle2door2;
	public static Element handle2door1;
	
	/// <summary>
	/// Besides p2Base, empP2Holder directly contains seven iceFall pieces and three cracks, each
	/// registered with the prefix "empP2Holder.". iceFallList is built 1 to 7 and crackList 1 to 3,
	/// regardless of the declaration order below.
	/// </summary>
	public static Element empP2Holder;
	
	public static Element iceFall7;
	public static Element iceFall2;
	public static Element iceFall6;
	public static Element iceFall3;
	public static Element iceFall4;
	public static Element iceFall5;
	public static Element iceFall1;
	
	public static Element crack2;
	public static Element crack3;
	public static Element crack1;
	
	/// <summary>
	/// p2Base is the parent of item_Key2, the spots and the side pieces of the second puzzle.
	/// item_KeyList holds only item_Key2.
	/// </summary>
	public static Element p2Base;
	
	public static Element item_Key2;
	
	/// <summary>
	/// There are nine spots for this puzzle. empP2spot4 is declared and registered separately,
	/// further down, yet it still lands at index 3 of empP2spotList because the array lists the
	/// spots 1 to 9.
	/// </summary>
	public static Element empP2spot1;
	public static Element empP2spot7;
	public static Element empP2spot8;
	public static Element empP2spot9;
	public static Element empP2spot6;
	public static Element empP2spot5;
	public static Element empP2spot3;
	public static Element empP2spot2;
	
	/// <summary>
	/// The sides here hold three pieces each. p2bLeft2 is declared after the circle and triangle
	/// but sits at index 1 of p2bLeftList, between p2bLeft1 and p2bLeft3.
	/// </summary>
	public static Element p2Fingers;
	
	public static Element p2bBot2;
	public static Element p2bBot3;
	public static Element p2bBot1;
	
	public static Element p2bRight3;
	public static Element p2bRight1;
	public static Element p2bRight2;
	
	public static Element p2bTop2;
	public static Element p2bTop1;
	public static Element p2bTop3;
	
	public static Element p2bLeft1;
	public static Element p2bLeft3;
	
	public static Element p2Circle;
	
	public static Element p2Triangle;
	
	public static Element p2bLeft2;
	
	public static Element empP2spot4;
	
	/// <summary>
	/// p2BaseDown is a sibling of p2Base under "empP2Holder.". It is not placed in any array.
	/// </summary>
	public static Element p2BaseDown;
	
	/// <summary>
	/// empP1Holder is registered on its own. p1Base and its children use paths that begin with
	/// "p1Base." without the holder's name.
	/// </summary>
	public static Element empP1Holder;
	
	public static Element p1Base;
	
	/// <summary>
	/// The first puzzle has four spots and sides of two pieces. Its arrays follow the same rule as
	/// the larger puzzles: empP1spotList[0] is empP1spot1, although empP1spot4 is declared first.
	/// </summary>
	public static Element empP1spot4;
	public static Element empP1spot3;
	public static Element empP1spot2;
	public static Element empP1spot1;
	
	public static Element p1Triangle;
	
	public static Element p1Circle;
	
	public static Element p1bTop2;
	public static Element p1bTop1;
	
	public static Element p1bRight1;
	
	public static Element p1bLeft1;
	public static Element p1bLeft2;
	
	public static Element p1bBot1;
	public static Element p1bBot2;
	
	public static Element p1bRight2;
	
	public static Element camt1InsideRightVia;
	
	public static Element camt1InsideLeftVia;
	
	public static Element camt1InsideRight;
	
	public static Element camt1InsideLeft;
	
	public static Element t1InsideRightZoom;
	
	public static Element t1InsideLeftZoom;
	
	public static Element temple1InsideZoom;
	
	public static Element camTemple1Inside;
	
	/// <summary>
	/// Gate 1 fills index 0 of gateTempleList, lever1GateList and lever2GateList. Its levers are
	/// registered under "gateTemple1.".
	/// </summary>
	public static Element gateTemple1;
	
	public static Element lever1Gate1;
	public static Element lever2Gate1;
	
	public static Element camTemple1Door;
	
	/// <summary>
	/// These are declared 3, 2, 1, while camTemple1AcViaList is built 1, 2, 3.
	/// </summary>
	public static Element camTemple1AcVia3;
	
	public static Element camTemple1AcVia2;
	
	public static Element camTemple1AcVia1;
	
	public static Element acrossTemple1Zoom;
	
	public static Element item_Triangle;
	
	public static Element trianglePlaced;
	
	public static Element camLookTemple3;
	
	/// <summary>
	/// Each of the square, triangle and pentagon objects is a registered parent whose lever, and in
	/// some cases door or hit part, is registered under the parent's name.
	/// </summary>
	public static Element squareBase;
	
	public static Element squareDoor;
	
	public static Element leverSquare;
	
	public static Element triangleHit;
	
	public static Element leverTriangle;
	
	public static Element pentaBase;
	
	public static Element pentaHit;
	
	public static Element leverPenta;
	
	public static Element pentaDoor;
	
	/// <summary>
	/// camLookTemple1 and camLookTemple2 join camLookTemple3, declared earlier, in
	/// camLookTempleList. There each temple number is its index plus one.
	/// </summary>
	public static Element camLookTemple1;
	
	public static Element camLookTemple2;
	
	public static Element rotator3Zoom;
	
	public static Element rotator1Zoom;
	
	public static Element rotator2Zoom;
	
	/// <summary>
	/// EmptyList holds Empty555 only. Empty is registered but reached only through its own field.
	/// </summary>
	public static Element Empty555;
	
	public static Element Empty;
	
	public static Element templeZoom;
	
	public static Element camTempleVia;
	
	public static Element camTemple;
	
	public static Element camLanterns;
	
	public static Element Roundcube;
	
	public static Element Cylinder;
	
	public static Element Cube;
	
	public static Element Plane;
	
	public static Element camBridgeAction;
	
	public static Element OBJECTS;
	
	public static Element bridgeZoom;
	
	public static Element camBridge;
	
	public static Element camMenu;
	
	public static Element lanternZoom;
	
	public static Element camMain;
	
	public static Element triangleDoor;
	
	public static Element snowPile;
	
	public static Element camThroughPortal;
	
	/// <summary>
	/// Each pot is registered at the top level, with its numbered pieces under "potN.". Each pot
	/// has its own array built in piece order, and the pots themselves are collected in potList.
	/// </summary>
	public static Element pot3;
	
	public static Element pot3_1;
	public static Element pot3_2;
	public static Element pot3_3;
	
	public static Element pot6;
	
	public static Element pot6_1;
	public static Element pot6_2;
	public static Element pot6_3;
	public static Element pot6_4;
	
	public static Element pot1;
	
	public static Element pot1_1;
	public static Element pot1_2;
	public static Element pot1_3;
	public static Element pot1_4;
	
	public static Element pot4;
	
	public static Element pot4_1;
	public static Element pot4_2;
	public static Element pot4_3;
	
	/// <summary>
	/// note2 is registered three levels deep, as "pot4.pot4_3.note2". note1 and note3 are
	/// registered at the top level. All three appear in noteList in numeric order.
	/// </summary>
	public static Element note2;
	
	public static Element note3;
	
	public static Element note1;
	
	public static Element pot5;
	
	public static Element pot5_1;
	public static Element pot5_2;
	public static Element pot5_3;
	
	/// <summary>
	/// portalKeyPlaced and zadnji are registered as children of portalGate. Neither is placed in an
	/// array.
	/// </summary>
	public static Element portalGate;
	
	public static Element portalKeyPlaced;
	
	public static Element zadnji;

	/// <summary>
	/// The arrays are declared in no particular order and stay at their default value until
	/// initLevel builds them. Each call builds new array objects, so an array taken earlier keeps
	/// its old contents. Assigning a different Element to a field later does not change an array
	/// slot, which keeps what the field held when the array was built.
	/// </summary>
	public static Element[] noteList;
	public static Element[] lever2GateList;
	public static Element[] p4bTopList;
	public static Element[] camNoteList;
	public static Element[] p2bRightList;
	public static Element[] pot1_List;
	public static Element[] camTemple1AcViaList;
	public static Element[] pot4_List;
	public static Element[] p2bBotList;
	public static Element[] camTemple3AcViaList;
	public static Element[] p3bRightList;
	public static Element[] camTemple2DoorViaList;
	public static Element[] p3bLeftList;
	public static Element[] p2bTopList;
	public static Element[] p1bLeftList;
	public static Element[] p3bTopList;
	public static Element[] pot6_List;
	public static Element[] item_KeyList;
	public static Element[] pot3_List;
	public static Element[] empP1spotList;
	public static Element[] gateTempleList;
	public static Element[] empP2spotList;
	public static Element[] p1bTopList;
	public static Element[] p4bRightList;
	public static Element[] empP3spotList;
	public static Element[] p1bRightList;
	public static Element[] empGateTempleList;
	public static Element[] potList;
	public static Element[] p4bBotList;
	public static Element[] iceFallList;
	public static Element[] iceList;
	public static Element[] camLookTempleList;
	public static Element[] p3bBotList;
	public static Element[] camTemple2AcViaList;
	public static Element[] crackList;
	public static Element[] p2bLeftList;
	public static Element[] empP4spotList;
	public static Element[] snowHList;
	public static Element[] camHandleList;
	public static Element[] EmptyList;
	public static Element[] pot5_List;
	public static Element[] p1bBotList;
	public static Element[] lever1GateList;
	public static Element[] p4bLeftList;
	public static Element[] handle2doorList;
	public static Element[] handle3doorList;

	/// <summary>
	/// initLevel does its work in two phases. First it registers every path and stores the result
	/// in its field. Then it builds all the arrays from those fields. The arrays must come last,
	/// and calling it again repeats both phases from scratch.
	/// </summary>
	public static void initLevel()
	{
		// Registration follows a fixed order in which a holder path is always registered before
		// the children whose paths start with it. For example, "empIceRight" is registered before
		// "empIceRight.ice8".
		note3Hider = CameraControls.registerElement("note3Hider");
		camNote3Action = CameraControls.registerElement("camNote3Action");
		note3Zoom = CameraControls.registerElement("note3Zoom");
		camNote3 = CameraControls.registerElement("camNote3");
		camt2InsideLeftAction = CameraControls.registerElement("camt2InsideLeftAction");
		t2OpenZoom = CameraControls.registerElement("t2OpenZoom");
		t1OpenZoom = CameraControls.registerElement("t1OpenZoom");
		empIceRight = CameraControls.registerElement("empIceRight");
		ice8 = CameraControls.registerElement("empIceRight.ice8");
		ice7 = CameraControls.registerElement("empIceRight.ice7");
		ice6 = CameraControls.registerElement("empIceRight.ice6");
		ice5 = CameraControls.registerElement("empIceRight.ice5");
		empIceLeft = CameraControls.registerElement("empIceLeft");
		ice12 = CameraControls.registerElement("empIceLeft.ice12");
		ice11 = CameraControls.registerElement("empIceLeft.ice11");
		ice10 = CameraControls.registerElement("empIceLeft.ice10");
		ice9 = CameraControls.registerElement("empIceLeft.ice9");
		emptyMiddleIce = CameraControls.registerElement("emptyMiddleIce");
		ice1 = CameraControls.registerElement("emptyMiddleIce.ice1");
		ice2 = CameraControls.registerElement("emptyMiddleIce.ice2");
		ice3 = CameraControls.registerElement("emptyMiddleIce.ice3");
		ice4 = CameraControls.registerElement("emptyMiddleIce.ice4");
		temple2HZoom = CameraControls.registerElement("temple2HZoom");
		camHLever = CameraControls.registerElement("camHLever");
		snowFlyZoom = CameraControls.registerElement("snowFlyZoom");
		snowH2 = CameraControls.registerElement("snowH2");
		snowH3 = CameraControls.registerElement("snowH3");
		snowH1 = CameraControls.registerElement("snowH1");
		camStart = CameraControls.registerElement("camStart");
		item_portalKey = CameraControls.registerElement("item_portalKey");
		portalKeyPlace = CameraControls.registerElement("portalKeyPlace");
		camInsideLeftAction = CameraControls.registerElement("camInsideLeftAction");
		lever2Gate3Area = CameraControls.registerElement("lever2Gate3Area");
		temple3InsideZoom = CameraControls.registerElement("temple3InsideZoom");
		camPortalGo = CameraControls.registerElement("camPortalGo");
		gateTemple3 = CameraControls.registerElement("gateTemple3");
		lever2Gate3 = CameraControls.registerElement("gateTemple3.lever2Gate3");
		lever2Gate3Place = CameraControls.registerElement("gateTemple3.lever2Gate3Place");
		lever1Gate3 = CameraControls.registerElement("gateTemple3.lever1Gate3");
		lever1Gate3Place = CameraControls.registerElement("gateTemple3.lever1Gate3Place");
		camTemple3Door = CameraControls.registerElement("camTemple3Door");
		camTemple3AcVia = CameraControls.registerElement("camTemple3AcVia");
		camTemple3AcVia2 = CameraControls.registerElement("camTemple3AcVia2");
		camTemple3AcVia1 = CameraControls.registerElement("camTemple3AcVia1");
		acrossTemple3Zoom = CameraControls.registerElement("acrossTemple3Zoom");
		pentaPlaced = CameraControls.registerElement("pentaPlaced");
		camt2InsideRight = CameraControls.registerElement("camt2InsideRight");
		t2InsideRightZoom = CameraControls.registerElement("t2InsideRightZoom");
		empP4Holder = CameraControls.registerElement("empP4Holder");
		p4Base = CameraControls.registerElement("empP4Holder.p4Base");
		p4Fingers = CameraControls.registerElement("empP4Holder.p4Base.p4Fingers");
		p4Triangle = CameraControls.registerElement("empP4Holder.p4Base.p4Triangle");
		p4Circle = CameraControls.registerElement("empP4Holder.p4Base.p4Circle");
		p4bLeft1 = CameraControls.registerElement("empP4Holder.p4Base.p4bLeft1");
		p4bLeft2 = CameraControls.registerElement("empP4Holder.p4Base.p4bLeft2");
		p4bLeft3 = CameraControls.registerElement("empP4Holder.p4Base.p4bLeft3");
		p4bLeft4 = CameraControls.registerElement("empP4Holder.p4Base.p4bLeft4");
		p4bTop1 = CameraControls.registerElement("empP4Holder.p4Base.p4bTop1");
		p4bTop2 = CameraControls.registerElement("empP4Holder.p4Base.p4bTop2");
		p4bTop3 = CameraControls.registerElement("empP4Holder.p4Base.p4bTop3");
		p4bTop4 = CameraControls.registerElement("empP4Holder.p4Base.p4bTop4");
		p4bRight4 = CameraControls.registerElement("empP4Holder.p4Base.p4bRight4");
		p4bRight3 = CameraControls.registerElement("empP4Holder.p4Base.p4bRight3");
		p4bRight2 = CameraControls.registerElement("empP4Holder.p4Base.p4bRight2");
		p4bRight1 = CameraControls.registerElement("empP4Holder.p4Base.p4bRight1");
		p4bBot4 = CameraControls.registerElement("empP4Holder.p4Base.p4bBot4");
		p4bBot3 = CameraControls.registerElement("empP4Holder.p4Base.p4bBot3");
		p4bBot2 = CameraControls.registerElement("empP4Holder.p4Base.p4bBot2");
		p4bBot1 = CameraControls.registerElement("empP4Holder.p4Base.p4bBot1");
		p4T = CameraControls.registerElement("empP4Holder.p4Base.p4T");
		empP4spot1 = CameraControls.registerElement("empP4Holder.p4Base.empP4spot1");
		empP4spot2 = CameraControls.registerElement("empP4Holder.p4Base.empP4spot2");
		empP4spot3 = CameraControls.registerElement("empP4Holder.p4Base.empP4spot3");
		empP4spot4 = CameraControls.registerElement("empP4Holder.p4Base.empP4spot4");
		empP4spot8 = CameraControls.registerElement("empP4Holder.p4Base.empP4spot8");
		empP4spot7 = CameraControls.registerElement("empP4Holder.p4Base.empP4spot7");
		empP4spot6 = CameraControls.registerElement("empP4Holder.p4Base.empP4spot6");
		empP4spot5 = CameraControls.registerElement("empP4Holder.p4Base.empP4spot5");
		empP4spot9 = CameraControls.registerElement("empP4Holder.p4Base.empP4spot9");
		empP4spot10 = CameraControls.registerElement("empP4Holder.p4Base.empP4spot10");
		empP4spot11 = CameraControls.registerElement("empP4Holder.p4Base.empP4spot11");
		empP4spot12 = CameraControls.registerElement("empP4Holder.p4Base.empP4spot12");
		empP4spot16 = CameraControls.registerElement("empP4Holder.p4Base.empP4spot16");
		empP4spot15 = CameraControls.registerElement("empP4Holder.p4Base.empP4spot15");
		empP4spot14 = CameraControls.registerElement("empP4Holder.p4Base.empP4spot14");
		empP4spot13 = CameraControls.registerElement("empP4Holder.p4Base.empP4spot13");
		t3HandleZoom = CameraControls.registerElement("t3HandleZoom");
		camHandle3 = CameraControls.registerElement("camHandle3");
		empHandle3Holder = CameraControls.registerElement("empHandle3Holder");
		handle3Base = CameraControls.registerElement("empHandle3Holder.handle3Base");
		item_Penta = CameraControls.registerElement("empHandle3Holder.handle3Base.item_Penta");
		handle3door1 = CameraControls.registerElement("empHandle3Holder.handle3Base.handle3door1");
		handle3door2 = CameraControls.registerElement("empHandle3Holder.handle3Base.handle3door2");
		empP3Holder = CameraControls.registerElement("empP3Holder");
		p3Base = CameraControls.registerElement("empP3Holder.p3Base");
		empP3spot13 = CameraControls.registerElement("empP3Holder.p3Base.empP3spot13");
		empP3spot14 = CameraControls.registerElement("empP3Holder.p3Base.empP3spot14");
		empP3spot15 = CameraControls.registerElement("empP3Holder.p3Base.empP3spot15");
		empP3spot16 = CameraControls.registerElement("empP3Holder.p3Base.empP3spot16");
		empP3spot12 = CameraControls.registerElement("empP3Holder.p3Base.empP3spot12");
		empP3spot11 = CameraControls.registerElement("empP3Holder.p3Base.empP3spot11");
		empP3spot10 = CameraControls.registerElement("empP3Holder.p3Base.empP3spot10");
		empP3spot9 = CameraControls.registerElement("empP3Holder.p3Base.empP3spot9");
		empP3spot5 = CameraControls.registerElement("empP3Holder.p3Base.empP3spot5");
		empP3spot6 = CameraControls.registerElement("empP3Holder.p3Base.empP3spot6");
		empP3spot7 = CameraControls.registerElement("empP3Holder.p3Base.empP3spot7");
		empP3spot8 = CameraControls.registerElement("empP3Holder.p3Base.empP3spot8");
		empP3spot4 = CameraControls.registerElement("empP3Holder.p3Base.empP3spot4");
		empP3spot3 = CameraControls.registerElement("empP3Holder.p3Base.empP3spot3");
		empP3spot2 = CameraControls.registerElement("empP3Holder.p3Base.empP3spot2");
		empP3spot1 = CameraControls.registerElement("empP3Holder.p3Base.empP3spot1");
		p3T = CameraControls.registerElement("empP3Holder.p3Base.p3T");
		p3bBot1 = CameraControls.registerElement("empP3Holder.p3Base.p3bBot1");
		p3bBot2 = CameraControls.registerElement("empP3Holder.p3Base.p3bBot2");
		p3bBot3 = CameraControls.registerElement("empP3Holder.p3Base.p3bBot3");
		p3bBot4 = CameraControls.registerElement("empP3Holder.p3Base.p3bBot4");
		p3bRight1 = CameraControls.registerElement("empP3Holder.p3Base.p3bRight1");
		p3bRight2 = CameraControls.registerElement("empP3Holder.p3Base.p3bRight2");
		p3bRight3 = CameraControls.registerElement("empP3Holder.p3Base.p3bRight3");
		p3bRight4 = CameraControls.registerElement("empP3Holder.p3Base.p3bRight4");
		p3bTop4 = CameraControls.registerElement("empP3Holder.p3Base.p3bTop4");
		p3bTop3 = CameraControls.registerElement("empP3Holder.p3Base.p3bTop3");
		p3bTop2 = CameraControls.registerElement("empP3Holder.p3Base.p3bTop2");
		p3bTop1 = CameraControls.registerElement("empP3Holder.p3Base.p3bTop1");
		p3bLeft4 = CameraControls.registerElement("empP3Holder.p3Base.p3bLeft4");
		p3bLeft3 = CameraControls.registerElement("empP3Holder.p3Base.p3bLeft3");
		p3bLeft2 = CameraControls.registerElement("empP3Holder.p3Base.p3bLeft2");
		p3bLeft1 = CameraControls.registerElement("empP3Holder.p3Base.p3bLeft1");
		p3Circle = CameraControls.registerElement("empP3Holder.p3Base.p3Circle");
		p3Triangle = CameraControls.registerElement("empP3Holder.p3Base.p3Triangle");
		p3Fingers = CameraControls.registerElement("empP3Holder.p3Base.p3Fingers");
		camt2InsideLeft = CameraControls.registerElement("camt2InsideLeft");
		camTemple2LeftDoor = CameraControls.registerElement("camTemple2LeftDoor");
		t2InsideLeftZoom = CameraControls.registerElement("t2InsideLeftZoom");
		camTemple2Inside = CameraControls.registerElement("camTemple2Inside");
		empDoorT2Right = CameraControls.registerElement("empDoorT2Right");
		doorT2Right = CameraControls.registerElement("empDoorT2Right.doorT2Right");
		empDoorT2left = CameraControls.registerElement("empDoorT2left");
		doorT2left = CameraControls.registerElement("empDoorT2left.doorT2left");
		temple2InsideZoom = CameraControls.registerElement("temple2InsideZoom");
		empGateTemple2 = CameraControls.registerElement("empGateTemple2");
		gateTemple2 = CameraControls.registerElement("empGateTemple2.gateTemple2");
		lever1Gate2 = CameraControls.registerElement("empGateTemple2.gateTemple2.lever1Gate2");
		lever2Gate2 = CameraControls.registerElement("empGateTemple2.gateTemple2.lever2Gate2");
		camTemple2Door = CameraControls.registerElement("camTemple2Door");
		camTemple2DoorVia3 = CameraControls.registerElement("camTemple2DoorVia3");
		camTemple2DoorVia2 = CameraControls.registerElement("camTemple2DoorVia2");
		camTemple2DoorVia1 = CameraControls.registerElement("camTemple2DoorVia1");
		temple2UpZoom = CameraControls.registerElement("temple2UpZoom");
		camTemple2Base = CameraControls.registerElement("camTemple2Base");
		camTemple2AcVia3 = CameraControls.registerElement("camTemple2AcVia3");
		camTemple2AcVia2 = CameraControls.registerElement("camTemple2AcVia2");
		camTemple2AcVia1 = CameraControls.registerElement("camTemple2AcVia1");
		acrossTemple2Zoom = CameraControls.registerElement("acrossTemple2Zoom");
		squareHit = CameraControls.registerElement("squareHit");
		squarePlaced = CameraControls.registerElement("squareHit.squarePlaced");
		t1HandleZoom = CameraControls.registerElement("t1HandleZoom");
		camHandle2 = CameraControls.registerElement("camHandle2");
		empDoorT1Right = CameraControls.registerElement("empDoorT1Right");
		doorT1Right = CameraControls.registerElement("empDoorT1Right.doorT1Right");
		t1PuzzleLeftZoom = CameraControls.registerElement("t1PuzzleLeftZoom");
		empDoorT1left = CameraControls.registerElement("empDoorT1left");
		doorT1left = CameraControls.registerElement("empDoorT1left.doorT1left");
		empHandle2Holder = CameraControls.registerElement("empHandle2Holder");
		handle2Base = CameraControls.registerElement("empHandle2Holder.handle2Base");
		item_Square = CameraControls.registerElement("empHandle2Holder.handle2Base.item_Square");
		handle2door2 = CameraControls.registerElement("empHandle2Holder.handle2Base.handle2door2");
		handle2door1 = CameraControls.registerElement("empHandle2Holder.handle2Base.handle2door1");
		empP2Holder = CameraControls.registerElement("empP2Holder");
		iceFall7 = CameraControls.registerElement("empP2Holder.iceFall7");
		iceFall2 = CameraControls.registerElement("empP2Holder.iceFall2");
		iceFall6 = CameraControls.registerElement("empP2Holder.iceFall6");
		iceFall3 = CameraControls.registerElement("empP2Holder.iceFall3");
		iceFall4 = CameraControls.registerElement("empP2Holder.iceFall4");
		iceFall5 = CameraControls.registerElement("empP2Holder.iceFall5");
		iceFall1 = CameraControls.registerElement("empP2Holder.iceFall1");
		crack2 = CameraControls.registerElement("empP2Holder.crack2");
		crack3 = CameraControls.registerElement("empP2Holder.crack3");
		crack1 = CameraControls.registerElement("empP2Holder.crack1");
		p2Base = CameraControls.registerElement("empP2Holder.p2Base");
		item_Key2 = CameraControls.registerElement("empP2Holder.p2Base.item_Key2");
		empP2spot1 = CameraControls.registerElement("empP2Holder.p2Base.empP2spot1");
		empP2spot7 = CameraControls.registerElement("empP2Holder.p2Base.empP2spot7");
		empP2spot8 = CameraControls.registerElement("empP2Holder.p2Base.empP2spot8");
		empP2spot9 = CameraControls.registerElement("empP2Holder.p2Base.empP2spot9");
		empP2spot6 = CameraControls.registerElement("empP2Holder.p2Base.empP2spot6");
		empP2spot5 = CameraControls.registerElement("empP2Holder.p2Base.empP2spot5");
		empP2spot3 = CameraControls.registerElement("empP2Holder.p2Base.empP2spot3");
		empP2spot2 = CameraControls.registerElement("empP2Holder.p2Base.empP2spot2");
		p2Fingers = CameraControls.registerElement("empP2Holder.p2Base.p2Fingers");
		p2bBot2 = CameraControls.registerElement("empP2Holder.p2Base.p2bBot2");
		p2bBot3 = CameraControls.registerElement("empP2Holder.p2Base.p2bBot3");
		p2bBot1 = CameraControls.registerElement("empP2Holder.p2Base.p2bBot1");
		p2bRight3 = CameraControls.registerElement("empP2Holder.p2Base.p2bRight3");
		p2bRight1 = CameraControls.registerElement("empP2Holder.p2Base.p2bRight1");
		p2bRight2 = CameraControls.registerElement("empP2Holder.p2Base.p2bRight2");
		p2bTop2 = CameraControls.registerElement("empP2Holder.p2Base.p2bTop2");
		p2bTop1 = CameraControls.registerElement("empP2Holder.p2Base.p2bTop1");
		p2bTop3 = CameraControls.registerElement("empP2Holder.p2Base.p2bTop3");
		p2bLeft1 = CameraControls.registerElement("empP2Holder.p2Base.p2bLeft1");
		p2bLeft3 = CameraControls.registerElement("empP2Holder.p2Base.p2bLeft3");
		p2Circle = CameraControls.registerElement("empP2Holder.p2Base.p2Circle");
		p2Triangle = CameraControls.registerElement("empP2Holder.p2Base.p2Triangle");
		p2bLeft2 = CameraControls.registerElement("empP2Holder.p2Base.p2bLeft2");
		empP2spot4 = CameraControls.registerElement("empP2Holder.p2Base.empP2spot4");
		p2BaseDown = CameraControls.registerElement("empP2Holder.p2BaseDown");
		empP1Holder = CameraControls.registerElement("empP1Holder");
		p1Base = CameraControls.registerElement("p1Base");
		empP1spot4 = CameraControls.registerElement("p1Base.empP1spot4");
		empP1spot3 = CameraControls.registerElement("p1Base.empP1spot3");
		empP1spot2 = CameraControls.registerElement("p1Base.empP1spot2");
		empP1spot1 = CameraControls.registerElement("p1Base.empP1spot1");
		p1Triangle = CameraControls.registerElement("p1Base.p1Triangle");
		p1Circle = CameraControls.registerElement("p1Base.p1Circle");
		p1bTop2 = CameraControls.registerElement("p1Base.p1bTop2");
		p1bTop1 = CameraControls.registerElement("p1Base.p1bTop1");
		p1bRight1 = CameraControls.registerElement("p1Base.p1bRight1");
		p1bLeft1 = CameraControls.registerElement("p1Base.p1bLeft1");
		p1bLeft2 = CameraControls.registerElement("p1Base.p1bLeft2");
		p1bBot1 = CameraControls.registerElement("p1Base.p1bBot1");
		p1bBot2 = CameraControls.registerElement("p1Base.p1bBot2");
		p1bRight2 = CameraControls.registerElement("p1Base.p1bRight2");
		camt1InsideRightVia = CameraControls.registerElement("camt1InsideRightVia");
		camt1InsideLeftVia = CameraControls.registerElement("camt1InsideLeftVia");
		camt1InsideRight = CameraControls.registerElement("camt1InsideRight");
		camt1InsideLeft = CameraControls.registerElement("camt1InsideLeft");
		t1InsideRightZoom = CameraControls.registerElement("t1InsideRightZoom");
		t1InsideLeftZoom = CameraControls.registerElement("t1InsideLeftZoom");
		temple1InsideZoom = CameraControls.registerElement("temple1InsideZoom");
		camTemple1Inside = CameraControls.registerElement("camTemple1Inside");
		gateTemple1 = CameraControls.registerElement("gateTemple1");
		lever1Gate1 = CameraControls.registerElement("gateTemple1.lever1Gate1");
		lever2Gate1 = CameraControls.registerElement("gateTemple1.lever2Gate1");
		camTemple1Door = CameraControls.registerElement("camTemple1Door");
		camTemple1AcVia3 = CameraControls.registerElement("camTemple1AcVia3");
		camTemple1AcVia2 = CameraControls.registerElement("camTemple1AcVia2");
		camTemple1AcVia1 = CameraControls.registerElement("camTemple1AcVia1");
		acrossTemple1Zoom = CameraControls.registerElement("acrossTemple1Zoom");
		item_Triangle = CameraControls.registerElement("item_Triangle");
		trianglePlaced = CameraControls.registerElement("trianglePlaced");
		camLookTemple3 = CameraControls.registerElement("camLookTemple3");
		squareBase = CameraControls.registerElement("squareBase");
		squareDoor = CameraControls.registerElement("squareBase.squareDoor");
		leverSquare = CameraControls.registerElement("squareBase.leverSquare");
		triangleHit = CameraControls.registerElement("triangleHit");
		leverTriangle = CameraControls.registerElement("triangleHit.leverTriangle");
		pentaBase = CameraControls.registerElement("pentaBase");
		pentaHit = CameraControls.registerElement("pentaBase.pentaHit");
		leverPenta = CameraControls.registerElement("pentaBase.leverPenta");
		pentaDoor = CameraControls.registerElement("pentaBase.pentaDoor");
		camLookTemple1 = CameraControls.registerElement("camLookTemple1");
		camLookTemple2 = CameraControls.registerElement("camLookTemple2");
		rotator3Zoom = CameraControls.registerElement("rotator3Zoom");
		rotator1Zoom = CameraControls.registerElement("rotator1Zoom");
		rotator2Zoom = CameraControls.registerElement("rotator2Zoom");
		Empty555 = CameraControls.registerElement("Empty555");
		Empty = CameraControls.registerElement("Empty");
		templeZoom = CameraControls.registerElement("templeZoom");
		camTempleVia = CameraControls.registerElement("camTempleVia");
		camTemple = CameraControls.registerElement("camTemple");
		camLanterns = CameraControls.registerElement("camLanterns");
		Roundcube = CameraControls.registerElement("Roundcube");
		Cylinder = CameraControls.registerElement("Cylinder");
		Cube = CameraControls.registerElement("Cube");
		Plane = CameraControls.registerElement("Plane");
		camBridgeAction = CameraControls.registerElement("camBridgeAction");
		OBJECTS = CameraControls.registerElement("OBJECTS");
		bridgeZoom = CameraControls.registerElement("bridgeZoom");
		camBridge = CameraControls.registerElement("camBridge");
		camMenu = CameraControls.registerElement("camMenu");
		lanternZoom = CameraControls.registerElement("lanternZoom");
		camMain = CameraControls.registerElement("camMain");
		triangleDoor = CameraControls.registerElement("triangleDoor");
		snowPile = CameraControls.registerElement("snowPile");
		camThroughPortal = CameraControls.registerElement("camThroughPortal");
		pot3 = CameraControls.registerElement("pot3");
		pot3_1 = CameraControls.registerElement("pot3.pot3_1");
		pot3_2 = CameraControls.registerElement("pot3.pot3_2");
		pot3_3 = CameraControls.registerElement("pot3.pot3_3");
		pot6 = CameraControls.registerElement("pot6");
		pot6_1 = CameraControls.registerElement("pot6.pot6_1");
		pot6_2 = CameraControls.registerElement("pot6.pot6_2");
		pot6_3 = CameraControls.registerElement("pot6.pot6_3");
		pot6_4 = CameraControls.registerElement("pot6.pot6_4");
		pot1 = CameraControls.registerElement("pot1");
		pot1_1 = CameraControls.registerElement("pot1.pot1_1");
		pot1_2 = CameraControls.registerElement("pot1.pot1_2");
		pot1_3 = CameraControls.registerElement("pot1.pot1_3");
		pot1_4 = CameraControls.registerElement("pot1.pot1_4");
		pot4 = CameraControls.registerElement("pot4");
		pot4_1 = CameraControls.registerElement("pot4.pot4_1");
		pot4_2 = CameraControls.registerElement("pot4.pot4_2");
		pot4_3 = CameraControls.registerElement("pot4.pot4_3");
		note2 = CameraControls.registerElement("pot4.pot4_3.note2");
		note3 = CameraControls.registerElement("note3");
		note1 = CameraControls.registerElement("note1");
		pot5 = CameraControls.registerElement("pot5");
		pot5_1 = CameraControls.registerElement("pot5.pot5_1");
		pot5_2 = CameraControls.registerElement("pot5.pot5_2");
		pot5_3 = CameraControls.registerElement("pot5.pot5_3");
		portalGate = CameraControls.registerElement("portalGate");
		portalKeyPlaced = CameraControls.registerElement("portalGate.portalKeyPlaced");
		zadnji = CameraControls.registerElement("portalGate.zadnji");
		// From here on only the arrays are filled. Every field they read has already been assigned
		// above, so none of them picks up a default value.
		noteList = new Element[] { note1, note2, note3} ;
		// lever2GateList, lever1GateList and gateTempleList are aligned by index. Index i is
		// temple i+1 in all three, so lever2GateList[1] is lever2Gate2, the lever registered under
		// gateTemple2.
		lever2GateList = new Element[] { lever2Gate1, lever2Gate2, lever2Gate3} ;
		p4bTopList = new Element[] { p4bTop1, p4bTop2, p4bTop3, p4bTop4} ;
		// This array holds only camNote3, so any loop over it runs once.
		camNoteList = new Element[] { camNote3} ;
		p2bRightList = new Element[] { p2bRight1, p2bRight2, p2bRight3} ;
		pot1_List = new Element[] { pot1_1, pot1_2, pot1_3, pot1_4} ;
		camTemple1AcViaList = new Element[] { camTemple1AcVia1, camTemple1AcVia2, camTemple1AcVia3} ;
		pot4_List = new Element[] { pot4_1, pot4_2, pot4_3} ;
		p2bBotList = new Element[] { p2bBot1, p2bBot2, p2bBot3} ;
		// This array has two entries, so valid indices are 0 and 1. The camTemple1 and camTemple2
		// via arrays have three.
		camTemple3AcViaList = new Element[] { camTemple3AcVia1, camTemple3AcVia2} ;
		p3bRightList = new Element[] { p3bRight1, p3bRight2, p3bRight3, p3bRight4} ;
		camTemple2DoorViaList = new Element[] { camTemple2DoorVia1, camTemple2DoorVia2, camTemple2DoorVia3} ;
		p3bLeftList = new Element[] { p3bLeft1, p3bLeft2, p3bLeft3, p3bLeft4} ;
		p2bTopList = new Element[] { p2bTop1, p2bTop2, p2bTop3} ;
		p1bLeftList = new Element[] { p1bLeft1, p1bLeft2} ;
		p3bTopList = new Element[] { p3bTop1, p3bTop2, p3bTop3, p3bTop4} ;
		pot6_List = new Element[] { pot6_1, pot6_2, pot6_3, pot6_4} ;
		item_KeyList = new Element[] { item_Key2} ;
		pot3_List = new Element[] { pot3_1, pot3_2, pot3_3} ;
		empP1spotList = new Element[] { empP1spot1, empP1spot2, empP1spot3, empP1spot4} ;
		gateTempleList = new Element[] { gateTemple1, gateTemple2, gateTemple3} ;
		// The nine second-puzzle spots go in numeric order, so empP2spotList.Length is 9 and
		// empP2spotList[8] is empP2spot9.
		empP2spotList = new Element[] { empP2spot1, empP2spot2, empP2spot3, empP2spot4, empP2spot5, empP2spot6, empP2spot7, empP2spot8, empP2spot9} ;
		p1bTopList = new Element[] { p1bTop1, p1bTop2} ;
		p4bRightList = new Element[] { p4bRight1, p4bRight2, p4bRight3, p4bRight4} ;
		// Both sixteen-spot arrays use the same order, so an index i refers to spot i+1 in either
		// puzzle. For example, index 15 holds empP3spot16 here and empP4spot16 below.
		empP3spotList = new Element[] { empP3spot1, empP3spot2, empP3spot3, empP3spot4, empP3spot5, empP3spot6, empP3spot7, empP3spot8, empP3spot9, empP3spot10, empP3spot11, empP3spot12, empP3spot13, empP3spot14, empP3spot15, empP3spot16} ;
		p1bRightList = new Element[] { p1bRight1, p1bRight2} ;
		empGateTempleList = new Element[] { empGateTemple2} ;
		// potList holds five pots in the order 1, 3, 4, 5, 6. Only index 0 matches pot number
		// minus one, and potList[1] is pot3.
		potList = new Element[] { pot1, pot3, pot4, pot5, pot6} ;
		p4bBotList = new Element[] { p4bBot1, p4bBot2, p4bBot3, p4bBot4} ;
		iceFallList = new Element[] { iceFall1, iceFall2, iceFall3, iceFall4, iceFall5, iceFall6, iceFall7} ;
		// The twelve ice pieces come from three holders. Indices 0 to 3 are the middle pieces, 4
		// to 7 the right and 8 to 11 the left, so iceList[6] is ice7, registered as
		// "empIceRight.ice7".
		iceList = new Element[] { ice1, ice2, ice3, ice4, ice5, ice6, ice7, ice8, ice9, ice10, ice11, ice12} ;
		camLookTempleList = new Element[] { camLookTemple1, camLookTemple2, camLookTemple3} ;
		p3bBotList = new Element[] { p3bBot1, p3bBot2, p3bBot3, p3bBot4} ;
		camTemple2AcViaList = new Element[] { camTemple2AcVia1, camTemple2AcVia2, camTemple2AcVia3} ;
		crackList = new Element[] { crack1, crack2, crack3} ;
		p2bLeftList = new Element[] { p2bLeft1, p2bLeft2, p2bLeft3} ;
		empP4spotList = new Element[] { empP4spot1, empP4spot2, empP4spot3, empP4spot4, empP4spot5, empP4spot6, empP4spot7, empP4spot8, empP4spot9, empP4spot10, empP4spot11, empP4spot12, empP4spot13, empP4spot14, empP4spot15, empP4spot16} ;
		snowHList = new Element[] { snowH1, snowH2, snowH3} ;
		// The handle cameras start at number 2. camHandleList[0] is camHandle2 and
		// camHandleList[1] is camHandle3.
		camHandleList = new Element[] { camHandle2, camHandle3} ;
		EmptyList = new Element[] { Empty555} ;
		pot5_List = new Element[] { pot5_1, pot5_2, pot5_3} ;
		p1bBotList = new Element[] { p1bBot1, p1bBot2} ;
		lever1GateList = new Element[] { lever1Gate1, lever1Gate2, lever1Gate3} ;
		p4bLeftList = new Element[] { p4bLeft1, p4bLeft2, p4bLeft3, p4bLeft4} ;
		// Both handle door arrays are built door1 then door2. The same index therefore means the
		// same door position on either handle.
		handle2doorList = new Element[] { handle2door1, handle2door2} ;
		handle3doorList = new Element[] { handle3door1, handle3door2} ;
	}
}
