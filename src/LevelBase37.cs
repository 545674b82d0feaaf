/*
 * Looks up each named object of one level by a dot-separated path string and keeps the returned
 * Element handles in static fields. It then bundles numbered siblings into arrays. All state is
 * static and public, so the whole program shares one set of handles. Every field and array starts
 * out null and is filled only when initLevel runs. initLevel assigns every single field through
 * CameraControls.registerElement first and builds the arrays only after that, because each array
 * takes the field values present at the moment it is created.
 */
using UnityEngine;

/// <summary>
/// Derives from LevelBase but declares only static members. Nothing here needs an instance, and
/// every handle is reached as LevelBase37.name.
/// </summary>
public class LevelBase37 : LevelBase
{
	/// <summary>
	/// Handles for the pot13 group. pot13 is the top object, and each pot13_N comes from a path
	/// that starts with "pot13." followed by the child name. The same parent-then-numbered-children
	/// layout repeats for pot11, pot80, pot12, pot45, pot55 and pot9. potList gathers the parents,
	/// and each potN_List gathers that parent's children.
	/// </summary>
	public static Element pot13;
	public static Element pot13_3;
	public static Element pot13_2;
	public static Element pot13_1;
	public static Element pot11;
	public static Element pot11_1;
	public static Element pot11_2;
	public static Element pot11_3;
	/// <summary>
	/// One of three note handles. note1 and note2 come from top-level paths, while note3 sits two
	/// wrappers deep under note3Liana, yet noteList holds all three side by side.
	/// </summary>
	public static Element note2;
	public static Element pot80;
	public static Element pot80_3;
	public static Element pot80_2;
	public static Element pot80_1;
	/// <summary>
	/// Puzzle five's movers are registered without emp wrapper objects, unlike puzzles one to four.
	/// So there is a puzzle5MoverList but no empPuzzle5MoverList to pair it with.
	/// </summary>
	public static Element puzzle5Mover5;
	public static Element puzzle5Mover4;
	public static Element puzzle5Mover3;
	public static Element puzzle5Mover2;
	public static Element puzzle5Mover1;
	/// <summary>
	/// leafZoom is registered next to the leaves but is not part of leafList, which holds only
	/// leaf1 to leaf5.
	/// </summary>
	public static Element leafZoom;
	public static Element leaf1;
	public static Element leaf2;
	public static Element leaf4;
	public static Element leaf5;
	public static Element leaf3;
	/// <summary>
	/// item_Key1 and item_Key2 come from top-level paths; item_Key3, declared further down, comes
	/// from a path under the shake branch. item_KeyList orders them 1, 2, 3. The keyNShow handles
	/// are not grouped into any array.
	/// </summary>
	public static Element item_Key1;
	public static Element item_Key2;
	public static Element key3Show;
	public static Element key1Show;
	public static Element key2Show;
	/// <summary>
	/// glowerList is built from glower2 alone, so glower is reached only through its own field.
	/// </summary>
	public static Element glower2;
	public static Element glower;
	public static Element camFirstFloorPuzzleAction;
	public static Element saveZoneZoomSecondFloor;
	public static Element saveZoneZoomFirstFloor;
	/// <summary>
	/// Each puzzle-four mover comes as a pair: empPuzzle4MoverN from a top-level path, and
	/// puzzle4MoverN from that same path plus ".puzzle4MoverN". Declarations run 5 down to 1, then
	/// 12 down to 7, with mover 6 declared much further down. Both arrays are still built in
	/// ascending order, 1 to 12.
	/// </summary>
	public static Element empPuzzle4Mover5;
	public static Element puzzle4Mover5;
	public static Element empPuzzle4Mover4;
	public static Element puzzle4Mover4;
	public static Element empPuzzle4Mover3;
	public static Element puzzle4Mover3;
	public static Element empPuzzle4Mover2;
	public static Element puzzle4Mover2;
	public static Element empPuzzle4Mover1;
	public static Element puzzle4Mover1;
	public static Element empPuzzle4Mover12;
	public static Element puzzle4Mover12;
	public static Element empPuzzle4Mover11;
	public static Element puzzle4Mover11;
	public static Element empPuzzle4Mover10;
	public static Element puzzle4Mover10;
	public static Element empPuzzle4Mover9;
	public static Element puzzle4Mover9;
	public static Element empPuzzle4Mover8;
	public static Element puzzle4Mover8;
	public static Element empPuzzle4Mover7;
	public static Element puzzle4Mover7;
	public static Element pickupLadderHit;
	public static Element camTopFloor1;
	public static Element camLadderHelp1;
	public static Element saveZoneZoomBottom;
	/// <summary>
	/// laddersFixHit1 and laddersFixHit2, declared a few lines below, become index 0 and 1 of
	/// laddersFixHitList.
	/// </summary>
	public static Element laddersFixHit1;
	public static Element empDoorSecondFloor;
	public static Element doorSecondFloor;
	public static Element empDoorFirstFloor;
	public static Element doorFirstFloor;
	public static Element ladderWoodReveal1;
	public static Element Cube;
	public static Element camLadderHelp2;
	public static Element camPortalFinish;
	/// <summary>
	/// portal and Portal, declared further down, are two distinct fields because C# names are
	/// case-sensitive. They are filled from the paths "portal" and "Portal" respectively, so
	/// changing the case of either name or string switches which handle the code gets.
	/// </summary>
	public static Element portal;
	public static Element keyConnectorHit;
	public static Element laddersFixHit2;
	public static Element GroundZoom;
	/// <summary>
	/// The portal door chain is the deepest in this file. doorPortal sits under empDoorPortal. The
	/// lever wrapper, the lever, both key placers, keyPlacerHit, the holder and the holder's three
	/// keyConnector objects all sit under empDoorPortal.doorPortal.
	/// </summary>
	public static Element empDoorPortal;
	public static Element doorPortal;
	public static Element empDoorLever;
	public static Element doorLever;
	/// <summary>
	/// keyPlacer1 is the only member of keyPlacerList; keyPlacer, keyPlacerHit and
	/// keyPlacerConnector stay as standalone fields.
	/// </summary>
	public static Element keyPlacer1;
	public static Element empHolder;
	/// <summary>
	/// This field name is its full path with each dot turned into an underscore. The path ends in
	/// keyConnectorLeft, a name that also ends the path behind
	/// empKeyConnectorLeft_001_keyConnectorLeft, and the full-path naming keeps the two fields
	/// apart.
	/// </summary>
	public static Element empDoorPortal_doorPortal_empHolder_keyConnectorLeft;
	public static Element empDoorPortal_doorPortal_empHolder_keyConnectorBottom;
	public static Element empDoorPortal_doorPortal_empHolder_keyConnectorRight;
	public static Element keyPlacer;
	public static Element keyPlacerHit;
	public static Element portalZoom;
	public static Element camPortalDoor;
	public static Element laddersTopLevelGoDownZoom;
	public static Element secondBranchShakeBranchZoom;
	public static Element camSecondFloorBranchShake;
	/// <summary>
	/// The shake-branch chain: shakeBranch sits under empShakerBranch, and both empKey3Inbranch and
	/// item_Key3 sit under empShakerBranch.shakeBranch.
	/// </summary>
	public static Element empShakerBranch;
	public static Element shakeBranch;
	public static Element empKey3Inbranch;
	public static Element item_Key3;
	public static Element camMain;
	public static Element empCamGroundFloor;
	public static Element camGroundFloor;
	public static Element camTopFloor;
	public static Element laddersTopFloorZoom;
	/// <summary>
	/// Key connector animation pairs, declared in the order 2, 3, 1. keyConnectorAnimationList and
	/// empKeyConnectorAnimationList both order them 1, 2, 3, so index i in either array names the
	/// same numbered pair.
	/// </summary>
	public static Element empKeyConnectorAnimation2;
	public static Element keyConnectorAnimation2;
	public static Element empKeyConnectorAnimation3;
	public static Element keyConnectorAnimation3;
	public static Element empKeyConnectorAnimation1;
	public static Element keyConnectorAnimation1;
	public static Element item_keyConnected;
	public static Element keyPlacerConnector;
	/// <summary>
	/// puzzle4Interactable and camColumnPuzzle are both registered under empP4Int.
	/// empCamColumnPuzzle is a separate top-level object despite the similar name.
	/// </summary>
	public static Element empP4Int;
	public static Element puzzle4Interactable;
	public static Element camColumnPuzzle;
	public static Element item_PortalKey;
	public static Element secondBranchPuzzleZoom;
	public static Element empCamColumnPuzzle;
	public static Element secondFloorDoorGoUpZoom;
	public static Element camSecondFloorBranch;
	public static Element camSecondFloorClmbHelp;
	public static Element secondFloorPuzzleZoom;
	public static Element secondFloorDoorZoom;
	public static Element laddersGoGroundFloorZoom;
	public static Element camSecondFloorAction;
	public static Element camSecondFloorDoor;
	public static Element empCamSecondFloor;
	public static Element camSecondFloor;
	public static Element camPuzzleSecondFloor;
	public static Element ladderFirstFloorGoUpZoom;
	public static Element camBranch1Zoom;
	public static Element camFirstFloorBranchOnTop;
	public static Element camFirstFloorBranch;
	public static Element camFirstFloorGoUpstairsHelp2;
	public static Element camFirstFloorGoUpstairsHelp1;
	public static Element camFirstFloorWalkUpstairsZoom;
	public static Element camFirstFloorDoor;
	public static Element firstFloorDoorZoom;
	public static Element firstFloorPuzzleZoom;
	public static Element laddersGoGroundZoom;
	public static Element empCamFirstFloorMain;
	public static Element camFirstFloorMain;
	public static Element camLadderGroundHelp2;
	public static Element camLadderGroundHelp1;
	public static Element laddersGroundFixGoUpZoom;
	public static Element item_ladderPiecePickup1;
	public static Element empBranchDoorOpener;
	public static Element branchDoorOpener;
	public static Element camFirstFloorPuzzle;
	public static Element item_ladderPiecePickup2;
	public static Element ladderWoodReveal2;
	public static Element laddersGroundZoom;
	public static Element puzzleGroundFloorZoom;
	public static Element camLadderGround;
	public static Element camPuzzleGroundFloor;
	/// <summary>
	/// These three handles come from paths with a middle segment 001, and the field names mirror
	/// the full path. A path that shares only its last segment with another still gets its own
	/// field this way.
	/// </summary>
	public static Element empKeyConnectorRight_001_keyConnectorRight;
	public static Element empKeyConnectorLeft_001_keyConnectorLeft;
	public static Element empKeyConnectorBottom_001_keyConnectorBottom;
	public static Element camKeyConnector;
	public static Element empPuzzle4Mover6;
	public static Element puzzle4Mover6;
	/// <summary>
	/// Puzzle three has seven mover pairs and one interactable pair. The interactable pair is not
	/// placed in either puzzle-three mover array.
	/// </summary>
	public static Element empPuzzle3Interactable;
	public static Element puzzle3Interactable;
	public static Element empPuzzle3Mover7;
	public static Element puzzle3Mover7;
	public static Element empPuzzle3Mover6;
	public static Element puzzle3Mover6;
	public static Element empPuzzle3Mover5;
	public static Element puzzle3Mover5;
	public static Element empPuzzle3Mover4;
	public static Element puzzle3Mover4;
	public static Element empPuzzle3Mover3;
	public static Element puzzle3Mover3;
	public static Element empPuzzle3Mover2;
	public static Element puzzle3Mover2;
	public static Element empPuzzle3Mover1;
	public static Element puzzle3Mover1;
	/// <summary>
	/// puzzle2Rotator and its wrapper stay out of the mover arrays, which hold six movers each.
	/// Puzzle one, declared below, follows the same layout of one rotator pair plus six mover
	/// pairs.
	/// </summary>
	public static Element empPuzzle2Rotator;
	public static Element puzzle2Rotator;
	public static Element empPuzzle2Mover1;
	public static Element puzzle2Mover1;
	public static Element empPuzzle2Mover2;
	public static Element puzzle2Mover2;
	public static Element empPuzzle2Mover3;
	public static Element puzzle2Mover3;
	public static Element empPuzzle2Mover4;
	public static Element puzzle2Mover4;
	public static Element empPuzzle2Mover5;
	public static Element puzzle2Mover5;
	public static Element empPuzzle2Mover6;
	public static Element puzzle2Mover6;
	public static Element empPuzzle1Mover6;
	public static Element puzzle1Mover6;
	public static Element empPuzzle1Mover5;
	public static Element puzzle1Mover5;
	public static Element empPuzzle1Mover4;
	public static Element puzzle1Mover4;
	public static Element empPuzzle1Mover3;
	public static Element puzzle1Mover3;
	public static Element empPuzzle1Mover2;
	public static Element puzzle1Mover2;
	public static Element empPuzzle1Mover1;
	public static Element puzzle1Mover1;
	public static Element empPuzzle1Rotator;
	public static Element puzzle1Rotator;
	/// <summary>
	/// Cube, Cylinder, Plane, Empty and Camera keep their scene names as field names. Inside this
	/// class the simple names Camera and Plane resolve to these static fields rather than to the
	/// UnityEngine types. Code added here must write UnityEngine.Camera or UnityEngine.Plane to
	/// reach those types.
	/// </summary>
	public static Element Empty;
	public static Element Camera;
	public static Element Cylinder;
	public static Element keyConnectorZoom;
	public static Element Plane;
	public static Element PortalKeyPlacer;
	public static Element Portal;
	public static Element portalKeyHit;
	public static Element prednji;
	public static Element zadnji;
	/// <summary>
	/// note3 is reached through two wrappers, note3Liana and then empNote3. empNote3 is the only
	/// entry of empNoteList.
	/// </summary>
	public static Element note3Liana;
	public static Element empNote3;
	public static Element note3;
	public static Element pot12;
	public static Element pot12_1;
	public static Element pot12_2;
	public static Element pot12_3;
	public static Element pot45;
	public static Element pot45_1;
	public static Element pot45_2;
	public static Element pot45_3;
	public static Element note1;
	public static Element pot55;
	public static Element pot55_1;
	public static Element pot55_2;
	public static Element pot55_3;
	/// <summary>
	/// pot9 is the only pot with four children; the other pots have three each.
	/// </summary>
	public static Element pot9;
	public static Element pot9_1;
	public static Element pot9_2;
	public static Element pot9_3;
	public static Element pot9_4;
	
	/// <summary>
	/// Grouping arrays, each created anew by initLevel and filled with copies of the field
	/// references at that moment. Later reassigning a single field does not change an array slot,
	/// and writing an array slot does not change the field.
	/// </summary>
	public static Element[] pot9_List;
	public static Element[] puzzle3MoverList;
	public static Element[] camLadderGroundHelpList;
	public static Element[] pot13_List;
	public static Element[] noteList;
	public static Element[] puzzle1MoverList;
	public static Element[] empNoteList;
	public static Element[] empKeyConnectorAnimationList;
	public static Element[] pot12_List;
	/// <summary>
	/// Twelve entries in ascending mover number, so index i holds puzzle4Mover(i+1): for example,
	/// index 5 is puzzle4Mover6 and index 11 is puzzle4Mover12.
	/// </summary>
	public static Element[] puzzle4MoverList;
	public static Element[] keyPlacerList;
	public static Element[] ladderWoodRevealList;
	public static Element[] camFirstFloorGoUpstairsHelpList;
	public static Element[] empPuzzle3MoverList;
	public static Element[] pot45_List;
	public static Element[] glowerList;
	public static Element[] empPuzzle1MoverList;
	public static Element[] camLadderHelpList;
	public static Element[] empPuzzle2MoverList;
	public static Element[] puzzle2MoverList;
	public static Element[] item_ladderPiecePickupList;
	public static Element[] pot55_List;
	public static Element[] camTopFloorList;
	public static Element[] pot11_List;
	public static Element[] keyConnectorAnimationList;
	public static Element[] item_KeyList;
	public static Element[] puzzle5MoverList;
	public static Element[] empPuzzle4MoverList;
	public static Element[] leafList;
	/// <summary>
	/// Holds only the seven pot parents, ordered by their number: 9, 11, 12, 13, 45, 55, 80. So
	/// potList[3] is pot13 and potList[6] is pot80. The children are held in the separate potN_List
	/// arrays.
	/// </summary>
	public static Element[] potList;
	public static Element[] pot80_List;
	public static Element[] laddersFixHitList;
	
	/// <summary>
	/// Fills every field, then builds every array, all in one pass. A second call repeats every
	/// registerElement call and replaces all fields and arrays with new values. An array reference
	/// saved by other code before that call keeps its old contents.
	/// </summary>
	public static void initLevel() 
	{
		// A child path begins with its parent's path plus a dot: for example, "pot13.pot13_3"
		// begins with "pot13". The returned Element is stored as is. How a path is resolved, and
		// what comes back when nothing matches, is decided inside CameraControls.registerElement.
		LevelBase37.pot13 = CameraControls.registerElement("pot13");
		// The pot13 children are registered 3, 2, 1, but pot13_List orders them 1, 2, 3, so
		// pot13_List[0] is pot13_1 and pot13_List[2] is pot13_3.
		LevelBase37.pot13_3 = CameraControls.registerElement("pot13.pot13_3");
		LevelBase37.pot13_2 = CameraControls.registerElement("pot13.pot13_2");
		LevelBase37.pot13_1 = CameraControls.registerElement("pot13.pot13_1");
		LevelBase37.pot11 = CameraControls.registerElement("pot11");
		LevelBase37.pot11_1 = CameraControls.registerElement("pot11.pot11_1");
		LevelBase37.pot11_2 = CameraControls.registerElement("pot11.pot11_2");
		LevelBase37.pot11_3 = CameraControls.registerElement("pot11.pot11_3");
		LevelBase37.note2 = CameraControls.registerElement("note2");
		LevelBase37.pot80 = CameraControls.registerElement("pot80");
		LevelBase37.pot80_3 = CameraControls.registerElement("pot80.pot80_3");
		LevelBase37.pot80_2 = CameraControls.registerElement("pot80.pot80_2");
		LevelBase37.pot80_1 = CameraControls.registerElement("pot80.pot80_1");
		// Registered from 5 down to 1. puzzle5MoverList orders them back, so index 0 is
		// puzzle5Mover1 and index 4 is puzzle5Mover5.
		LevelBase37.puzzle5Mover5 = CameraControls.registerElement("puzzle5Mover5");
		LevelBase37.puzzle5Mover4 = CameraControls.registerElement("puzzle5Mover4");
		LevelBase37.puzzle5Mover3 = CameraControls.registerElement("puzzle5Mover3");
		LevelBase37.puzzle5Mover2 = CameraControls.registerElement("puzzle5Mover2");
		LevelBase37.puzzle5Mover1 = CameraControls.registerElement("puzzle5Mover1");
		LevelBase37.leafZoom = CameraControls.registerElement("leafZoom");
		// Leaves are registered in the order 1, 2, 4, 5, 3. That order has no effect on leafList,
		// which is built at the end in numeric order, so leafList[2] is leaf3.
		LevelBase37.leaf1 = CameraControls.registerElement("leaf1");
		LevelBase37.leaf2 = CameraControls.registerElement("leaf2");
		LevelBase37.leaf4 = CameraControls.registerElement("leaf4");
		LevelBase37.leaf5 = CameraControls.registerElement("leaf5");
		LevelBase37.leaf3 = CameraControls.registerElement("leaf3");
		LevelBase37.item_Key1 = CameraControls.registerElement("item_Key1");
		LevelBase37.item_Key2 = CameraControls.registerElement("item_Key2");
		LevelBase37.key3Show = CameraControls.registerElement("key3Show");
		LevelBase37.key1Show = CameraControls.registerElement("key1Show");
		LevelBase37.key2Show = CameraControls.registerElement("key2Show");
		LevelBase37.glower2 = CameraControls.registerElement("glower2");
		LevelBase37.glower = CameraControls.registerElement("glower");
		LevelBase37.camFirstFloorPuzzleAction = CameraControls.registerElement("camFirstFloorPuzzleAction");
		LevelBase37.saveZoneZoomSecondFloor = CameraControls.registerElement("saveZoneZoomSecondFloor");
		LevelBase37.saveZoneZoomFirstFloor = CameraControls.registerElement("saveZoneZoomFirstFloor");
		// Each emp path is registered on the line before the mover path that extends it. The mover
		// path repeats the emp name as its first segment, so renaming a wrapper means changing
		// both strings.
		LevelBase37.empPuzzle4Mover5 = CameraControls.registerElement("empPuzzle4Mover5");
		LevelBase37.puzzle4Mover5 = CameraControls.registerElement("empPuzzle4Mover5.puzzle4Mover5");
		LevelBase37.empPuzzle4Mover4 = CameraControls.registerElement("empPuzzle4Mover4");
		LevelBase37.puzzle4Mover4 = CameraControls.registerElement("empPuzzle4Mover4.puzzle4Mover4");
		LevelBase37.empPuzzle4Mover3 = CameraControls.registerElement("empPuzzle4Mover3");
		LevelBase37.puzzle4Mover3 = CameraControls.registerElement("empPuzzle4Mover3.puzzle4Mover3");
		LevelBase37.empPuzzle4Mover2 = CameraControls.registerElement("empPuzzle4Mover2");
		LevelBase37.puzzle4Mover2 = CameraControls.registerElement("empPuzzle4Mover2.puzzle4Mover2");
		LevelBase37.empPuzzle4Mover1 = CameraControls.registerElement("empPuzzle4Mover1");
		LevelBase37.puzzle4Mover1 = CameraControls.registerElement("empPuzzle4Mover1.puzzle4Mover1");
		LevelBase37.empPuzzle4Mover12 = CameraControls.registerElement("empPuzzle4Mover12");
		LevelBase37.puzzle4Mover12 = CameraControls.registerElement("empPuzzle4Mover12.puzzle4Mover12");
		LevelBase37.empPuzzle4Mover11 = CameraControls.registerElement("empPuzzle4Mover11");
		LevelBase37.puzzle4Mover11 = CameraControls.registerElement("empPuzzle4Mover11.puzzle4Mover11");
		LevelBase37.empPuzzle4Mover10 = CameraControls.registerElement("empPuzzle4Mover10");
		LevelBase37.puzzle4Mover10 = CameraControls.registerElement("empPuzzle4Mover10.puzzle4Mover10");
		LevelBase37.empPuzzle4Mover9 = CameraControls.registerElement("empPuzzle4Mover9");
		LevelBase37.puzzle4Mover9 = CameraControls.registerElement("empPuzzle4Mover9.puzzle4Mover9");
		LevelBase37.empPuzzle4Mover8 = CameraControls.registerElement("empPuzzle4Mover8");
		LevelBase37.puzzle4Mover8 = CameraControls.registerElement("empPuzzle4Mover8.puzzle4Mover8");
		LevelBase37.empPuzzle4Mover7 = CameraControls.registerElement("empPuzzle4Mover7");
		LevelBase37.puzzle4Mover7 = CameraControls.registerElement("empPuzzle4Mover7.puzzle4Mover7");
		LevelBase37.pickupLadderHit = CameraControls.registerElement("pickupLadderHit");
		LevelBase37.camTopFloor1 = CameraControls.registerElement("camTopFloor1");
		LevelBase37.camLadderHelp1 = CameraControls.registerElement("camLadderHelp1");
		LevelBase37.saveZoneZoomBottom = CameraControls.registerElement("saveZoneZoomBottom");
		LevelBase37.laddersFixHit1 = CameraControls.registerElement("laddersFixHit1");
		LevelBase37.empDoorSecondFloor = CameraControls.registerElement("empDoorSecondFloor");
		LevelBase37.doorSecondFloor = CameraControls.registerElement("empDoorSecondFloor.doorSecondFloor");
		LevelBase37.empDoorFirstFloor = CameraControls.registerElement("empDoorFirstFloor");
		LevelBase37.doorFirstFloor = CameraControls.registerElement("empDoorFirstFloor.doorFirstFloor");
		LevelBase37.ladderWoodReveal1 = CameraControls.registerElement("ladderWoodReveal1");
		LevelBase37.Cube = CameraControls.registerElement("Cube");
		LevelBase37.camLadderHelp2 = CameraControls.registerElement("camLadderHelp2");
		LevelBase37.camPortalFinish = CameraControls.registerElement("camPortalFinish");
		LevelBase37.portal = CameraControls.registerElement("portal");
		LevelBase37.keyConnectorHit = CameraControls.registerElement("keyConnectorHit");
		LevelBase37.laddersFixHit2 = CameraControls.registerElement("laddersFixHit2");
		LevelBase37.GroundZoom = CameraControls.registerElement("GroundZoom");
		LevelBase37.empDoorPortal = CameraControls.registerElement("empDoorPortal");
		LevelBase37.doorPortal = CameraControls.registerElement("empDoorPortal.doorPortal");
		// Every path from here through keyPlacerHit shares the prefix "empDoorPortal.doorPortal".
		// Renaming either of those segments means changing every string that carries the prefix.
		// The lever path is four segments deep.
		LevelBase37.empDoorLever = CameraControls.registerElement("empDoorPortal.doorPortal.empDoorLever");
		LevelBase37.doorLever = CameraControls.registerElement("empDoorPortal.doorPortal.empDoorLever.doorLever");
		LevelBase37.keyPlacer1 = CameraControls.registerElement("empDoorPortal.doorPortal.keyPlacer1");
		LevelBase37.empHolder = CameraControls.registerElement("empDoorPortal.doorPortal.empHolder");
		LevelBase37.empDoorPortal_doorPortal_empHolder_keyConnectorLeft = CameraControls.registerElement("empDoorPortal.doorPortal.empHolder.keyConnectorLeft");
		LevelBase37.empDoorPortal_doorPortal_empHolder_keyConnectorBottom = CameraControls.registerElement("empDoorPortal.doorPortal.empHolder.keyConnectorBottom");
		LevelBase37.empDoorPortal_doorPortal_empHolder_keyConnectorRight = CameraControls.registerElement("empDoorPortal.doorPortal.empHolder.keyConnectorRight");
		LevelBase37.keyPlacer = CameraControls.registerElement("empDoorPortal.doorPortal.empHolder.keyPlacer");
		LevelBase37.keyPlacerHit = CameraControls.registerElement("empDoorPortal.doorPortal.keyPlacerHit");
		LevelBase37.portalZoom = CameraControls.registerElement("portalZoom");
		LevelBase37.camPortalDoor = CameraControls.registerElement("camPortalDoor");
		LevelBase37.laddersTopLevelGoDownZoom = CameraControls.registerElement("laddersTopLevelGoDownZoom");
		LevelBase37.secondBranchShakeBranchZoom = CameraControls.registerElement("secondBranchShakeBranchZoom");
		LevelBase37.camSecondFloorBranchShake = CameraControls.registerElement("camSecondFloorBranchShake");
		LevelBase37.empShakerBranch = CameraControls.registerElement("empShakerBranch");
		LevelBase37.shakeBranch = CameraControls.registerElement("empShakerBranch.shakeBranch");
		// Both the third key and its wrapper sit under the shake branch. item_Key3 is a sibling of
		// empKey3Inbranch, not its child, so its path skips the empKey3Inbranch segment.
		LevelBase37.empKey3Inbranch = CameraControls.registerElement("empShakerBranch.shakeBranch.empKey3Inbranch");
		LevelBase37.item_Key3 = CameraControls.registerElement("empShakerBranch.shakeBranch.item_Key3");
		LevelBase37.camMain = CameraControls.registerElement("camMain");
		LevelBase37.empCamGroundFloor = CameraControls.registerElement("empCamGroundFloor");
		LevelBase37.camGroundFloor = CameraControls.registerElement("empCamGroundFloor.camGroundFloor");
		LevelBase37.camTopFloor = CameraControls.registerElement("camTopFloor");
		LevelBase37.laddersTopFloorZoom = CameraControls.registerElement("laddersTopFloorZoom");
		LevelBase37.empKeyConnectorAnimation2 = CameraControls.registerElement("empKeyConnectorAnimation2");
		LevelBase37.keyConnectorAnimation2 = CameraControls.registerElement("empKeyConnectorAnimation2.keyConnectorAnimation2");
		LevelBase37.empKeyConnectorAnimation3 = CameraControls.registerElement("empKeyConnectorAnimation3");
		LevelBase37.keyConnectorAnimation3 = CameraControls.registerElement("empKeyConnectorAnimation3.keyConnectorAnimation3");
		LevelBase37.empKeyConnectorAnimation1 = CameraControls.registerElement("empKeyConnectorAnimation1");
		LevelBase37.keyConnectorAnimation1 = CameraControls.registerElement("empKeyConnectorAnimation1.keyConnectorAnimation1");
		LevelBase37.item_keyConnected = CameraControls.registerElement("item_keyConnected");
		LevelBase37.keyPlacerConnector = CameraControls.registerElement("keyPlacerConnector");
		LevelBase37.empP4Int = CameraControls.registerElement("empP4Int");
		LevelBase37.puzzle4Interactable = CameraControls.registerElement("empP4Int.puzzle4Interactable");
		// camColumnPuzzle is read from under empP4Int, next to puzzle4Interactable. It is
		// unrelated by path to empCamColumnPuzzle, which is registered a few lines below at top
		// level.
		LevelBase37.camColumnPuzzle = CameraControls.registerElement("empP4Int.camColumnPuzzle");
		LevelBase37.item_PortalKey = CameraControls.registerElement("item_PortalKey");
		LevelBase37.secondBranchPuzzleZoom = CameraControls.registerElement("secondBranchPuzzleZoom");
		LevelBase37.empCamColumnPuzzle = CameraControls.registerElement("empCamColumnPuzzle");
		LevelBase37.secondFloorDoorGoUpZoom = CameraControls.registerElement("secondFloorDoorGoUpZoom");
		LevelBase37.camSecondFloorBranch = CameraControls.registerElement("camSecondFloorBranch");
		LevelBase37.camSecondFloorClmbHelp = CameraControls.registerElement("camSecondFloorClmbHelp");
		LevelBase37.secondFloorPuzzleZoom = CameraControls.registerElement("secondFloorPuzzleZoom");
		LevelBase37.secondFloorDoorZoom = CameraControls.registerElement("secondFloorDoorZoom");
		LevelBase37.laddersGoGroundFloorZoom = CameraControls.registerElement("laddersGoGroundFloorZoom");
		LevelBase37.camSecondFloorAction = CameraControls.registerElement("camSecondFloorAction");
		LevelBase37.camSecondFloorDoor = CameraControls.registerElement("camSecondFloorDoor");
		LevelBase37.empCamSecondFloor = CameraControls.registerElement("empCamSecondFloor");
		LevelBase37.camSecondFloor = CameraControls.registerElement("empCamSecondFloor.camSecondFloor");
		LevelBase37.camPuzzleSecondFloor = CameraControls.registerElement("camPuzzleSecondFloor");
		LevelBase37.ladderFirstFloorGoUpZoom = CameraControls.registerElement("ladderFirstFloorGoUpZoom");
		LevelBase37.camBranch1Zoom = CameraControls.registerElement("camBranch1Zoom");
		LevelBase37.camFirstFloorBranchOnTop = CameraControls.registerElement("camFirstFloorBranchOnTop");
		LevelBase37.camFirstFloorBranch = CameraControls.registerElement("camFirstFloorBranch");
		LevelBase37.camFirstFloorGoUpstairsHelp2 = CameraControls.registerElement("camFirstFloorGoUpstairsHelp2");
		LevelBase37.camFirstFloorGoUpstairsHelp1 = CameraControls.registerElement("camFirstFloorGoUpstairsHelp1");
		LevelBase37.camFirstFloorWalkUpstairsZoom = CameraControls.registerElement("camFirstFloorWalkUpstairsZoom");
		LevelBase37.camFirstFloorDoor = CameraControls.registerElement("camFirstFloorDoor");
		LevelBase37.firstFloorDoorZoom = CameraControls.registerElement("firstFloorDoorZoom");
		LevelBase37.firstFloorPuzzleZoom = CameraControls.registerElement("firstFloorPuzzleZoom");
		LevelBase37.laddersGoGroundZoom = CameraControls.registerElement("laddersGoGroundZoom");
		LevelBase37.empCamFirstFloorMain = CameraControls.registerElement("empCamFirstFloorMain");
		LevelBase37.camFirstFloorMain = CameraControls.registerElement("empCamFirstFloorMain.camFirstFloorMain");
		LevelBase37.camLadderGroundHelp2 = CameraControls.registerElement("camLadderGroundHelp2");
		LevelBase37.camLadderGroundHelp1 = CameraControls.registerElement("camLadderGroundHelp1");
		LevelBase37.laddersGroundFixGoUpZoom = CameraControls.registerElement("laddersGroundFixGoUpZoom");
		LevelBase37.item_ladderPiecePickup1 = CameraControls.registerElement("item_ladderPiecePickup1");
		LevelBase37.empBranchDoorOpener = CameraControls.registerElement("empBranchDoorOpener");
		LevelBase37.branchDoorOpener = CameraControls.registerElement("empBranchDoorOpener.branchDoorOpener");
		LevelBase37.camFirstFloorPuzzle = CameraControls.registerElement("camFirstFloorPuzzle");
		LevelBase37.item_ladderPiecePickup2 = CameraControls.registerElement("item_ladderPiecePickup2");
		LevelBase37.ladderWoodReveal2 = CameraControls.registerElement("ladderWoodReveal2");
		LevelBase37.laddersGroundZoom = CameraControls.registerElement("laddersGroundZoom");
		LevelBase37.puzzleGroundFloorZoom = CameraControls.registerElement("puzzleGroundFloorZoom");
		LevelBase37.camLadderGround = CameraControls.registerElement("camLadderGround");
		LevelBase37.camPuzzleGroundFloor = CameraControls.registerElement("camPuzzleGroundFloor");
		// These three paths have no registered parent of their own. The wrapper names
		// empKeyConnectorRight, empKeyConnectorLeft and empKeyConnectorBottom appear only as the
		// first segment of each string.
		LevelBase37.empKeyConnectorRight_001_keyConnectorRight = CameraControls.registerElement("empKeyConnectorRight.001.keyConnectorRight");
		LevelBase37.empKeyConnectorLeft_001_keyConnectorLeft = CameraControls.registerElement("empKeyConnectorLeft.001.keyConnectorLeft");
		LevelBase37.empKeyConnectorBottom_001_keyConnectorBottom = CameraControls.registerElement("empKeyConnectorBottom.001.keyConnectorBottom");
		LevelBase37.camKeyConnector = CameraControls.registerElement("camKeyConnector");
		// Puzzle-four mover 6 is registered here, apart from the other eleven. Its position in
		// both puzzle-four arrays is still index 5, because those arrays are built after every
		// field is set.
		LevelBase37.empPuzzle4Mover6 = CameraControls.registerElement("empPuzzle4Mover6");
		LevelBase37.puzzle4Mover6 = CameraControls.registerElement("empPuzzle4Mover6.puzzle4Mover6");
		LevelBase37.empPuzzle3Interactable = CameraControls.registerElement("empPuzzle3Interactable");
		LevelBase37.puzzle3Interactable = CameraControls.registerElement("empPuzzle3Interactable.puzzle3Interactable");
		LevelBase37.empPuzzle3Mover7 = CameraControls.registerElement("empPuzzle3Mover7");
		LevelBase37.puzzle3Mover7 = CameraControls.registerElement("empPuzzle3Mover7.puzzle3Mover7");
		LevelBase37.empPuzzle3Mover6 = CameraControls.registerElement("empPuzzle3Mover6");
		LevelBase37.puzzle3Mover6 = CameraControls.registerElement("empPuzzle3Mover6.puzzle3Mover6");
		LevelBase37.empPuzzle3Mover5 = CameraControls.registerElement("empPuzzle3Mover5");
		LevelBase37.puzzle3Mover5 = CameraControls.registerElement("empPuzzle3Mover5.puzzle3Mover5");
		LevelBase37.empPuzzle3Mover4 = CameraControls.registerElement("empPuzzle3Mover4");
		LevelBase37.puzzle3Mover4 = CameraControls.registerElement("empPuzzle3Mover4.puzzle3Mover4");
		LevelBase37.empPuzzle3Mover3 = CameraControls.registerElement("empPuzzle3Mover3");
		LevelBase37.puzzle3Mover3 = CameraControls.registerElement("empPuzzle3Mover3.puzzle3Mover3");
		LevelBase37.empPuzzle3Mover2 = CameraControls.registerElement("empPuzzle3Mover2");
		LevelBase37.puzzle3Mover2 = CameraControls.registerElement("empPuzzle3Mover2.puzzle3Mover2");
		LevelBase37.empPuzzle3Mover1 = CameraControls.registerElement("empPuzzle3Mover1");
		LevelBase37.puzzle3Mover1 = CameraControls.registerElement("empPuzzle3Mover1.puzzle3Mover1");
		LevelBase37.empPuzzle2Rotator = CameraControls.registerElement("empPuzzle2Rotator");
		LevelBase37.puzzle2Rotator = CameraControls.registerElement("empPuzzle2Rotator.puzzle2Rotator");
		LevelBase37.empPuzzle2Mover1 = CameraControls.registerElement("empPuzzle2Mover1");
		LevelBase37.puzzle2Mover1 = CameraControls.registerElement("empPuzzle2Mover1.puzzle2Mover1");
		LevelBase37.empPuzzle2Mover2 = CameraControls.registerElement("empPuzzle2Mover2");
		LevelBase37.puzzle2Mover2 = CameraControls.registerElement("empPuzzle2Mover2.puzzle2Mover2");
		LevelBase37.empPuzzle2Mover3 = CameraControls.registerElement("empPuzzle2Mover3");
		LevelBase37.puzzle2Mover3 = CameraControls.registerElement("empPuzzle2Mover3.puzzle2Mover3");
		LevelBase37.empPuzzle2Mover4 = CameraControls.registerElement("empPuzzle2Mover4");
		LevelBase37.puzzle2Mover4 = CameraControls.registerElement("empPuzzle2Mover4.puzzle2Mover4");
		LevelBase37.empPuzzle2Mover5 = CameraControls.registerElement("empPuzzle2Mover5");
		LevelBase37.puzzle2Mover5 = CameraControls.registerElement("empPuzzle2Mover5.puzzle2Mover5");
		LevelBase37.empPuzzle2Mover6 = CameraControls.registerElement("empPuzzle2Mover6");
		LevelBase37.puzzle2Mover6 = CameraControls.registerElement("empPuzzle2Mover6.puzzle2Mover6");
		LevelBase37.empPuzzle1Mover6 = CameraControls.registerElement("empPuzzle1Mover6");
		LevelBase37.puzzle1Mover6 = CameraControls.registerElement("empPuzzle1Mover6.puzzle1Mover6");
		LevelBase37.empPuzzle1Mover5 = CameraControls.registerElement("empPuzzle1Mover5");
		LevelBase37.puzzle1Mover5 = CameraControls.registerElement("empPuzzle1Mover5.puzzle1Mover5");
		LevelBase37.empPuzzle1Mover4 = CameraControls.registerElement("empPuzzle1Mover4");
		LevelBase37.puzzle1Mover4 = CameraControls.registerElement("empPuzzle1Mover4.puzzle1Mover4");
		LevelBase37.empPuzzle1Mover3 = CameraControls.registerElement("empPuzzle1Mover3");
		LevelBase37.puzzle1Mover3 = CameraControls.registerElement("empPuzzle1Mover3.puzzle1Mover3");
		LevelBase37.empPuzzle1Mover2 = CameraControls.registerElement("empPuzzle1Mover2");
		LevelBase37.puzzle1Mover2 = CameraControls.registerElement("empPuzzle1Mover2.puzzle1Mover2");
		LevelBase37.empPuzzle1Mover1 = CameraControls.registerElement("empPuzzle1Mover1");
		LevelBase37.puzzle1Mover1 = CameraControls.registerElement("empPuzzle1Mover1.puzzle1Mover1");
		LevelBase37.empPuzzle1Rotator = CameraControls.registerElement("empPuzzle1Rotator");
		LevelBase37.puzzle1Rotator = CameraControls.registerElement("empPuzzle1Rotator.puzzle1Rotator");
		LevelBase37.Empty = CameraControls.registerElement("Empty");
		// The Camera handle comes from the path "Empty.Camera", under the Empty object registered
		// just above.
		LevelBase37.Camera = CameraControls.registerElement("Empty.Camera");
		LevelBase37.Cylinder = CameraControls.registerElement("Cylinder");
		LevelBase37.keyConnectorZoom = CameraControls.registerElement("keyConnectorZoom");
		LevelBase37.Plane = CameraControls.registerElement("Plane");
		LevelBase37.PortalKeyPlacer = CameraControls.registerElement("PortalKeyPlacer");
		// Capital-P "Portal" is a different string and a different field from the lowercase
		// "portal" registered earlier.
		LevelBase37.Portal = CameraControls.registerElement("Portal");
		LevelBase37.portalKeyHit = CameraControls.registerElement("portalKeyHit");
		LevelBase37.prednji = CameraControls.registerElement("prednji");
		LevelBase37.zadnji = CameraControls.registerElement("zadnji");
		LevelBase37.note3Liana = CameraControls.registerElement("note3Liana");
		LevelBase37.empNote3 = CameraControls.registerElement("note3Liana.empNote3");
		// note3 is the third segment of its path, under note3Liana and then empNote3, so
		// noteList[2] is read from this nested object.
		LevelBase37.note3 = CameraControls.registerElement("note3Liana.empNote3.note3");
		LevelBase37.pot12 = CameraControls.registerElement("pot12");
		LevelBase37.pot12_1 = CameraControls.registerElement("pot12.pot12_1");
		LevelBase37.pot12_2 = CameraControls.registerElement("pot12.pot12_2");
		LevelBase37.pot12_3 = CameraControls.registerElement("pot12.pot12_3");
		LevelBase37.pot45 = CameraControls.registerElement("pot45");
		LevelBase37.pot45_1 = CameraControls.registerElement("pot45.pot45_1");
		LevelBase37.pot45_2 = CameraControls.registerElement("pot45.pot45_2");
		LevelBase37.pot45_3 = CameraControls.registerElement("pot45.pot45_3");
		LevelBase37.note1 = CameraControls.registerElement("note1");
		LevelBase37.pot55 = CameraControls.registerElement("pot55");
		LevelBase37.pot55_1 = CameraControls.registerElement("pot55.pot55_1");
		LevelBase37.pot55_2 = CameraControls.registerElement("pot55.pot55_2");
		LevelBase37.pot55_3 = CameraControls.registerElement("pot55.pot55_3");
		// pot9 has a fourth child, pot9_4, registered here, which makes pot9_List the one
		// four-entry pot array.
		LevelBase37.pot9 = CameraControls.registerElement("pot9");
		LevelBase37.pot9_1 = CameraControls.registerElement("pot9.pot9_1");
		LevelBase37.pot9_2 = CameraControls.registerElement("pot9.pot9_2");
		LevelBase37.pot9_3 = CameraControls.registerElement("pot9.pot9_3");
		LevelBase37.pot9_4 = CameraControls.registerElement("pot9.pot9_4");
		// The arrays are built only after all registrations above, because an array initializer
		// copies the current field values. If one of these lines moved above the assignment it
		// reads, that slot would hold null on the first call, or the previous call's handle on
		// later calls. pot9_List has four slots, indices 0 to 3.
		LevelBase37.pot9_List = new Element[] { LevelBase37.pot9_1, LevelBase37.pot9_2, LevelBase37.pot9_3, LevelBase37.pot9_4 };
		// Seven entries in mover order 1 to 7. empPuzzle3MoverList uses the same order, so index i
		// in the two arrays gives a wrapper and the mover under it.
		LevelBase37.puzzle3MoverList = new Element[] { LevelBase37.puzzle3Mover1, LevelBase37.puzzle3Mover2, LevelBase37.puzzle3Mover3, LevelBase37.puzzle3Mover4, LevelBase37.puzzle3Mover5, LevelBase37.puzzle3Mover6, LevelBase37.puzzle3Mover7 };
		LevelBase37.camLadderGroundHelpList = new Element[] { LevelBase37.camLadderGroundHelp1, LevelBase37.camLadderGroundHelp2 };
		LevelBase37.pot13_List = new Element[] { LevelBase37.pot13_1, LevelBase37.pot13_2, LevelBase37.pot13_3 };
		// Mixes two top-level notes with the nested note3; index 2 is note3.
		LevelBase37.noteList = new Element[] { LevelBase37.note1, LevelBase37.note2, LevelBase37.note3 };
		// Six puzzle-one movers in order 1 to 6. It lines up index for index with
		// empPuzzle1MoverList; puzzle1Rotator is left out.
		LevelBase37.puzzle1MoverList = new Element[] { LevelBase37.puzzle1Mover1, LevelBase37.puzzle1Mover2, LevelBase37.puzzle1Mover3, LevelBase37.puzzle1Mover4, LevelBase37.puzzle1Mover5, LevelBase37.puzzle1Mover6 };
		// A single-entry array holding empNote3. Neither note1 nor note2 is registered with a
		// wrapper.
		LevelBase37.empNoteList = new Element[] { LevelBase37.empNote3 };
		// Animation wrappers in order 1, 2, 3, matching keyConnectorAnimationList index for index,
		// even though they were registered 2, 3, 1.
		LevelBase37.empKeyConnectorAnimationList = new Element[] { LevelBase37.empKeyConnectorAnimation1, LevelBase37.empKeyConnectorAnimation2, LevelBase37.empKeyConnectorAnimation3 };
		LevelBase37.pot12_List = new Element[] { LevelBase37.pot12_1, LevelBase37.pot12_2, LevelBase37.pot12_3 };
		// Twelve puzzle-four movers, with index 0 being mover 1 and index 11 being mover 12. It
		// lines up index for index with empPuzzle4MoverList.
		LevelBase37.puzzle4MoverList = new Element[] { LevelBase37.puzzle4Mover1, LevelBase37.puzzle4Mover2, LevelBase37.puzzle4Mover3, LevelBase37.puzzle4Mover4, LevelBase37.puzzle4Mover5, LevelBase37.puzzle4Mover6, LevelBase37.puzzle4Mover7, LevelBase37.puzzle4Mover8, LevelBase37.puzzle4Mover9, LevelBase37.puzzle4Mover10, LevelBase37.puzzle4Mover11, LevelBase37.puzzle4Mover12 };
		// A single-entry array: index 0 is keyPlacer1, the placer read from directly under
		// doorPortal rather than under empHolder.
		LevelBase37.keyPlacerList = new Element[] { LevelBase37.keyPlacer1 };
		LevelBase37.ladderWoodRevealList = new Element[] { LevelBase37.ladderWoodReveal1, LevelBase37.ladderWoodReveal2 };
		LevelBase37.camFirstFloorGoUpstairsHelpList = new Element[] { LevelBase37.camFirstFloorGoUpstairsHelp1, LevelBase37.camFirstFloorGoUpstairsHelp2 };
		LevelBase37.empPuzzle3MoverList = new Element[] { LevelBase37.empPuzzle3Mover1, LevelBase37.empPuzzle3Mover2, LevelBase37.empPuzzle3Mover3, LevelBase37.empPuzzle3Mover4, LevelBase37.empPuzzle3Mover5, LevelBase37.empPuzzle3Mover6, LevelBase37.empPuzzle3Mover7 };
		LevelBase37.pot45_List = new Element[] { LevelBase37.pot45_1, LevelBase37.pot45_2, LevelBase37.pot45_3 };
		// A single-entry array holding glower2.
		LevelBase37.glowerList = new Element[] { LevelBase37.glower2 };
		LevelBase37.empPuzzle1MoverList = new Element[] { LevelBase37.empPuzzle1Mover1, LevelBase37.empPuzzle1Mover2, LevelBase37.empPuzzle1Mover3, LevelBase37.empPuzzle1Mover4, LevelBase37.empPuzzle1Mover5, LevelBase37.empPuzzle1Mover6 };
		LevelBase37.camLadderHelpList = new Element[] { LevelBase37.camLadderHelp1, LevelBase37.camLadderHelp2 };
		// Six wrappers in order 1 to 6, matching puzzle2MoverList index for index; the rotator
		// wrapper is not included.
		LevelBase37.empPuzzle2MoverList = new Element[] { LevelBase37.empPuzzle2Mover1, LevelBase37.empPuzzle2Mover2, LevelBase37.empPuzzle2Mover3, LevelBase37.empPuzzle2Mover4, LevelBase37.empPuzzle2Mover5, LevelBase37.empPuzzle2Mover6 };
		LevelBase37.puzzle2MoverList = new Element[] { LevelBase37.puzzle2Mover1, LevelBase37.puzzle2Mover2, LevelBase37.puzzle2Mover3, LevelBase37.puzzle2Mover4, LevelBase37.puzzle2Mover5, LevelBase37.puzzle2Mover6 };
		LevelBase37.item_ladderPiecePickupList = new Element[] { LevelBase37.item_ladderPiecePickup1, LevelBase37.item_ladderPiecePickup2 };
		LevelBase37.pot55_List = new Element[] { LevelBase37.pot55_1, LevelBase37.pot55_2, LevelBase37.pot55_3 };
		// A single-entry array whose only slot is camTopFloor1; camTopFloor is a separate field.
		LevelBase37.camTopFloorList = new Element[] { LevelBase37.camTopFloor1 };
		LevelBase37.pot11_List = new Element[] { LevelBase37.pot11_1, LevelBase37.pot11_2, LevelBase37.pot11_3 };
		LevelBase37.keyConnectorAnimationList = new Element[] { LevelBase37.keyConnectorAnimation1, LevelBase37.keyConnectorAnimation2, LevelBase37.keyConnectorAnimation3 };
		// Orders the keys 1, 2, 3 even though item_Key3 is read from under the shake branch.
		// item_KeyList[2] is therefore the nested key.
		LevelBase37.item_KeyList = new Element[] { LevelBase37.item_Key1, LevelBase37.item_Key2, LevelBase37.item_Key3 };
		// Five movers in ascending order; this is the only puzzle mover array with no wrapper
		// array beside it.
		LevelBase37.puzzle5MoverList = new Element[] { LevelBase37.puzzle5Mover1, LevelBase37.puzzle5Mover2, LevelBase37.puzzle5Mover3, LevelBase37.puzzle5Mover4, LevelBase37.puzzle5Mover5 };
		LevelBase37.empPuzzle4MoverList = new Element[] { LevelBase37.empPuzzle4Mover1, LevelBase37.empPuzzle4Mover2, LevelBase37.empPuzzle4Mover3, LevelBase37.empPuzzle4Mover4, LevelBase37.empPuzzle4Mover5, LevelBase37.empPuzzle4Mover6, LevelBase37.empPuzzle4Mover7, LevelBase37.empPuzzle4Mover8, LevelBase37.empPuzzle4Mover9, LevelBase37.empPuzzle4Mover10, LevelBase37.empPuzzle4Mover11, LevelBase37.empPuzzle4Mover12 };
		LevelBase37.leafList = new Element[] { LevelBase37.leaf1, LevelBase37.leaf2, LevelBase37.leaf3, LevelBase37.leaf4, LevelBase37.leaf5 };
		// Parents only, ordered by pot number. Each pot's children are reached through the
		// matching potN_List rather than through this array.
		LevelBase37.potList = new Element[] { LevelBase37.pot9, LevelBase37.pot11, LevelBase37.pot12, LevelBase37.pot13, LevelBase37.pot45, LevelBase37.pot55, LevelBase37.pot80 };
		LevelBase37.pot80_List = new Element[] { LevelBase37.pot80_1, LevelBase37.pot80_2, LevelBase37.pot80_3 };
		// The last array built. Index 0 is laddersFixHit1 and index 1 is laddersFixHit2, which
		// were registered far apart in the sequence above.
		LevelBase37.laddersFixHitList = new Element[] { LevelBase37.laddersFixHit1, LevelBase37.laddersFixHit2 };
	}
}
