/*
 * Declares one static Element field for each object of level 23 and fills them all in initLevel,
 * one CameraControls.registerElement call per field, each keyed by a dot-joined name path.
 * initLevel then bundles selected fields into static arrays for group handling. Because every
 * member is static, one copy of each reference is shared by all level code and lasts until
 * initLevel runs again. Any field or array read before initLevel has run holds null. Inside
 * initLevel the single lookups come first and the arrays last, because each array captures the
 * references its fields hold at the moment it is built.
 */
using UnityEngine;

/// <summary>
/// Holds no instance state: every member is static. The heading comments in the field block match
/// the headings over the assignments in initLevel, so a field and its lookup sit under the same
/// label.
/// </summary>
public class LevelBase23 : LevelBase {
	//--- Note 3 ---
	public static Element note3Lid2;
	/// <summary>
	/// A heading marks a position in the list, not a strict category: this Note 3 run also holds a
	/// camera point and a snake head.
	/// </summary>
	public static Element noteRock;
	public static Element note2;
	/// <summary>
	/// Taken into camDoorFourViaList at index 1, between camDoorFourVia0 and camDoorFourVia2, which
	/// are declared much further down.
	/// </summary>
	public static Element camDoorFourVia1;
	public static Element snakeHead;
	public static Element note3;
	public static Element note3Lid;
	public static Element note1;

	//--- Pots ---
	
	//--- Pot70 ---
	public static Element pot70;

	/// <summary>
	/// Each pot has a parent field and numbered part fields. The parts are registered under the
	/// parent's path and later gathered, in suffix order, into that pot's own _List array.
	/// </summary>
	public static Element pot70_1;
	public static Element pot70_2;
	public static Element pot70_3;
	
	//--- Pot2 ---
	public static Element pot2;

	public static Element pot2_2;
	public static Element pot2_3;
	public static Element pot2_1;

	//--- Pot31 ---
	public static Element pot31;

	public static Element pot31_1;
	public static Element pot31_2;
	public static Element pot31_3;

	//--- Pot69 ---
	public static Element pot69;

	/// <summary>
	/// Declared in the order 3, 2, 1, but pot69_List stores them as 1, 2, 3, so pot69_List[0] is
	/// pot69_1. Declaration order never decides array order here.
	/// </summary>
	public static Element pot69_3;
	public static Element pot69_2;
	public static Element pot69_1;

	//--- Pot4 ---
	public static Element pot4;

	public static Element pot4_3;
	public static Element pot4_2;
	public static Element pot4_1;

	//--- Pot44 ---
	public static Element pot44;

	public static Element pot44_1;
	public static Element pot44_2;
	public static Element pot44_3;

	//--- Pot64 ---
	public static Element pot64;

	public static Element pot64_1;
	public static Element pot64_2;
	public static Element pot64_3;

	//--- Pot43 ---
	public static Element pot43;

	public static Element pot43_3;
	public static Element pot43_2;
	public static Element pot43_1;
	/// <summary>
	/// waterfallGOList stores these two as {waterfallGO1, waterfallGO2}, the reverse of their
	/// declaration order.
	/// </summary>
	public static Element waterfallGO2;
	public static Element waterfallGO1;
	public static Element lianaUp;
	/// <summary>
	/// The placed rotators are kept apart from rotatorList, which holds only rotator1 to rotator3.
	/// There is no rotator1Placed field.
	/// </summary>
	public static Element rotator3Placed;
	public static Element rotator2Placed;
	/// <summary>
	/// rotatorList stores these as 1, 2, 3, so each index equals the suffix minus one.
	/// </summary>
	public static Element rotator1;
	public static Element rotator2;
	public static Element rotator3;
	public static Element camCave1Action;
	public static Element puzzleCaveZoom;
	public static Element camCave1Puzzle;
	/// <summary>
	/// Starts the deepest chain in the level: empSmallRotSecondAnim contains empSmallWheelRot,
	/// which contains smallWheelRot, which contains item_portalKey. The middle and large wheels
	/// repeat the first three levels without an item.
	/// </summary>
	public static Element empSmallRotSecondAnim;
	public static Element empSmallWheelRot;
	public static Element smallWheelRot;
	/// <summary>
	/// This portal key is nested inside the small wheel. item_portalKeyPlaced is a separate
	/// top-level element that serves as the parent of the gate elements.
	/// </summary>
	public static Element item_portalKey;
	public static Element empMiddleRotSecondAnim;
	public static Element empMediumWheelRot;
	public static Element mediumWheelRot;
	public static Element empLargeRotSecondAnim;
	public static Element empLargeWheelRot;
	public static Element largeWheelRot;
	public static Element camCaveInsideAction;
	public static Element jumpToPortalZoom;
	public static Element empAnimationCut;
	/// <summary>
	/// Registered under empAnimationCut. handleBridgeLeftBottom and handleLeftPlaced sit under
	/// empHandleBridgeLeft instead, so the left-bridge handles belong to different parents.
	/// </summary>
	public static Element handleBridgeLeft;
	/// <summary>
	/// The last snake puzzle keeps one snake (SnakeLastHead and three tails), two rotator areas, a
	/// hint and its start button, all under one parent.
	/// </summary>
	public static Element SnakePuzzle6;
	public static Element rotator2Area;
	public static Element rotator3Area;
	/// <summary>
	/// Unlike the other snake games, this tails group is also the parent of the head,
	/// SnakeLastHead.
	/// </summary>
	public static Element lastGameSnakeTails;
	public static Element SnakeLastHead;
	public static Element SnakeLastTail2;
	public static Element SnakeLastTail1;
	public static Element SnakeLastTail3;
	/// <summary>
	/// The only hint element in the level, registered inside SnakePuzzle6.
	/// </summary>
	public static Element hint;
	public static Element BtnStart6;
	/// <summary>
	/// Puzzles 4 and 5 sit at the top level with their start buttons inside them. Puzzles 1 and 2
	/// hang under a door, and their buttons sit beside the puzzle inside that door.
	/// </summary>
	public static Element SnakePuzzle4;
	public static Element BtnStart4;

	//--- Snakes4 ---
	public static Element Snakes4;

	/// <summary>
	/// The three heads of game 4 are declared 3, 2, 1, but Snake4HeadList reorders them to 1, 2, 3.
	/// </summary>
	public static Element Snake4Head3;
	public static Element Snake4Head2;
	public static Element Snake4Head1;

	public static Element Game4Snake3Tails;

	/// <summary>
	/// Game4Snake2TailList holds these five in the order 1 to 5. Along with Game5Snake2TailList,
	/// these are the longest tail arrays in the level.
	/// </summary>
	public static Element Game4Snake2Tail3;
	public static Element Game4Snake2Tail2;
	public static Element Game4Snake2Tail1;
	public static Element Game4Snake2Tail4;
	public static Element Game4Snake2Tail5;

	public static Element Game4Snake2Tails;

	public static Element Game4Snake3Tail4;
	public static Element Game4Snake3Tail1;
	public static Element Game4Snake3Tail2;
	public static Element Game4Snake3Tail3;

	public static Element Game4Snake1Tails;

	/// <summary>
	/// Collected as Game4Snake1TailList in the order 1, 2, 3. Game 4 has 3, 5 and 4 tail fields for
	/// its snakes 1, 2 and 3.
	/// </summary>
	public static Element Game4Snake1Tail2;
	public static Element Game4Snake1Tail1;
	public static Element Game4Snake1Tail3;
	public static Element SnakePuzzle5;

	//--- Snakes5 ---
	public static Element Snakes5;

	/// <summary>
	/// Game 5 has 3, 5 and 3 tail fields for its snakes 1, 2 and 3. Each group's array is ordered
	/// by suffix, whatever the declaration order.
	/// </summary>
	public static Element Game5Snake1Tails;

	public static Element Game5Snake1Tail3;
	public static Element Game5Snake1Tail1;
	public static Element Game5Snake1Tail2;

	public static Element Game5Snake3Tails;

	public static Element Game5Snake3Tail3;
	public static Element Game5Snake3Tail2;
	public static Element Game5Snake3Tail1;

	public static Element Game5Snake2Tails;

	public static Element Game5Snake2Tail5;
	public static Element Game5Snake2Tail4;
	public static Element Game5Snake2Tail1;
	public static Element Game5Snake2Tail2;
	public static Element Game5Snake2Tail3;

	/// <summary>
	/// The heads of game 5 are declared after their tails, but they still sit directly under
	/// Snakes5, like the heads of games 2 and 4.
	/// </summary>
	public static Element Snake5Head1;
	public static Element Snake5Head2;
	public static Element Snake5Head3;
	public static Element BtnStart5;
	public static Element jumpZoomEnd;
	/// <summary>
	/// Several emp-prefixed fields are registered as the parent of a matching plain-named field,
	/// such as empDrawBridgeEnd holding drawBridgeEnd and empDoorFinale holding doorFinale. Code
	/// can therefore reach either the wrapper or the object inside it. empHandleOne and empGate sit
	/// below other elements instead.
	/// </summary>
	public static Element empDrawBridgeEnd;
	public static Element drawBridgeEnd;
	public static Element empDoorFinale;
	public static Element doorFinale;
	public static Element camTopPlatoVia2;
	public static Element doorGatesHintZoom;
	public static Element camHintGatesSquaresVia1;
	public static Element camDoorFourVia2;
	/// <summary>
	/// doorHandler2 contains door2, which contains both SnakePuzzle2 and BtnStart2. doorHandlerList
	/// and doorList keep the handler and the door in separate arrays.
	/// </summary>
	public static Element doorHandler2;
	public static Element door2;
	public static Element SnakePuzzle2;

	//--- Snakes2 ---
	public static Element Snakes2;

	/// <summary>
	/// Game 2 has three heads, each with two tail fields. The heads are declared in the order 2, 3
	/// and then 1, but Snake2HeadList is ordered 1, 2, 3.
	/// </summary>
	public static Element Snake2Head2;
	public static Element Snake2Head3;

	public static Element Game2Snake3Tails;

	public static Element Game2Snake3Tail2;
	public static Element Game2Snake3Tail1;
	public static Element Snake2Head1;

	public static Element Game2Snake2Tails;

	public static Element Game2Snake2Tail1;
	public static Element Game2Snake2Tail2;

	public static Element Game2Snake1Tails;

	public static Element Game2Snake1Tail1;
	public static Element Game2Snake1Tail2;
	public static Element BtnStart2;
	public static Element empDoorAutomatic;
	public static Element doorAutomatic;
	/// <summary>
	/// Three levels deep: empHandleBridgeLeft contains handleBridgeLeftBottom, which contains
	/// handleLeftPlaced.
	/// </summary>
	public static Element empHandleBridgeLeft;
	public static Element handleBridgeLeftBottom;
	public static Element handleLeftPlaced;
	public static Element empHandleBridgeRight;
	public static Element handleBridgeRight;
	/// <summary>
	/// The wrappers and the columns go into two parallel arrays, empColumnMoveList and
	/// columnMoveList, both ordered 1, 2. Index i of the first is therefore the parent of index i
	/// of the second.
	/// </summary>
	public static Element empColumnMove2;
	public static Element columnMove2;
	public static Element empColumnMove1;
	public static Element columnMove1;
	public static Element camCaveInside;
	public static Element camTreeStartVia1;
	public static Element camDoor1Via1;
	public static Element doorFirst2Zoom;
	public static Element handleTreeZoom;
	public static Element camHandleTree;
	public static Element Cube;
	/// <summary>
	/// RockFormationList wraps only this element, so it has length 1 and its only valid index is 0.
	/// </summary>
	public static Element RockFormation1;
	/// <summary>
	/// Index 0 of camDoorFourViaList. In that array each index equals the name's suffix, unlike
	/// arrays that start at suffix 1.
	/// </summary>
	public static Element camDoorFourVia0;
	public static Element camEnd;
	public static Element lianaPlace;
	public static Element camTopPuzzleRightAction;
	public static Element camTopPuzzleMiddleAction;
	public static Element camTopPuzzleLeftAction;
	public static Element camActionTopSnakes;
	public static Element portalKeyHit;
	/// <summary>
	/// empDoorHandleN contains doorHandleN, which contains handleN, for N from 1 to 3. The three
	/// matching arrays keep that nesting at equal indices.
	/// </summary>
	public static Element empDoorHandle3;
	public static Element doorHandle3;
	public static Element handle3;
	public static Element empDoorHandle2;
	public static Element doorHandle2;
	public static Element handle2;
	public static Element empDoorHandle1;
	public static Element doorHandle1;
	/// <summary>
	/// A sibling of handle1 inside doorHandle1. Handles 2 and 3 have no such sibling.
	/// </summary>
	public static Element empHandleOne;
	public static Element handle1;
	public static Element camCircleRotPuzzle;
	public static Element circleRotPuzzleZoom;
	public static Element waterPoll;
	public static Element lianaTopRight;
	public static Element lianaTopLeft;
	/// <summary>
	/// Contains wheelLiana, while empIvyWheelLeft contains ivyWheelLeft, so the right-hand child
	/// does not follow the left-hand naming.
	/// </summary>
	public static Element empIvyWheelRight;
	public static Element wheelLiana;
	public static Element empIvyWheelLeft;
	public static Element ivyWheelLeft;
	public static Element knife;
	public static Element item_lianaPlaced;
	public static Element cut;
	public static Element Cylinder;
	/// <summary>
	/// Starts the chain empWheel, leverWheel, knifePlaced. The knife field itself is registered at
	/// the top level, apart from its placed form.
	/// </summary>
	public static Element empWheel;
	public static Element leverWheel;
	public static Element knifePlaced;
	public static Element camCave1;
	public static Element cave1Zoom;
	public static Element knifeLianaArea;
	public static Element camJumpEnd;
	public static Element camJump;
	public static Element jumpZoom;
	public static Element topPuzzleRightZoom;
	public static Element topPuzzleMiddleZoom;
	public static Element topPuzzleLeftZoom;
	public static Element camTopPuzzleLeft;
	public static Element camTopPuzzleMiddle;
	public static Element camTopPuzzleRight;
	public static Element camTopPlatoVia1;
	public static Element camStairsMiddle;
	/// <summary>
	/// Parent of the five whirlpools. They are declared in the order 5, 4, 1, 3, 2, but
	/// whirlpoolList orders them 1 to 5.
	/// </summary>
	public static Element Empty;
	public static Element whirlpool5;
	public static Element whirlpool4;
	public static Element whirlpool1;
	public static Element whirlpool3;
	public static Element whirlpool2;
	public static Element doorFourZoom;
	public static Element topPuzzleZoom;
	public static Element topPlatoZoom;
	public static Element doorThreeZoom;
	public static Element caveExitZoom;
	public static Element doorSecondZoom;
	public static Element caveInsideZoom;
	public static Element caveEnterZoom;
	public static Element doorFirstZoom;
	public static Element stepsFirstZoom;
	public static Element camTopPlato;
	public static Element camDoorFour;
	public static Element zzzzz;
	public static Element ggg;
	/// <summary>
	/// Camera points are kept as single fields. Only the Via points are also gathered into
	/// ...ViaList arrays.
	/// </summary>
	public static Element camMain;
	public static Element camStepsFirst;
	public static Element camDoorFirst;
	public static Element camCaveEnter;
	public static Element camDoorSecond;
	public static Element camCaveExit;
	public static Element camDoorThree;
	public static Element camJumpDoor;
	public static Element aaaa;
	/// <summary>
	/// doorHandler1, door1 and the first snake puzzle form one chain. BtnStart1 is declared before
	/// SnakePuzzle, but both are children of door1.
	/// </summary>
	public static Element doorHandler1;
	public static Element door1;
	public static Element BtnStart1;
	/// <summary>
	/// This first puzzle and its Snakes group are not in SnakePuzzleList or SnakesList, which start
	/// at puzzle 2. BtnStart1 is in BtnStartList.
	/// </summary>
	public static Element SnakePuzzle;

	//--- Snakes ---
	public static Element Snakes;

	public static Element Snake1Head2;

	/// <summary>
	/// Game 1's tail groups are named Snake1Tails and Snake2Tails, without the Game1 prefix that
	/// their tail fields carry.
	/// </summary>
	public static Element Snake1Tails;

	public static Element Game1Snake1Tail2;
	public static Element Game1Snake1Tail1;

	public static Element Snake2Tails;

	public static Element Game1Snake2Tail2;
	public static Element Game1Snake2Tail1;
	public static Element Snake1Head1;
	public static Element lianaDoorParent;
	public static Element lianaDoor;
	public static Element camPortalFinish;
	public static Element camHintGatesSquares;
	public static Element Portal;
	public static Element item_portalKeyPlaced;
	/// <summary>
	/// The gate wrapper is a child of item_portalKeyPlaced, and rightGate and leftGate are its
	/// children.
	/// </summary>
	public static Element empGate;
	public static Element rightGate;
	public static Element leftGate;
	/// <summary>
	/// This second block of pots has no heading comments, but these six pots are still part of
	/// potList and each has its own _List array.
	/// </summary>
	public static Element pot47;

	public static Element pot47_1;
	public static Element pot47_2;
	public static Element pot47_3;

	public static Element pot10;

	public static Element pot10_1;
	public static Element pot10_2;
	public static Element pot10_3;

	public static Element pot58;

	public static Element pot58_1;
	public static Element pot58_2;
	public static Element pot58_3;

	public static Element pot9;

	public static Element pot9_1;
	public static Element pot9_2;
	public static Element pot9_3;
	/// <summary>
	/// pot9 is the only pot with a fourth part, so pot9_List has length 4 while every other pot's
	/// array has 3.
	/// </summary>
	public static Element pot9_4;

	public static Element pot41;

	public static Element pot41_1;
	public static Element pot41_2;
	public static Element pot41_3;

	public static Element pot68;

	public static Element pot68_1;
	public static Element pot68_2;
	public static Element pot68_3;

	//--- Lists for level group ---

	public static Element[] doorList;
	/// <summary>
	/// Each array field stays null until initLevel builds it, and every call allocates a fresh
	/// array, replacing the one from any earlier call.
	/// </summary>
	public static Element[] Game2Snake3TailList;
	/// <summary>
	/// Holds the pot parents only. The pot parts are reached through the per-pot arrays.
	/// </summary>
	public static Element[] potList;
	public static Element[] pot43_List;
	public static Element[] pot68_List;
	public static Element[] Game1Snake1TailList;
	public static Element[] empColumnMoveList;
	public static Element[] waterfallGOList;
	public static Element[] pot69_List;
	public static Element[] Game4Snake3TailList;
	public static Element[] columnMoveList;
	public static Element[] pot70_List;
	public static Element[] Snake4HeadList;
	public static Element[] Game5Snake2TailList;
	public static Element[] camHintGatesSquaresViaList;
	public static Element[] pot10_List;
	public static Element[] pot2_List;
	public static Element[] Snake1HeadList;
	public static Element[] camTreeStartViaList;
	public static Element[] BtnStartList;
	public static Element[] Game2Snake1TailList;
	public static Element[] pot4_List;
	public static Element[] Game4Snake2TailList;
	public static Element[] Game1Snake2TailList;
	public static Element[] pot47_List;
	public static Element[] camTopPlatoViaList;
	public static Element[] Game5Snake3TailList;
	public static Element[] SnakePuzzleList;
	public static Element[] Snake2HeadList;
	public static Element[] Game4Snake1TailList;
	public static Element[] RockFormationList;
	public static Element[] camCaveList;
	public static Element[] SnakesList;
	public static Element[] Game2Snake2TailList;
	public static Element[] pot58_List;
	public static Element[] handleList;
	public static Element[] whirlpoolList;
	public static Element[] SnakeLastTailList;
	public static Element[] empDoorHandleList;
	public static Element[] pot31_List;
	public static Element[] Snake5HeadList;
	public static Element[] note3LidList;
	public static Element[] pot64_List;
	public static Element[] rotatorList;
	public static Element[] doorHandlerList;
	public static Element[] camDoorFourViaList;
	public static Element[] pot9_List;
	public static Element[] pot41_List;
	public static Element[] pot44_List;
	public static Element[] doorHandleList;
	public static Element[] camDoor1ViaList;
	public static Element[] noteList;
	public static Element[] Game5Snake1TailList;

	//======================= PUBLIC METHODS =======================

	public static void initLevel() {
		//--- Note 3 ---
		note3Lid2 = CameraControls.registerElement("note3Lid2");
		// Each assignment overwrites a static field, so a second call to initLevel replaces every
		// reference set by the first.
		noteRock = CameraControls.registerElement("noteRock");
		note2 = CameraControls.registerElement("note2");
		camDoorFourVia1 = CameraControls.registerElement("camDoorFourVia1");
		snakeHead = CameraControls.registerElement("snakeHead");
		note3 = CameraControls.registerElement("note3");
		note3Lid = CameraControls.registerElement("note3Lid");
		note1 = CameraControls.registerElement("note1");

		//--- Pots ---
		
		//--- Pot70 ---
		pot70 = CameraControls.registerElement("pot70");
		// A child's path is its parent's path, a dot, then the child's own name. To keep the
		// strings consistent, a change to a parent's string must be repeated in every string
		// beneath it.
		pot70_1 = CameraControls.registerElement("pot70.pot70_1");
		pot70_2 = CameraControls.registerElement("pot70.pot70_2");
		pot70_3 = CameraControls.registerElement("pot70.pot70_3");
		
		//--- Pot2 ---
		pot2 = CameraControls.registerElement("pot2");
		pot2_2 = CameraControls.registerElement("pot2.pot2_2");
		pot2_3 = CameraControls.registerElement("pot2.pot2_3");
		pot2_1 = CameraControls.registerElement("pot2.pot2_1");

		//--- Pot31 ---
		pot31 = CameraControls.registerElement("pot31");
		pot31_1 = CameraControls.registerElement("pot31.pot31_1");
		pot31_2 = CameraControls.registerElement("pot31.pot31_2");
		pot31_3 = CameraControls.registerElement("pot31.pot31_3");

		//--- Pot69 ---
		pot69 = CameraControls.registerElement("pot69");
		// Registration order has no effect on the arrays: their order is set only by the array
		// literals at the end.
		pot69_3 = CameraControls.registerElement("pot69.pot69_3");
		pot69_2 = CameraControls.registerElement("pot69.pot69_2");
		pot69_1 = CameraControls.registerElement("pot69.pot69_1");

		//--- Pot4 ---
		pot4 = CameraControls.registerElement("pot4");
		pot4_3 = CameraControls.registerElement("pot4.pot4_3");
		pot4_2 = CameraControls.registerElement("pot4.pot4_2");
		pot4_1 = CameraControls.registerElement("pot4.pot4_1");

		//--- Pot44 ---
		pot44 = CameraControls.registerElement("pot44");
		pot44_1 = CameraControls.registerElement("pot44.pot44_1");
		pot44_2 = CameraControls.registerElement("pot44.pot44_2");
		pot44_3 = CameraControls.registerElement("pot44.pot44_3");

		//--- Pot64 ---
		pot64 = CameraControls.registerElement("pot64");
		pot64_1 = CameraControls.registerElement("pot64.pot64_1");
		pot64_2 = CameraControls.registerElement("pot64.pot64_2");
		pot64_3 = CameraControls.registerElement("pot64.pot64_3");

		//--- Pot43 ---
		pot43 = CameraControls.registerElement("pot43");
		pot43_3 = CameraControls.registerElement("pot43.pot43_3");
		pot43_2 = CameraControls.registerElement("pot43.pot43_2");
		pot43_1 = CameraControls.registerElement("pot43.pot43_1");
		waterfallGO2 = CameraControls.registerElement("waterfallGO2");
		waterfallGO1 = CameraControls.registerElement("waterfallGO1");
		lianaUp = CameraControls.registerElement("lianaUp");
		rotator3Placed = CameraControls.registerElement("rotator3Placed");
		rotator2Placed = CameraControls.registerElement("rotator2Placed");
		rotator1 = CameraControls.registerElement("rotator1");
		rotator2 = CameraControls.registerElement("rotator2");
		rotator3 = CameraControls.registerElement("rotator3");
		camCave1Action = CameraControls.registerElement("camCave1Action");
		puzzleCaveZoom = CameraControls.registerElement("puzzleCaveZoom");
		camCave1Puzzle = CameraControls.registerElement("camCave1Puzzle");
		empSmallRotSecondAnim = CameraControls.registerElement("empSmallRotSecondAnim");
		// Two segments long. The next two paths add smallWheelRot and then item_portalKey, so each
		// deeper path repeats all the segments above it.
		empSmallWheelRot = CameraControls.registerElement("empSmallRotSecondAnim.empSmallWheelRot");
		smallWheelRot = CameraControls.registerElement("empSmallRotSecondAnim.empSmallWheelRot.smallWheelRot");
		// Four segments, the longest path in the level after the door-puzzle paths, which reach
		// five and six segments.
		item_portalKey = CameraControls.registerElement("empSmallRotSecondAnim.empSmallWheelRot.smallWheelRot.item_portalKey");
		empMiddleRotSecondAnim = CameraControls.registerElement("empMiddleRotSecondAnim");
		empMediumWheelRot = CameraControls.registerElement("empMiddleRotSecondAnim.empMediumWheelRot");
		mediumWheelRot = CameraControls.registerElement("empMiddleRotSecondAnim.empMediumWheelRot.mediumWheelRot");
		empLargeRotSecondAnim = CameraControls.registerElement("empLargeRotSecondAnim");
		empLargeWheelRot = CameraControls.registerElement("empLargeRotSecondAnim.empLargeWheelRot");
		largeWheelRot = CameraControls.registerElement("empLargeRotSecondAnim.empLargeWheelRot.largeWheelRot");
		camCaveInsideAction = CameraControls.registerElement("camCaveInsideAction");
		jumpToPortalZoom = CameraControls.registerElement("jumpToPortalZoom");
		empAnimationCut = CameraControls.registerElement("empAnimationCut");
		// Registered under empAnimationCut rather than under empHandleBridgeLeft, where
		// handleBridgeLeftBottom is registered.
		handleBridgeLeft = CameraControls.registerElement("empAnimationCut.handleBridgeLeft");
		SnakePuzzle6 = CameraControls.registerElement("SnakePuzzle6");
		rotator2Area = CameraControls.registerElement("SnakePuzzle6.rotator2Area");
		rotator3Area = CameraControls.registerElement("SnakePuzzle6.rotator3Area");
		lastGameSnakeTails = CameraControls.registerElement("SnakePuzzle6.lastGameSnakeTails");
		// The head's path runs through lastGameSnakeTails, unlike the head paths of the other
		// snake games.
		SnakeLastHead = CameraControls.registerElement("SnakePuzzle6.lastGameSnakeTails.SnakeLastHead");
		SnakeLastTail2 = CameraControls.registerElement("SnakePuzzle6.lastGameSnakeTails.SnakeLastTail2");
		SnakeLastTail1 = CameraControls.registerElement("SnakePuzzle6.lastGameSnakeTails.SnakeLastTail1");
		SnakeLastTail3 = CameraControls.registerElement("SnakePuzzle6.lastGameSnakeTails.SnakeLastTail3");
		hint = CameraControls.registerElement("SnakePuzzle6.hint");
		BtnStart6 = CameraControls.registerElement("SnakePuzzle6.BtnStart6");
		SnakePuzzle4 = CameraControls.registerElement("SnakePuzzle4");
		BtnStart4 = CameraControls.registerElement("SnakePuzzle4.BtnStart4");

		//--- Snakes4 ---
		Snakes4 = CameraControls.registerElement("SnakePuzzle4.Snakes4");
		Snake4Head3 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Snake4Head3");
		Snake4Head2 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Snake4Head2");
		Snake4Head1 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Snake4Head1");
		Game4Snake3Tails = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake3Tails");
		Game4Snake2Tail3 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake3Tails.Game4Snake2Tail3");
		Game4Snake2Tail2 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake3Tails.Game4Snake2Tail2");
		Game4Snake2Tail1 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake3Tails.Game4Snake2Tail1");
		Game4Snake2Tail4 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake3Tails.Game4Snake2Tail4");
		Game4Snake2Tail5 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake3Tails.Game4Snake2Tail5");
		Game4Snake2Tails = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake2Tails");
		Game4Snake3Tail4 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake2Tails.Game4Snake3Tail4");
		Game4Snake3Tail1 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake2Tails.Game4Snake3Tail1");
		Game4Snake3Tail2 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake2Tails.Game4Snake3Tail2");
		Game4Snake3Tail3 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake2Tails.Game4Snake3Tail3");
		Game4Snake1Tails = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake1Tails");
		Game4Snake1Tail2 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake1Tails.Game4Snake1Tail2");
		Game4Snake1Tail1 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake1Tails.Game4Snake1Tail1");
		Game4Snake1Tail3 = CameraControls.registerElement("SnakePuzzle4.Snakes4.Game4Snake1Tails.Game4Snake1Tail3");
		SnakePuzzle5 = CameraControls.registerElement("SnakePuzzle5");

		//--- Snakes5 ---
		Snakes5 = CameraControls.registerElement("SnakePuzzle5.Snakes5");
		Game5Snake1Tails = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake1Tails");
		Game5Snake1Tail3 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake1Tails.Game5Snake1Tail3");
		Game5Snake1Tail1 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake1Tails.Game5Snake1Tail1");
		Game5Snake1Tail2 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake1Tails.Game5Snake1Tail2");
		Game5Snake3Tails = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake3Tails");
		Game5Snake3Tail3 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake3Tails.Game5Snake3Tail3");
		Game5Snake3Tail2 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake3Tails.Game5Snake3Tail2");
		Game5Snake3Tail1 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake3Tails.Game5Snake3Tail1");
		Game5Snake2Tails = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake2Tails");
		Game5Snake2Tail5 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake2Tails.Game5Snake2Tail5");
		Game5Snake2Tail4 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake2Tails.Game5Snake2Tail4");
		Game5Snake2Tail1 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake2Tails.Game5Snake2Tail1");
		Game5Snake2Tail2 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake2Tails.Game5Snake2Tail2");
		Game5Snake2Tail3 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Game5Snake2Tails.Game5Snake2Tail3");
		Snake5Head1 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Snake5Head1");
		Snake5Head2 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Snake5Head2");
		Snake5Head3 = CameraControls.registerElement("SnakePuzzle5.Snakes5.Snake5Head3");
		BtnStart5 = CameraControls.registerElement("SnakePuzzle5.BtnStart5");
		jumpZoomEnd = CameraControls.registerElement("jumpZoomEnd");
		empDrawBridgeEnd = CameraControls.registerElement("empDrawBridgeEnd");
		drawBridgeEnd = CameraControls.registerElement("empDrawBridgeEnd.drawBridgeEnd");
		empDoorFinale = CameraControls.registerElement("empDoorFinale");
		doorFinale = CameraControls.registerElement("empDoorFinale.doorFinale");
		camTopPlatoVia2 = CameraControls.registerElement("camTopPlatoVia2");
		doorGatesHintZoom = CameraControls.registerElement("doorGatesHintZoom");
		camHintGatesSquaresVia1 = CameraControls.registerElement("camHintGatesSquaresVia1");
		camDoorFourVia2 = CameraControls.registerElement("camDoorFourVia2");
		doorHandler2 = CameraControls.registerElement("doorHandler2");
		door2 = CameraControls.registerElement("doorHandler2.door2");
		// Three segments deep under the door handler. Every Snakes2 path below extends this
		// string.
		SnakePuzzle2 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2");

		//--- Snakes2 ---
		Snakes2 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2");
		Snake2Head2 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Snake2Head2");
		Snake2Head3 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Snake2Head3");
		Game2Snake3Tails = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Game2Snake3Tails");
		Game2Snake3Tail2 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Game2Snake3Tails.Game2Snake3Tail2");
		Game2Snake3Tail1 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Game2Snake3Tails.Game2Snake3Tail1");
		Snake2Head1 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Snake2Head1");
		Game2Snake2Tails = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Game2Snake2Tails");
		Game2Snake2Tail1 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Game2Snake2Tails.Game2Snake2Tail1");
		Game2Snake2Tail2 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Game2Snake2Tails.Game2Snake2Tail2");
		Game2Snake1Tails = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Game2Snake1Tails");
		Game2Snake1Tail1 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Game2Snake1Tails.Game2Snake1Tail1");
		Game2Snake1Tail2 = CameraControls.registerElement("doorHandler2.door2.SnakePuzzle2.Snakes2.Game2Snake1Tails.Game2Snake1Tail2");
		// Sits beside SnakePuzzle2 inside door2, not inside the puzzle the way BtnStart4 to
		// BtnStart6 sit inside theirs.
		BtnStart2 = CameraControls.registerElement("doorHandler2.door2.BtnStart2");
		empDoorAutomatic = CameraControls.registerElement("empDoorAutomatic");
		doorAutomatic = CameraControls.registerElement("empDoorAutomatic.doorAutomatic");
		empHandleBridgeLeft = CameraControls.registerElement("empHandleBridgeLeft");
		handleBridgeLeftBottom = CameraControls.registerElement("empHandleBridgeLeft.handleBridgeLeftBottom");
		// A three-segment path: the placed handle is nested below the left-bridge bottom handle.
		handleLeftPlaced = CameraControls.registerElement("empHandleBridgeLeft.handleBridgeLeftBottom.handleLeftPlaced");
		empHandleBridgeRight = CameraControls.registerElement("empHandleBridgeRight");
		handleBridgeRight = CameraControls.registerElement("empHandleBridgeRight.handleBridgeRight");
		empColumnMove2 = CameraControls.registerElement("empColumnMove2");
		columnMove2 = CameraControls.registerElement("empColumnMove2.columnMove2");
		empColumnMove1 = CameraControls.registerElement("empColumnMove1");
		columnMove1 = CameraControls.registerElement("empColumnMove1.columnMove1");
		camCaveInside = CameraControls.registerElement("camCaveInside");
		camTreeStartVia1 = CameraControls.registerElement("camTreeStartVia1");
		camDoor1Via1 = CameraControls.registerElement("camDoor1Via1");
		doorFirst2Zoom = CameraControls.registerElement("doorFirst2Zoom");
		handleTreeZoom = CameraControls.registerElement("handleTreeZoom");
		camHandleTree = CameraControls.registerElement("camHandleTree");
		Cube = CameraControls.registerElement("Cube");
		RockFormation1 = CameraControls.registerElement("RockFormation1");
		camDoorFourVia0 = CameraControls.registerElement("camDoorFourVia0");
		camEnd = CameraControls.registerElement("camEnd");
		lianaPlace = CameraControls.registerElement("lianaPlace");
		camTopPuzzleRightAction = CameraControls.registerElement("camTopPuzzleRightAction");
		camTopPuzzleMiddleAction = CameraControls.registerElement("camTopPuzzleMiddleAction");
		camTopPuzzleLeftAction = CameraControls.registerElement("camTopPuzzleLeftAction");
		camActionTopSnakes = CameraControls.registerElement("camActionTopSnakes");
		portalKeyHit = CameraControls.registerElement("portalKeyHit");
		empDoorHandle3 = CameraControls.registerElement("empDoorHandle3");
		doorHandle3 = CameraControls.registerElement("empDoorHandle3.doorHandle3");
		handle3 = CameraControls.registerElement("empDoorHandle3.doorHandle3.handle3");
		empDoorHandle2 = CameraControls.registerElement("empDoorHandle2");
		doorHandle2 = CameraControls.registerElement("empDoorHandle2.doorHandle2");
		handle2 = CameraControls.registerElement("empDoorHandle2.doorHandle2.handle2");
		empDoorHandle1 = CameraControls.registerElement("empDoorHandle1");
		doorHandle1 = CameraControls.registerElement("empDoorHandle1.doorHandle1");
		// Shares doorHandle1's path prefix with handle1, so the two are siblings.
		empHandleOne = CameraControls.registerElement("empDoorHandle1.doorHandle1.empHandleOne");
		handle1 = CameraControls.registerElement("empDoorHandle1.doorHandle1.handle1");
		camCircleRotPuzzle = CameraControls.registerElement("camCircleRotPuzzle");
		circleRotPuzzleZoom = CameraControls.registerElement("circleRotPuzzleZoom");
		waterPoll = CameraControls.registerElement("waterPoll");
		lianaTopRight = CameraControls.registerElement("lianaTopRight");
		lianaTopLeft = CameraControls.registerElement("lianaTopLeft");
		empIvyWheelRight = CameraControls.registerElement("empIvyWheelRight");
		wheelLiana = CameraControls.registerElement("empIvyWheelRight.wheelLiana");
		empIvyWheelLeft = CameraControls.registerElement("empIvyWheelLeft");
		ivyWheelLeft = CameraControls.registerElement("empIvyWheelLeft.ivyWheelLeft");
		knife = CameraControls.registerElement("knife");
		item_lianaPlaced = CameraControls.registerElement("item_lianaPlaced");
		cut = CameraControls.registerElement("cut");
		Cylinder = CameraControls.registerElement("Cylinder");
		empWheel = CameraControls.registerElement("empWheel");
		leverWheel = CameraControls.registerElement("empWheel.leverWheel");
		knifePlaced = CameraControls.registerElement("empWheel.leverWheel.knifePlaced");
		camCave1 = CameraControls.registerElement("camCave1");
		cave1Zoom = CameraControls.registerElement("cave1Zoom");
		knifeLianaArea = CameraControls.registerElement("knifeLianaArea");
		camJumpEnd = CameraControls.registerElement("camJumpEnd");
		camJump = CameraControls.registerElement("camJump");
		jumpZoom = CameraControls.registerElement("jumpZoom");
		topPuzzleRightZoom = CameraControls.registerElement("topPuzzleRightZoom");
		topPuzzleMiddleZoom = CameraControls.registerElement("topPuzzleMiddleZoom");
		topPuzzleLeftZoom = CameraControls.registerElement("topPuzzleLeftZoom");
		camTopPuzzleLeft = CameraControls.registerElement("camTopPuzzleLeft");
		camTopPuzzleMiddle = CameraControls.registerElement("camTopPuzzleMiddle");
		camTopPuzzleRight = CameraControls.registerElement("camTopPuzzleRight");
		camTopPlatoVia1 = CameraControls.registerElement("camTopPlatoVia1");
		camStairsMiddle = CameraControls.registerElement("camStairsMiddle");
		Empty = CameraControls.registerElement("Empty");
		// Registered in the order 5, 4, 1, 3, 2, while whirlpoolList holds them in the order 1 to
		// 5.
		whirlpool5 = CameraControls.registerElement("Empty.whirlpool5");
		whirlpool4 = CameraControls.registerElement("Empty.whirlpool4");
		whirlpool1 = CameraControls.registerElement("Empty.whirlpool1");
		whirlpool3 = CameraControls.registerElement("Empty.whirlpool3");
		whirlpool2 = CameraControls.registerElement("Empty.whirlpool2");
		doorFourZoom = CameraControls.registerElement("doorFourZoom");
		topPuzzleZoom = CameraControls.registerElement("topPuzzleZoom");
		topPlatoZoom = CameraControls.registerElement("topPlatoZoom");
		doorThreeZoom = CameraControls.registerElement("doorThreeZoom");
		caveExitZoom = CameraControls.registerElement("caveExitZoom");
		doorSecondZoom = CameraControls.registerElement("doorSecondZoom");
		caveInsideZoom = CameraControls.registerElement("caveInsideZoom");
		caveEnterZoom = CameraControls.registerElement("caveEnterZoom");
		doorFirstZoom = CameraControls.registerElement("doorFirstZoom");
		stepsFirstZoom = CameraControls.registerElement("stepsFirstZoom");
		camTopPlato = CameraControls.registerElement("camTopPlato");
		camDoorFour = CameraControls.registerElement("camDoorFour");
		zzzzz = CameraControls.registerElement("zzzzz");
		ggg = CameraControls.registerElement("ggg");
		camMain = CameraControls.registerElement("camMain");
		camStepsFirst = CameraControls.registerElement("camStepsFirst");
		camDoorFirst = CameraControls.registerElement("camDoorFirst");
		camCaveEnter = CameraControls.registerElement("camCaveEnter");
		camDoorSecond = CameraControls.registerElement("camDoorSecond");
		camCaveExit = CameraControls.registerElement("camCaveExit");
		camDoorThree = CameraControls.registerElement("camDoorThree");
		camJumpDoor = CameraControls.registerElement("camJumpDoor");
		aaaa = CameraControls.registerElement("aaaa");
		doorHandler1 = CameraControls.registerElement("doorHandler1");
		door1 = CameraControls.registerElement("doorHandler1.door1");
		// Registered before SnakePuzzle. Both paths are direct children of door1.
		BtnStart1 = CameraControls.registerElement("doorHandler1.door1.BtnStart1");
		SnakePuzzle = CameraControls.registerElement("doorHandler1.door1.SnakePuzzle");

		//--- Snakes ---
		Snakes = CameraControls.registerElement("doorHandler1.door1.SnakePuzzle.Snakes");
		Snake1Head2 = CameraControls.registerElement("doorHandler1.door1.SnakePuzzle.Snakes.Snake1Head2");
		Snake1Tails = CameraControls.registerElement("doorHandler1.door1.SnakePuzzle.Snakes.Snake1Tails");
		Game1Snake1Tail2 = CameraControls.registerElement("doorHandler1.door1.SnakePuzzle.Snakes.Snake1Tails.Game1Snake1Tail2");
		Game1Snake1Tail1 = CameraControls.registerElement("doorHandler1.door1.SnakePuzzle.Snakes.Snake1Tails.Game1Snake1Tail1");
		Snake2Tails = CameraControls.registerElement("doorHandler1.door1.SnakePuzzle.Snakes.Snake2Tails");
		Game1Snake2Tail2 = CameraControls.registerElement("doorHandler1.door1.SnakePuzzle.Snakes.Snake2Tails.Game1Snake2Tail2");
		Game1Snake2Tail1 = CameraControls.registerElement("doorHandler1.door1.SnakePuzzle.Snakes.Snake2Tails.Game1Snake2Tail1");
		Snake1Head1 = CameraControls.registerElement("doorHandler1.door1.SnakePuzzle.Snakes.Snake1Head1");
		lianaDoorParent = CameraControls.registerElement("lianaDoorParent");
		lianaDoor = CameraControls.registerElement("lianaDoorParent.lianaDoor");
		camPortalFinish = CameraControls.registerElement("camPortalFinish");
		camHintGatesSquares = CameraControls.registerElement("camHintGatesSquares");
		Portal = CameraControls.registerElement("Portal");
		item_portalKeyPlaced = CameraControls.registerElement("item_portalKeyPlaced");
		// empGate's path starts with item_portalKeyPlaced, and both gate paths extend it.
		empGate = CameraControls.registerElement("item_portalKeyPlaced.empGate");
		rightGate = CameraControls.registerElement("item_portalKeyPlaced.empGate.rightGate");
		leftGate = CameraControls.registerElement("item_portalKeyPlaced.empGate.leftGate");
		pot47 = CameraControls.registerElement("pot47");
		pot47_1 = CameraControls.registerElement("pot47.pot47_1");
		pot47_2 = CameraControls.registerElement("pot47.pot47_2");
		pot47_3 = CameraControls.registerElement("pot47.pot47_3");
		pot10 = CameraControls.registerElement("pot10");
		pot10_1 = CameraControls.registerElement("pot10.pot10_1");
		pot10_2 = CameraControls.registerElement("pot10.pot10_2");
		pot10_3 = CameraControls.registerElement("pot10.pot10_3");
		pot58 = CameraControls.registerElement("pot58");
		pot58_1 = CameraControls.registerElement("pot58.pot58_1");
		pot58_2 = CameraControls.registerElement("pot58.pot58_2");
		pot58_3 = CameraControls.registerElement("pot58.pot58_3");
		pot9 = CameraControls.registerElement("pot9");
		pot9_1 = CameraControls.registerElement("pot9.pot9_1");
		pot9_2 = CameraControls.registerElement("pot9.pot9_2");
		pot9_3 = CameraControls.registerElement("pot9.pot9_3");
		// The fourth pot9 part, which makes pot9_List one element longer than the other pot
		// arrays.
		pot9_4 = CameraControls.registerElement("pot9.pot9_4");
		pot41 = CameraControls.registerElement("pot41");
		pot41_1 = CameraControls.registerElement("pot41.pot41_1");
		pot41_2 = CameraControls.registerElement("pot41.pot41_2");
		pot41_3 = CameraControls.registerElement("pot41.pot41_3");
		pot68 = CameraControls.registerElement("pot68");
		pot68_1 = CameraControls.registerElement("pot68.pot68_1");
		pot68_2 = CameraControls.registerElement("pot68.pot68_2");
		pot68_3 = CameraControls.registerElement("pot68.pot68_3");

		//--- Lists for level group ---

		doorList = new Element[]{door1, door2};
		// These arrays must come after every lookup above. An array literal copies the references
		// the fields hold right now, so an array built earlier would hold null entries, and
		// reassigning a field later does not change an array already built.
		Game2Snake3TailList = new Element[]{Game2Snake3Tail1, Game2Snake3Tail2};
		// Fourteen pot parents in ascending number, so potList[2] is pot9 and potList[13] is
		// pot70. Nothing here links potList[i] to a part array by index.
		potList = new Element[]{pot2, pot4, pot9, pot10, pot31, pot41, pot43, pot44, pot47, pot58, pot64, pot68, pot69, pot70};
		pot43_List = new Element[]{pot43_1, pot43_2, pot43_3};
		pot68_List = new Element[]{pot68_1, pot68_2, pot68_3};
		Game1Snake1TailList = new Element[]{Game1Snake1Tail1, Game1Snake1Tail2};
		empColumnMoveList = new Element[]{empColumnMove1, empColumnMove2};
		waterfallGOList = new Element[]{waterfallGO1, waterfallGO2};
		pot69_List = new Element[]{pot69_1, pot69_2, pot69_3};
		// Four entries, so valid indices run from 0 to 3, one more than the game 4 snake 1 array.
		Game4Snake3TailList = new Element[]{Game4Snake3Tail1, Game4Snake3Tail2, Game4Snake3Tail3, Game4Snake3Tail4};
		columnMoveList = new Element[]{columnMove1, columnMove2};
		pot70_List = new Element[]{pot70_1, pot70_2, pot70_3};
		// Declared in the order 3, 2, 1 but stored in the order 1, 2, 3, so Snake4HeadList[0] is
		// Snake4Head1.
		Snake4HeadList = new Element[]{Snake4Head1, Snake4Head2, Snake4Head3};
		// Five entries in suffix order, so Game5Snake2TailList[4] is Game5Snake2Tail5.
		Game5Snake2TailList = new Element[]{Game5Snake2Tail1, Game5Snake2Tail2, Game5Snake2Tail3, Game5Snake2Tail4, Game5Snake2Tail5};
		// A one-element array, like camTreeStartViaList, camDoor1ViaList, camCaveList,
		// RockFormationList and note3LidList.
		camHintGatesSquaresViaList = new Element[]{camHintGatesSquaresVia1};
		pot10_List = new Element[]{pot10_1, pot10_2, pot10_3};
		pot2_List = new Element[]{pot2_1, pot2_2, pot2_3};
		Snake1HeadList = new Element[]{Snake1Head1, Snake1Head2};
		camTreeStartViaList = new Element[]{camTreeStartVia1};
		// Five buttons with no 3, so BtnStartList[2] is BtnStart4 and BtnStartList[4] is
		// BtnStart6. Past index 1, an index is not the button number minus one.
		BtnStartList = new Element[]{BtnStart1, BtnStart2, BtnStart4, BtnStart5, BtnStart6};
		Game2Snake1TailList = new Element[]{Game2Snake1Tail1, Game2Snake1Tail2};
		pot4_List = new Element[]{pot4_1, pot4_2, pot4_3};
		Game4Snake2TailList = new Element[]{Game4Snake2Tail1, Game4Snake2Tail2, Game4Snake2Tail3, Game4Snake2Tail4, Game4Snake2Tail5};
		Game1Snake2TailList = new Element[]{Game1Snake2Tail1, Game1Snake2Tail2};
		pot47_List = new Element[]{pot47_1, pot47_2, pot47_3};
		camTopPlatoViaList = new Element[]{camTopPlatoVia1, camTopPlatoVia2};
		Game5Snake3TailList = new Element[]{Game5Snake3Tail1, Game5Snake3Tail2, Game5Snake3Tail3};
		// Four puzzles, starting at 2: SnakePuzzleList[0] is SnakePuzzle2 and SnakePuzzleList[3]
		// is SnakePuzzle6. The first puzzle is absent, and there is no SnakePuzzle3 field.
		SnakePuzzleList = new Element[]{SnakePuzzle2, SnakePuzzle4, SnakePuzzle5, SnakePuzzle6};
		Snake2HeadList = new Element[]{Snake2Head1, Snake2Head2, Snake2Head3};
		Game4Snake1TailList = new Element[]{Game4Snake1Tail1, Game4Snake1Tail2, Game4Snake1Tail3};
		RockFormationList = new Element[]{RockFormation1};
		camCaveList = new Element[]{camCave1};
		// Indices 0 to 2 hold Snakes2, Snakes4 and Snakes5, which line up with the first three
		// entries of SnakePuzzleList. SnakePuzzle6 has no Snakes group.
		SnakesList = new Element[]{Snakes2, Snakes4, Snakes5};
		Game2Snake2TailList = new Element[]{Game2Snake2Tail1, Game2Snake2Tail2};
		pot58_List = new Element[]{pot58_1, pot58_2, pot58_3};
		// Parallel to doorHandleList and empDoorHandleList: handleList[i] is a child of
		// doorHandleList[i], which is a child of empDoorHandleList[i].
		handleList = new Element[]{handle1, handle2, handle3};
		whirlpoolList = new Element[]{whirlpool1, whirlpool2, whirlpool3, whirlpool4, whirlpool5};
		SnakeLastTailList = new Element[]{SnakeLastTail1, SnakeLastTail2, SnakeLastTail3};
		empDoorHandleList = new Element[]{empDoorHandle1, empDoorHandle2, empDoorHandle3};
		pot31_List = new Element[]{pot31_1, pot31_2, pot31_3};
		Snake5HeadList = new Element[]{Snake5Head1, Snake5Head2, Snake5Head3};
		// Holds only note3Lid2, so its length is 1.
		note3LidList = new Element[]{note3Lid2};
		pot64_List = new Element[]{pot64_1, pot64_2, pot64_3};
		// Holds the movable rotators only. rotator2Placed and rotator3Placed stay single fields.
		rotatorList = new Element[]{rotator1, rotator2, rotator3};
		// Parallel to doorList: doorList[i] is registered as a child of doorHandlerList[i].
		doorHandlerList = new Element[]{doorHandler1, doorHandler2};
		// Starts at Via0, so camDoorFourViaList[1] is camDoorFourVia1 and the array has length 3.
		camDoorFourViaList = new Element[]{camDoorFourVia0, camDoorFourVia1, camDoorFourVia2};
		// The only pot part array of length 4.
		pot9_List = new Element[]{pot9_1, pot9_2, pot9_3, pot9_4};
		pot41_List = new Element[]{pot41_1, pot41_2, pot41_3};
		pot44_List = new Element[]{pot44_1, pot44_2, pot44_3};
		doorHandleList = new Element[]{doorHandle1, doorHandle2, doorHandle3};
		camDoor1ViaList = new Element[]{camDoor1Via1};
		// Holds note1 to note3 in order. noteRock and the lids stay single fields.
		noteList = new Element[]{note1, note2, note3};
		// The last array built. Once it is assigned, every field and array in the class refers to
		// the elements registered in this call.
		Game5Snake1TailList = new Element[]{Game5Snake1Tail1, Game5Snake1Tail2, Game5Snake1Tail3};
	}
}
