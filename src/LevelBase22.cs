/*
 * Binds one level's scene objects to static Element fields and then groups them into arrays.
 * initLevel calls CameraControls.registerElement once for each object and stores the returned
 * Element in a matching field. Each call passes either a bare name or a dot-joined path whose
 * leading segments were registered on earlier steps. Once every field is set, initLevel builds
 * fixed-size arrays from those fields, so other code can walk numbered puzzle parts, pots, cameras
 * and notes by index. All state is static and shared: fields and arrays stay null until initLevel
 * runs, and each later call replaces every one of them.
 */
using UnityEngine;

/// <summary>
/// LevelBase22 declares no instance members, so every reader sees the same static values whether or
/// not an instance exists. Those values always come from the most recent initLevel call.
/// </summary>
public class LevelBase22 : LevelBase
{
	/// <summary>
	/// The three pot55 pieces are registered by bare names with no parent segment, unlike the other
	/// pots' pieces. They are declared here from 3 down to 1, but pot55_List later stores them in
	/// ascending order as pot55_1, pot55_2, pot55_3.
	/// </summary>
	public static Element pot55_3;

	public static Element pot55_2;

	public static Element pot55_1;

	/// <summary>
	/// note1 and note2, together with note3 declared further down, are gathered into noteList in
	/// numeric order. note3Lid is registered but is kept only in its own field.
	/// </summary>
	public static Element note1;

	public static Element note2;

	/// <summary>
	/// Only portalKeyLid2 goes into portalKeyLidList. portalKeyLid is registered and held here but
	/// appears in no array, so a loop over that list never reaches it.
	/// </summary>
	public static Element portalKeyLid2;

	public static Element portalKeyLid;

	/// <summary>
	/// Fields from here on are declared in a different order from their registration and their
	/// array placement. Changing the declaration order has no effect; only the order of steps
	/// inside initLevel matters.
	/// </summary>
	public static Element rightUpHelpZoom;

	public static Element camTopTempleHelp;

	/// <summary>
	/// placeholderForDoorBlockerLeft and blockerTop are registered by bare names and stored only in
	/// their own fields; no array refers to them.
	/// </summary>
	public static Element placeholderForDoorBlockerLeft;

	public static Element blockerTop;

	public static Element camPortalFinish;

	public static Element doorHideWaterfall;

	public static Element camRightDoorAction;

	/// <summary>
	/// Plane, Cylinder, Cube and Empty are registered under these bare names. Each is kept only in
	/// its own field and appears in no array.
	/// </summary>
	public static Element Plane;

	public static Element topLeverSaveArea;

	public static Element camPortalDoorAction;

	public static Element rightTempleLeverZoom;

	/// <summary>
	/// camTopTempleVia1 is the sole entry of camTopTempleViaList, so a loop over that array runs
	/// exactly once.
	/// </summary>
	public static Element camTopTempleVia1;

	public static Element camTopTempleDoorInside;

	public static Element topTempleColumnZoom;

	/// <summary>
	/// empCameraTopRotate is the prefix in the path used to register camRightTempleUpstairsMiddle,
	/// so it is registered on the step just before that camera.
	/// </summary>
	public static Element empCameraTopRotate;

	/// <summary>
	/// camRightTempleUpstairsMiddle is one of only two camera fields registered through a dotted
	/// path rather than a bare name; the other is camRightTempleDownstairsPuzzleRoomRotating.
	/// </summary>
	public static Element camRightTempleUpstairsMiddle;

	/// <summary>
	/// The top puzzle of the right temple comes in emp/plain pairs for rotators 1 to 4 and parts 1
	/// to 4. The emp field holds the bare-named element. The plain field holds the element
	/// registered under "emp name dot plain name". The two halves of each pair go into separate
	/// four-entry arrays, with index 0 holding number 1.
	/// </summary>
	public static Element empRightTempleTopPuzzleRotator4;

	public static Element rightTempleTopPuzzleRotator4;

	public static Element empRightTempleTopPuzzlePart4;

	public static Element rightTempleTopPuzzlePart4;

	public static Element empRightTempleTopPuzzlePart2;

	public static Element rightTempleTopPuzzlePart2;

	public static Element empRightTempleTopPuzzleRotator2;

	public static Element rightTempleTopPuzzleRotator2;

	public static Element empRightTempleTopPuzzleRotator3;

	public static Element rightTempleTopPuzzleRotator3;

	public static Element empRightTempleTopPuzzlePart3;

	public static Element rightTempleTopPuzzlePart3;

	public static Element empRightTempleTopPuzzlePart1;

	public static Element rightTempleTopPuzzlePart1;

	public static Element empRightTempleTopPuzzleRotator1;

	public static Element rightTempleTopPuzzleRotator1;

	/// <summary>
	/// camActionLeftTemple1 is the only entry of camActionLeftTempleList.
	/// </summary>
	public static Element camActionLeftTemple1;

	/// <summary>
	/// camLeftTemple180 is the only entry of camLeftTempleList.
	/// </summary>
	public static Element camLeftTemple180;

	public static Element camLeftTempleVia1;

	public static Element camRightTempleDownstairsPuzzleRoomHintVia;

	/// <summary>
	/// Each right-side cover and button is a chain of four names. For example, rightFrontButton is
	/// registered under empRightFrontCover, rightFrontCover, empRightFrontButton, rightFrontButton,
	/// and the first three of those are registered on earlier steps.
	/// </summary>
	public static Element empRightFrontCover;

	public static Element rightFrontCover;

	public static Element empRightFrontButton;

	public static Element rightFrontButton;

	public static Element camRightTempleDownstairsPuzzle1Via1;

	public static Element camLeftTempleVia;

	public static Element empRightCover;

	public static Element rightCover;

	public static Element empRightButton;

	public static Element rightButton;

	/// <summary>
	/// The first puzzle of the right temple pairs emp and plain elements for parts 1 to 3 and
	/// rotator parts 1 to 3. Each of the four groups becomes its own three-entry array, with index
	/// i holding number i+1.
	/// </summary>
	public static Element empRightTemplePuzzle1RotatorPart3;

	public static Element rightTemplePuzzle1RotatorPart3;

	public static Element empRightTemplePuzzle1Part3;

	public static Element rightTemplePuzzle1Part3;

	public static Element empRightTemplePuzzle1RotatorPart2;

	public static Element rightTemplePuzzle1RotatorPart2;

	public static Element empRightTemplePuzzle1Part2;

	public static Element rightTemplePuzzle1Part2;

	public static Element empRightTemplePuzzle1Part1;

	public static Element rightTemplePuzzle1Part1;

	public static Element empRightTemplePuzzle1RotatorPart1;

	public static Element rightTemplePuzzle1RotatorPart1;

	public static Element Cylinder;

	/// <summary>
	/// The left temple's first puzzle pieces follow the same emp/plain pairing for pieces 1 to 3.
	/// empLeftTemplePuzzle1PieceList and leftTemplePuzzle1PieceList share indexes, so index 2 in
	/// both refers to piece 3.
	/// </summary>
	public static Element empLeftTemplePuzzle1Piece3;

	public static Element leftTemplePuzzle1Piece3;

	public static Element empLeftTemplePuzzle1Piece2;

	public static Element leftTemplePuzzle1Piece2;

	public static Element empLeftTemplePuzzle1Piece1;

	public static Element leftTemplePuzzle1Piece1;

	/// <summary>
	/// keyPosition is registered by bare name and kept only here; it is separate from key1, which
	/// sits under the key-rising element's path.
	/// </summary>
	public static Element keyPosition;

	/// <summary>
	/// empLeftTempleKeyRisingElement and leftTempleKeyRisingElement form the prefix for key1, pot43
	/// and pot43's three pieces. Both must be registered before those five.
	/// </summary>
	public static Element empLeftTempleKeyRisingElement;

	public static Element leftTempleKeyRisingElement;

	/// <summary>
	/// key1 is registered under the two-level key-rising path and is the only entry of keyList.
	/// </summary>
	public static Element key1;

	/// <summary>
	/// pot43 and its pieces are nested under the same key-rising path as key1, so pot43's full name
	/// has three segments and each piece has four. pot43 still appears in potList beside the pots
	/// registered by bare name.
	/// </summary>
	public static Element pot43;

	public static Element pot43_1;

	public static Element pot43_2;

	public static Element pot43_3;

	public static Element camRightStairsMiddle1;

	/// <summary>
	/// The left cover and button repeat the four-name chain used on the right side: empLeftCover,
	/// leftCover, empLeftButton, leftButton.
	/// </summary>
	public static Element empLeftCover;

	public static Element leftCover;

	public static Element empLeftButton;

	public static Element leftButton;

	public static Element camPortalVia;

	/// <summary>
	/// camLeftStairsMiddle2 is declared and registered before camLeftStairsMiddle1, but
	/// camLeftStairsMiddleList stores 1 at index 0 and 2 at index 1.
	/// </summary>
	public static Element camLeftStairsMiddle2;

	public static Element camLeftStairsMiddle1;

	public static Element rightTempleBottomPuzzleRoomPuzzleZoom;

	public static Element rightTempleBottomPuzzleRoomHintZoom;

	public static Element camShowUnlockPortal;

	public static Element camRightTempleDownstairsPuzzleRoomHint;

	/// <summary>
	/// rightTemplePuzzle2Rotating is registered under empRightTemplePuzzle2Rotating. In turn, it is
	/// the prefix for the camera camRightTempleDownstairsPuzzleRoomRotating, giving that camera a
	/// three-segment name.
	/// </summary>
	public static Element empRightTemplePuzzle2Rotating;

	public static Element rightTemplePuzzle2Rotating;

	public static Element camRightTempleDownstairsPuzzleRoomRotating;

	public static Element camRightTempleDownstairsPuzzleRoomBorder;

	/// <summary>
	/// The six right-temple puzzle-room puzzles use emp/plain pairs numbered 1 to 6. They are
	/// declared and registered in the order 5, 3, 2, 1, 6, 4, but both arrays built from them hold
	/// numbers 1 to 6 at indexes 0 to 5.
	/// </summary>
	public static Element empRightTemplePuzzleRoomPuzzle5;

	public static Element rightTemplePuzzleRoomPuzzle5;

	/// <summary>
	/// Each water-wheel unblock element is registered under its own emp name, right first and then
	/// left; neither pair is placed in an array.
	/// </summary>
	public static Element empWaterWheelUnblockRight;

	public static Element waterWheelUnblockRight;

	public static Element empWaterWheelUnblockLeft;

	public static Element waterWheelUnblockLeft;

	public static Element camUnblockWheel;

	public static Element Cube;

	public static Element empLeftTemplePuzzle2RotatorPart1;

	public static Element leftTemplePuzzle2RotatorPart1;

	public static Element empLeftTemplePuzzle2RotatorPart2;

	public static Element leftTemplePuzzle2RotatorPart2;

	public static Element empLeftTemplePuzzle2Part2;

	public static Element leftTemplePuzzle2Part2;

	public static Element Empty;

	/// <summary>
	/// empWaterfallBarrier and empRightTempleButtonCoverUpstairs are registered only by their emp
	/// names; no plain-named partner is registered under them.
	/// </summary>
	public static Element empWaterfallBarrier;

	public static Element empRightTempleButtonCoverUpstairs;

	public static Element empWaterfallStartLever;

	/// <summary>
	/// rightTempleHandleWaterfall and waterfallStartLever are two different elements registered
	/// under the same prefix, empWaterfallStartLever, which must be registered first.
	/// </summary>
	public static Element rightTempleHandleWaterfall;

	public static Element waterfallStartLever;

	public static Element rightTempleUpstairsDoorInsideZoom;

	public static Element camRightTempleUpstairsInsideWaterfallRoom;

	public static Element camRightTempleUpstairsEntrance;

	public static Element rightTempleBottomPuzzleOneZoom;

	public static Element camRightTempleDownstairsPuzzle1;

	public static Element empLeftFrontCover;

	public static Element leftFrontCover;

	public static Element empFrontLeftButton;

	public static Element frontLeftButton;

	public static Element empLeftTemplePuzzle2Part1;

	public static Element leftTemplePuzzle2Part1;

	public static Element camLeftTempleInsideBackRoom;

	public static Element empRightTemplePuzzleRoomPuzzle3;

	public static Element rightTemplePuzzleRoomPuzzle3;

	public static Element empRightTemplePuzzleRoomPuzzle2;

	public static Element rightTemplePuzzleRoomPuzzle2;

	public static Element empRightTemplePuzzleRoomPuzzle1;

	public static Element rightTemplePuzzleRoomPuzzle1;

	public static Element empRightTemplePuzzleRoomPuzzle6;

	public static Element rightTemplePuzzleRoomPuzzle6;

	public static Element empRightTemplePuzzleRoomPuzzle4;

	public static Element rightTemplePuzzleRoomPuzzle4;

	public static Element rightTempleBottomPuzzleRoomZoom;

	public static Element rightTempleBottomDoorGoInsideZoom;

	public static Element camRightTempleDownstairsInsideMainRoom;

	public static Element waterWheelPuzzleColumnZoom;

	/// <summary>
	/// empWaterWheelPuzzle16, 8, 7 and 15 have no plain-named partner field. So these four numbers
	/// appear in empWaterWheelPuzzleList but are absent from waterWheelPuzzleList.
	/// </summary>
	public static Element empWaterWheelPuzzle16;

	public static Element empWaterWheelPuzzle8;

	public static Element empWaterWheelPuzzle7;

	public static Element empWaterWheelPuzzle15;

	public static Element empWaterWheelPuzzle14;

	/// <summary>
	/// The remaining twelve water-wheel puzzle numbers are emp/plain pairs, with each plain element
	/// registered under its emp name. They are declared out of numeric order, and only the arrays
	/// put them in ascending order.
	/// </summary>
	public static Element waterWheelPuzzle14;

	public static Element empWaterWheelPuzzle6;

	public static Element waterWheelPuzzle6;

	public static Element empWaterWheelPuzzle5;

	public static Element waterWheelPuzzle5;

	public static Element empWaterWheelPuzzle13;

	public static Element waterWheelPuzzle13;

	public static Element empWaterWheelPuzzle12;

	public static Element waterWheelPuzzle12;

	public static Element empWaterWheelPuzzle4;

	public static Element waterWheelPuzzle4;

	public static Element empWaterWheelPuzzle3;

	public static Element waterWheelPuzzle3;

	public static Element empWaterWheelPuzzle11;

	public static Element waterWheelPuzzle11;

	public static Element empWaterWheelPuzzle10;

	public static Element waterWheelPuzzle10;

	public static Element empWaterWheelPuzzle2;

	public static Element waterWheelPuzzle2;

	public static Element empWaterWheelPuzzle1;

	public static Element waterWheelPuzzle1;

	public static Element empWaterWheelPuzzle9;

	public static Element waterWheelPuzzle9;

	public static Element camWaterWheelPuzzle;

	public static Element camRightTempleDownstairsDoor;

	public static Element rightTempleOutsideTopDoorZoom;

	public static Element rightTempleOutsideStairsZoom;

	public static Element leftTempleInsideBoxKeyZoom;

	public static Element leftTempleInsidePuzzleTwoZoom;

	public static Element leftTempleInsidePuzzleOneZoom;

	public static Element leftTempleInsideWaterWheelZoom;

	public static Element leftTempleGoInsideZoom;

	public static Element camLeftTempleInsideWheelButton;

	public static Element camLeftTempleInsideKeyBox;

	/// <summary>
	/// The string passed for this field matches the field name character for character. Only the
	/// string takes part in registration; the field name does not, so renaming the field leaves
	/// registration unchanged.
	/// </summary>
	public static Element camLeftTempleInsideFisrtPuzzle;

	public static Element camLeftTempleInsideEntranceDownstairs;

	public static Element camLeftTempleDownstairsDoor;

	public static Element rightTempleBottomDoorOutsideZoom;

	public static Element camRightTempleUpstairsCliff;

	public static Element camRightStairsMiddle;

	public static Element portalZoom;

	public static Element camPortal;

	public static Element camLeftTempleUpstairsCliff;

	public static Element camLeftStairsMiddle;

	public static Element leftTempleOutsideStairsZoom;

	public static Element leftTempleBottomDoorOutsideZoom;

	public static Element camLeftOutsideCrossing;

	public static Element camRightOutsideCrossing;

	public static Element startleftZoom;

	/// <summary>
	/// camMain is registered by bare name and kept only in this field.
	/// </summary>
	public static Element camMain;

	public static Element empPlankFalling;

	/// <summary>
	/// waterWheel is registered under empWaterWheel, and each temple door below follows the same
	/// two-level emp/plain pattern.
	/// </summary>
	public static Element empWaterWheel;

	public static Element waterWheel;

	public static Element empRightTempleUpstairsWaterfallDoor;

	public static Element rightTempleUpstairsWaterfallDoor;

	public static Element empRightTempleUpDoor;

	public static Element rightTempleUpDoor;

	public static Element empLeftTempleUpDoor;

	public static Element leftTempleUpDoor;

	public static Element empLeftTempleBottomDoor;

	public static Element leftTempleBottomDoor;

	/// <summary>
	/// waterNorth and waterSouth are registered by bare names and stored only in their own fields.
	/// </summary>
	public static Element waterNorth;

	public static Element waterSouth;

	public static Element empRightTempleBottomDoor;

	public static Element rightTempleBottomDoor;

	public static Element startrightZoom;

	public static Element Portal;

	public static Element portalKeyHit;

	/// <summary>
	/// prednji and zadnji are registered by these bare names and used in no array.
	/// </summary>
	public static Element prednji;

	public static Element zadnji;

	/// <summary>
	/// Every pot from here on except pot55 has a parent field registered by bare name, plus pieces
	/// registered as "pot name dot piece name". The parent goes into potList, and the pieces go
	/// into that pot's own list.
	/// </summary>
	public static Element pot10;

	public static Element pot10_1;

	public static Element pot10_2;

	public static Element pot10_3;

	public static Element pot9;

	public static Element pot9_1;

	public static Element pot9_2;

	public static Element pot9_3;

	public static Element pot9_4;

	public static Element pot39;

	public static Element pot39_1;

	public static Element pot39_2;

	public static Element pot39_3;

	public static Element pot54;

	public static Element pot54_1;

	public static Element pot54_2;

	public static Element pot54_3;

	public static Element pot45;

	public static Element pot45_1;

	public static Element pot45_2;

	public static Element pot45_3;

	public static Element pot6;

	public static Element pot6_1;

	public static Element pot6_2;

	public static Element pot6_3;

	public static Element pot6_4;

	public static Element pot57;

	public static Element pot57_1;

	public static Element pot57_2;

	public static Element pot57_3;

	public static Element pot57_4;

	public static Element pot7;

	public static Element pot7_1;

	public static Element pot7_2;

	public static Element pot7_3;

	public static Element pot7_4;

	public static Element pot8;

	public static Element pot8_1;

	public static Element pot8_2;

	public static Element pot8_3;

	public static Element pot36;

	public static Element pot36_1;

	public static Element pot36_2;

	public static Element pot36_3;

	/// <summary>
	/// item_portalKey and item_portalKeyPlaced are two separate registrations, each held only in
	/// its own field.
	/// </summary>
	public static Element item_portalKey;

	public static Element item_portalKeyPlaced;

	public static Element note3;

	public static Element note3Lid;

	/// <summary>
	/// rightTempleTopDoorKeyPlacePosition is the last element registered before the arrays are
	/// built.
	/// </summary>
	public static Element rightTempleTopDoorKeyPlacePosition;

	/// <summary>
	/// Every array field stays null until initLevel reaches its array-building steps. Each array is
	/// created with an explicit length that equals the number of entries in its initializer.
	/// </summary>
	public static Element[] empRightTemplePuzzleRoomPuzzleList;

	public static Element[] pot54_List;

	/// <summary>
	/// portalKeyLidList has length 1 and holds portalKeyLid2 only.
	/// </summary>
	public static Element[] portalKeyLidList;

	public static Element[] rightTemplePuzzle1PartList;

	public static Element[] pot9_List;

	public static Element[] pot8_List;

	public static Element[] camLeftStairsMiddleList;

	public static Element[] rightTemplePuzzleRoomPuzzleList;

	public static Element[] empLeftTemplePuzzle2PartList;

	public static Element[] empLeftTemplePuzzle1PieceList;

	public static Element[] camTopTempleViaList;

	public static Element[] rightTempleTopPuzzleRotatorList;

	/// <summary>
	/// empWaterWheelPuzzleList has 16 entries, while waterWheelPuzzleList has 12, so the two do not
	/// line up by index.
	/// </summary>
	public static Element[] empWaterWheelPuzzleList;

	public static Element[] pot36_List;

	public static Element[] pot10_List;

	public static Element[] pot57_List;

	public static Element[] pot43_List;

	public static Element[] leftTemplePuzzle2RotatorPartList;

	public static Element[] camLeftTempleViaList;

	public static Element[] camRightTempleDownstairsPuzzle1ViaList;

	public static Element[] rightTemplePuzzle1RotatorPartList;

	public static Element[] rightTempleTopPuzzlePartList;

	public static Element[] empRightTempleTopPuzzleRotatorList;

	/// <summary>
	/// potList holds eleven parent pots in ascending pot number, not their pieces. pot55 has no
	/// parent field, so its pieces are reachable only through pot55_List.
	/// </summary>
	public static Element[] potList;

	/// <summary>
	/// Up to index 5 this array matches empWaterWheelPuzzleList number for number. From index 6 on
	/// it runs ahead, because numbers 7, 8, 15 and 16 are skipped.
	/// </summary>
	public static Element[] waterWheelPuzzleList;

	public static Element[] empRightTemplePuzzle1RotatorPartList;

	public static Element[] noteList;

	public static Element[] empRightTempleTopPuzzlePartList;

	public static Element[] pot7_List;

	public static Element[] leftTemplePuzzle1PieceList;

	public static Element[] pot6_List;

	public static Element[] camRightTempleDownstairsPuzzleList;

	public static Element[] camLeftTempleList;

	public static Element[] empRightTemplePuzzle1PartList;

	public static Element[] leftTemplePuzzle2PartList;

	public static Element[] empLeftTemplePuzzle2RotatorPartList;

	public static Element[] pot55_List;

	public static Element[] pot45_List;

	/// <summary>
	/// keyList has length 1 and holds key1.
	/// </summary>
	public static Element[] keyList;

	public static Element[] camActionLeftTempleList;

	public static Element[] pot39_List;

	public static Element[] camRightStairsMiddleList;

	/// <summary>
	/// Returns nothing; its only results are the static fields and arrays it assigns. Every element
	/// is registered first and the arrays are built afterwards. Each array initializer copies the
	/// field values at the moment it runs, so an array built earlier would hold null for fields not
	/// yet assigned. Reassigning a field later does not change an array that already exists.
	/// </summary>
	public static void initLevel()
	{
		// Registration runs in a fixed order. A dotted name is always registered after each of its
		// leading segments.
		pot55_3 = CameraControls.registerElement("pot55_3");
		pot55_2 = CameraControls.registerElement("pot55_2");
		pot55_1 = CameraControls.registerElement("pot55_1");
		note1 = CameraControls.registerElement("note1");
		note2 = CameraControls.registerElement("note2");
		portalKeyLid2 = CameraControls.registerElement("portalKeyLid2");
		portalKeyLid = CameraControls.registerElement("portalKeyLid");
		rightUpHelpZoom = CameraControls.registerElement("rightUpHelpZoom");
		camTopTempleHelp = CameraControls.registerElement("camTopTempleHelp");
		placeholderForDoorBlockerLeft = CameraControls.registerElement("placeholderForDoorBlockerLeft");
		blockerTop = CameraControls.registerElement("blockerTop");
		camPortalFinish = CameraControls.registerElement("camPortalFinish");
		doorHideWaterfall = CameraControls.registerElement("doorHideWaterfall");
		camRightDoorAction = CameraControls.registerElement("camRightDoorAction");
		Plane = CameraControls.registerElement("Plane");
		topLeverSaveArea = CameraControls.registerElement("topLeverSaveArea");
		camPortalDoorAction = CameraControls.registerElement("camPortalDoorAction");
		rightTempleLeverZoom = CameraControls.registerElement("rightTempleLeverZoom");
		camTopTempleVia1 = CameraControls.registerElement("camTopTempleVia1");
		camTopTempleDoorInside = CameraControls.registerElement("camTopTempleDoorInside");
		topTempleColumnZoom = CameraControls.registerElement("topTempleColumnZoom");
		empCameraTopRotate = CameraControls.registerElement("empCameraTopRotate");
		// This is the first dotted name. The segment before the dot, empCameraTopRotate, was
		// registered on the previous step, and every later dotted path keeps that ordering.
		camRightTempleUpstairsMiddle = CameraControls.registerElement("empCameraTopRotate.camRightTempleUpstairsMiddle");
		empRightTempleTopPuzzleRotator4 = CameraControls.registerElement("empRightTempleTopPuzzleRotator4");
		// Each rotator and part of the right temple's top puzzle is registered as its emp name
		// first and then the same name joined under it.
		rightTempleTopPuzzleRotator4 = CameraControls.registerElement("empRightTempleTopPuzzleRotator4.rightTempleTopPuzzleRotator4");
		empRightTempleTopPuzzlePart4 = CameraControls.registerElement("empRightTempleTopPuzzlePart4");
		rightTempleTopPuzzlePart4 = CameraControls.registerElement("empRightTempleTopPuzzlePart4.rightTempleTopPuzzlePart4");
		empRightTempleTopPuzzlePart2 = CameraControls.registerElement("empRightTempleTopPuzzlePart2");
		rightTempleTopPuzzlePart2 = CameraControls.registerElement("empRightTempleTopPuzzlePart2.rightTempleTopPuzzlePart2");
		empRightTempleTopPuzzleRotator2 = CameraControls.registerElement("empRightTempleTopPuzzleRotator2");
		rightTempleTopPuzzleRotator2 = CameraControls.registerElement("empRightTempleTopPuzzleRotator2.rightTempleTopPuzzleRotator2");
		empRightTempleTopPuzzleRotator3 = CameraControls.registerElement("empRightTempleTopPuzzleRotator3");
		rightTempleTopPuzzleRotator3 = CameraControls.registerElement("empRightTempleTopPuzzleRotator3.rightTempleTopPuzzleRotator3");
		empRightTempleTopPuzzlePart3 = CameraControls.registerElement("empRightTempleTopPuzzlePart3");
		rightTempleTopPuzzlePart3 = CameraControls.registerElement("empRightTempleTopPuzzlePart3.rightTempleTopPuzzlePart3");
		empRightTempleTopPuzzlePart1 = CameraControls.registerElement("empRightTempleTopPuzzlePart1");
		rightTempleTopPuzzlePart1 = CameraControls.registerElement("empRightTempleTopPuzzlePart1.rightTempleTopPuzzlePart1");
		empRightTempleTopPuzzleRotator1 = CameraControls.registerElement("empRightTempleTopPuzzleRotator1");
		rightTempleTopPuzzleRotator1 = CameraControls.registerElement("empRightTempleTopPuzzleRotator1.rightTempleTopPuzzleRotator1");
		camActionLeftTemple1 = CameraControls.registerElement("camActionLeftTemple1");
		camLeftTemple180 = CameraControls.registerElement("camLeftTemple180");
		camLeftTempleVia1 = CameraControls.registerElement("camLeftTempleVia1");
		camRightTempleDownstairsPuzzleRoomHintVia = CameraControls.registerElement("camRightTempleDownstairsPuzzleRoomHintVia");
		empRightFrontCover = CameraControls.registerElement("empRightFrontCover");
		rightFrontCover = CameraControls.registerElement("empRightFrontCover.rightFrontCover");
		// The button's path repeats the cover's two-segment path and then adds two more names, so
		// both cover registrations must come before this one.
		empRightFrontButton = CameraControls.registerElement("empRightFrontCover.rightFrontCover.empRightFrontButton");
		rightFrontButton = CameraControls.registerElement("empRightFrontCover.rightFrontCover.empRightFrontButton.rightFrontButton");
		camRightTempleDownstairsPuzzle1Via1 = CameraControls.registerElement("camRightTempleDownstairsPuzzle1Via1");
		camLeftTempleVia = CameraControls.registerElement("camLeftTempleVia");
		empRightCover = CameraControls.registerElement("empRightCover");
		rightCover = CameraControls.registerElement("empRightCover.rightCover");
		empRightButton = CameraControls.registerElement("empRightCover.rightCover.empRightButton");
		rightButton = CameraControls.registerElement("empRightCover.rightCover.empRightButton.rightButton");
		empRightTemplePuzzle1RotatorPart3 = CameraControls.registerElement("empRightTemplePuzzle1RotatorPart3");
		rightTemplePuzzle1RotatorPart3 = CameraControls.registerElement("empRightTemplePuzzle1RotatorPart3.rightTemplePuzzle1RotatorPart3");
		empRightTemplePuzzle1Part3 = CameraControls.registerElement("empRightTemplePuzzle1Part3");
		rightTemplePuzzle1Part3 = CameraControls.registerElement("empRightTemplePuzzle1Part3.rightTemplePuzzle1Part3");
		empRightTemplePuzzle1RotatorPart2 = CameraControls.registerElement("empRightTemplePuzzle1RotatorPart2");
		rightTemplePuzzle1RotatorPart2 = CameraControls.registerElement("empRightTemplePuzzle1RotatorPart2.rightTemplePuzzle1RotatorPart2");
		empRightTemplePuzzle1Part2 = CameraControls.registerElement("empRightTemplePuzzle1Part2");
		rightTemplePuzzle1Part2 = CameraControls.registerElement("empRightTemplePuzzle1Part2.rightTemplePuzzle1Part2");
		empRightTemplePuzzle1Part1 = CameraControls.registerElement("empRightTemplePuzzle1Part1");
		rightTemplePuzzle1Part1 = CameraControls.registerElement("empRightTemplePuzzle1Part1.rightTemplePuzzle1Part1");
		empRightTemplePuzzle1RotatorPart1 = CameraControls.registerElement("empRightTemplePuzzle1RotatorPart1");
		rightTemplePuzzle1RotatorPart1 = CameraControls.registerElement("empRightTemplePuzzle1RotatorPart1.rightTemplePuzzle1RotatorPart1");
		Cylinder = CameraControls.registerElement("Cylinder");
		empLeftTemplePuzzle1Piece3 = CameraControls.registerElement("empLeftTemplePuzzle1Piece3");
		leftTemplePuzzle1Piece3 = CameraControls.registerElement("empLeftTemplePuzzle1Piece3.leftTemplePuzzle1Piece3");
		empLeftTemplePuzzle1Piece2 = CameraControls.registerElement("empLeftTemplePuzzle1Piece2");
		leftTemplePuzzle1Piece2 = CameraControls.registerElement("empLeftTemplePuzzle1Piece2.leftTemplePuzzle1Piece2");
		empLeftTemplePuzzle1Piece1 = CameraControls.registerElement("empLeftTemplePuzzle1Piece1");
		leftTemplePuzzle1Piece1 = CameraControls.registerElement("empLeftTemplePuzzle1Piece1.leftTemplePuzzle1Piece1");
		keyPosition = CameraControls.registerElement("keyPosition");
		empLeftTempleKeyRisingElement = CameraControls.registerElement("empLeftTempleKeyRisingElement");
		leftTempleKeyRisingElement = CameraControls.registerElement("empLeftTempleKeyRisingElement.leftTempleKeyRisingElement");
		// key1 and pot43 share the two-segment key-rising prefix registered on the two steps
		// above.
		key1 = CameraControls.registerElement("empLeftTempleKeyRisingElement.leftTempleKeyRisingElement.key1");
		pot43 = CameraControls.registerElement("empLeftTempleKeyRisingElement.leftTempleKeyRisingElement.pot43");
		// The pot43 pieces take four segments: the key-rising prefix, then pot43, then the piece
		// name.
		pot43_1 = CameraControls.registerElement("empLeftTempleKeyRisingElement.leftTempleKeyRisingElement.pot43.pot43_1");
		pot43_2 = CameraControls.registerElement("empLeftTempleKeyRisingElement.leftTempleKeyRisingElement.pot43.pot43_2");
		pot43_3 = CameraControls.registerElement("empLeftTempleKeyRisingElement.leftTempleKeyRisingElement.pot43.pot43_3");
		camRightStairsMiddle1 = CameraControls.registerElement("camRightStairsMiddle1");
		empLeftCover = CameraControls.registerElement("empLeftCover");
		leftCover = CameraControls.registerElement("empLeftCover.leftCover");
		empLeftButton = CameraControls.registerElement("empLeftCover.leftCover.empLeftButton");
		leftButton = CameraControls.registerElement("empLeftCover.leftCover.empLeftButton.leftButton");
		camPortalVia = CameraControls.registerElement("camPortalVia");
		camLeftStairsMiddle2 = CameraControls.registerElement("camLeftStairsMiddle2");
		camLeftStairsMiddle1 = CameraControls.registerElement("camLeftStairsMiddle1");
		rightTempleBottomPuzzleRoomPuzzleZoom = CameraControls.registerElement("rightTempleBottomPuzzleRoomPuzzleZoom");
		rightTempleBottomPuzzleRoomHintZoom = CameraControls.registerElement("rightTempleBottomPuzzleRoomHintZoom");
		camShowUnlockPortal = CameraControls.registerElement("camShowUnlockPortal");
		camRightTempleDownstairsPuzzleRoomHint = CameraControls.registerElement("camRightTempleDownstairsPuzzleRoomHint");
		empRightTemplePuzzle2Rotating = CameraControls.registerElement("empRightTemplePuzzle2Rotating");
		rightTemplePuzzle2Rotating = CameraControls.registerElement("empRightTemplePuzzle2Rotating.rightTemplePuzzle2Rotating");
		// This camera's name has three segments, the rotating puzzle's two-segment path plus its
		// own name.
		camRightTempleDownstairsPuzzleRoomRotating = CameraControls.registerElement("empRightTemplePuzzle2Rotating.rightTemplePuzzle2Rotating.camRightTempleDownstairsPuzzleRoomRotating");
		camRightTempleDownstairsPuzzleRoomBorder = CameraControls.registerElement("camRightTempleDownstairsPuzzleRoomBorder");
		empRightTemplePuzzleRoomPuzzle5 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle5");
		rightTemplePuzzleRoomPuzzle5 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle5.rightTemplePuzzleRoomPuzzle5");
		empWaterWheelUnblockRight = CameraControls.registerElement("empWaterWheelUnblockRight");
		waterWheelUnblockRight = CameraControls.registerElement("empWaterWheelUnblockRight.waterWheelUnblockRight");
		empWaterWheelUnblockLeft = CameraControls.registerElement("empWaterWheelUnblockLeft");
		waterWheelUnblockLeft = CameraControls.registerElement("empWaterWheelUnblockLeft.waterWheelUnblockLeft");
		camUnblockWheel = CameraControls.registerElement("camUnblockWheel");
		Cube = CameraControls.registerElement("Cube");
		empLeftTemplePuzzle2RotatorPart1 = CameraControls.registerElement("empLeftTemplePuzzle2RotatorPart1");
		leftTemplePuzzle2RotatorPart1 = CameraControls.registerElement("empLeftTemplePuzzle2RotatorPart1.leftTemplePuzzle2RotatorPart1");
		empLeftTemplePuzzle2RotatorPart2 = CameraControls.registerElement("empLeftTemplePuzzle2RotatorPart2");
		leftTemplePuzzle2RotatorPart2 = CameraControls.registerElement("empLeftTemplePuzzle2RotatorPart2.leftTemplePuzzle2RotatorPart2");
		empLeftTemplePuzzle2Part2 = CameraControls.registerElement("empLeftTemplePuzzle2Part2");
		leftTemplePuzzle2Part2 = CameraControls.registerElement("empLeftTemplePuzzle2Part2.leftTemplePuzzle2Part2");
		Empty = CameraControls.registerElement("Empty");
		empWaterfallBarrier = CameraControls.registerElement("empWaterfallBarrier");
		empRightTempleButtonCoverUpstairs = CameraControls.registerElement("empRightTempleButtonCoverUpstairs");
		empWaterfallStartLever = CameraControls.registerElement("empWaterfallStartLever");
		// Two different elements are registered under the single prefix empWaterfallStartLever, so
		// that prefix has more than one registered child.
		rightTempleHandleWaterfall = CameraControls.registerElement("empWaterfallStartLever.rightTempleHandleWaterfall");
		waterfallStartLever = CameraControls.registerElement("empWaterfallStartLever.waterfallStartLever");
		rightTempleUpstairsDoorInsideZoom = CameraControls.registerElement("rightTempleUpstairsDoorInsideZoom");
		camRightTempleUpstairsInsideWaterfallRoom = CameraControls.registerElement("camRightTempleUpstairsInsideWaterfallRoom");
		camRightTempleUpstairsEntrance = CameraControls.registerElement("camRightTempleUpstairsEntrance");
		rightTempleBottomPuzzleOneZoom = CameraControls.registerElement("rightTempleBottomPuzzleOneZoom");
		camRightTempleDownstairsPuzzle1 = CameraControls.registerElement("camRightTempleDownstairsPuzzle1");
		empLeftFrontCover = CameraControls.registerElement("empLeftFrontCover");
		leftFrontCover = CameraControls.registerElement("empLeftFrontCover.leftFrontCover");
		empFrontLeftButton = CameraControls.registerElement("empLeftFrontCover.leftFrontCover.empFrontLeftButton");
		frontLeftButton = CameraControls.registerElement("empLeftFrontCover.leftFrontCover.empFrontLeftButton.frontLeftButton");
		empLeftTemplePuzzle2Part1 = CameraControls.registerElement("empLeftTemplePuzzle2Part1");
		leftTemplePuzzle2Part1 = CameraControls.registerElement("empLeftTemplePuzzle2Part1.leftTemplePuzzle2Part1");
		camLeftTempleInsideBackRoom = CameraControls.registerElement("camLeftTempleInsideBackRoom");
		empRightTemplePuzzleRoomPuzzle3 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle3");
		rightTemplePuzzleRoomPuzzle3 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle3.rightTemplePuzzleRoomPuzzle3");
		empRightTemplePuzzleRoomPuzzle2 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle2");
		rightTemplePuzzleRoomPuzzle2 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle2.rightTemplePuzzleRoomPuzzle2");
		empRightTemplePuzzleRoomPuzzle1 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle1");
		rightTemplePuzzleRoomPuzzle1 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle1.rightTemplePuzzleRoomPuzzle1");
		empRightTemplePuzzleRoomPuzzle6 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle6");
		rightTemplePuzzleRoomPuzzle6 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle6.rightTemplePuzzleRoomPuzzle6");
		empRightTemplePuzzleRoomPuzzle4 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle4");
		rightTemplePuzzleRoomPuzzle4 = CameraControls.registerElement("empRightTemplePuzzleRoomPuzzle4.rightTemplePuzzleRoomPuzzle4");
		rightTempleBottomPuzzleRoomZoom = CameraControls.registerElement("rightTempleBottomPuzzleRoomZoom");
		rightTempleBottomDoorGoInsideZoom = CameraControls.registerElement("rightTempleBottomDoorGoInsideZoom");
		camRightTempleDownstairsInsideMainRoom = CameraControls.registerElement("camRightTempleDownstairsInsideMainRoom");
		waterWheelPuzzleColumnZoom = CameraControls.registerElement("waterWheelPuzzleColumnZoom");
		// These four emp water-wheel elements are registered alone; no step registers a plain name
		// under them.
		empWaterWheelPuzzle16 = CameraControls.registerElement("empWaterWheelPuzzle16");
		empWaterWheelPuzzle8 = CameraControls.registerElement("empWaterWheelPuzzle8");
		empWaterWheelPuzzle7 = CameraControls.registerElement("empWaterWheelPuzzle7");
		empWaterWheelPuzzle15 = CameraControls.registerElement("empWaterWheelPuzzle15");
		empWaterWheelPuzzle14 = CameraControls.registerElement("empWaterWheelPuzzle14");
		// Each remaining water-wheel pair is registered as the emp name and then "emp name dot
		// plain name", in the field order rather than in numeric order.
		waterWheelPuzzle14 = CameraControls.registerElement("empWaterWheelPuzzle14.waterWheelPuzzle14");
		empWaterWheelPuzzle6 = CameraControls.registerElement("empWaterWheelPuzzle6");
		waterWheelPuzzle6 = CameraControls.registerElement("empWaterWheelPuzzle6.waterWheelPuzzle6");
		empWaterWheelPuzzle5 = CameraControls.registerElement("empWaterWheelPuzzle5");
		waterWheelPuzzle5 = CameraControls.registerElement("empWaterWheelPuzzle5.waterWheelPuzzle5");
		empWaterWheelPuzzle13 = CameraControls.registerElement("empWaterWheelPuzzle13");
		waterWheelPuzzle13 = CameraControls.registerElement("empWaterWheelPuzzle13.waterWheelPuzzle13");
		empWaterWheelPuzzle12 = CameraControls.registerElement("empWaterWheelPuzzle12");
		waterWheelPuzzle12 = CameraControls.registerElement("empWaterWheelPuzzle12.waterWheelPuzzle12");
		empWaterWheelPuzzle4 = CameraControls.registerElement("empWaterWheelPuzzle4");
		waterWheelPuzzle4 = CameraControls.registerElement("empWaterWheelPuzzle4.waterWheelPuzzle4");
		empWaterWheelPuzzle3 = CameraControls.registerElement("empWaterWheelPuzzle3");
		waterWheelPuzzle3 = CameraControls.registerElement("empWaterWheelPuzzle3.waterWheelPuzzle3");
		empWaterWheelPuzzle11 = CameraControls.registerElement("empWaterWheelPuzzle11");
		waterWheelPuzzle11 = CameraControls.registerElement("empWaterWheelPuzzle11.waterWheelPuzzle11");
		empWaterWheelPuzzle10 = CameraControls.registerElement("empWaterWheelPuzzle10");
		waterWheelPuzzle10 = CameraControls.registerElement("empWaterWheelPuzzle10.waterWheelPuzzle10");
		empWaterWheelPuzzle2 = CameraControls.registerElement("empWaterWheelPuzzle2");
		waterWheelPuzzle2 = CameraControls.registerElement("empWaterWheelPuzzle2.waterWheelPuzzle2");
		empWaterWheelPuzzle1 = CameraControls.registerElement("empWaterWheelPuzzle1");
		waterWheelPuzzle1 = CameraControls.registerElement("empWaterWheelPuzzle1.waterWheelPuzzle1");
		empWaterWheelPuzzle9 = CameraControls.registerElement("empWaterWheelPuzzle9");
		waterWheelPuzzle9 = CameraControls.registerElement("empWaterWheelPuzzle9.waterWheelPuzzle9");
		camWaterWheelPuzzle = CameraControls.registerElement("camWaterWheelPuzzle");
		camRightTempleDownstairsDoor = CameraControls.registerElement("camRightTempleDownstairsDoor");
		rightTempleOutsideTopDoorZoom = CameraControls.registerElement("rightTempleOutsideTopDoorZoom");
		rightTempleOutsideStairsZoom = CameraControls.registerElement("rightTempleOutsideStairsZoom");
		leftTempleInsideBoxKeyZoom = CameraControls.registerElement("leftTempleInsideBoxKeyZoom");
		leftTempleInsidePuzzleTwoZoom = CameraControls.registerElement("leftTempleInsidePuzzleTwoZoom");
		leftTempleInsidePuzzleOneZoom = CameraControls.registerElement("leftTempleInsidePuzzleOneZoom");
		leftTempleInsideWaterWheelZoom = CameraControls.registerElement("leftTempleInsideWaterWheelZoom");
		leftTempleGoInsideZoom = CameraControls.registerElement("leftTempleGoInsideZoom");
		camLeftTempleInsideWheelButton = CameraControls.registerElement("camLeftTempleInsideWheelButton");
		camLeftTempleInsideKeyBox = CameraControls.registerElement("camLeftTempleInsideKeyBox");
		camLeftTempleInsideFisrtPuzzle = CameraControls.registerElement("camLeftTempleInsideFisrtPuzzle");
		camLeftTempleInsideEntranceDownstairs = CameraControls.registerElement("camLeftTempleInsideEntranceDownstairs");
		camLeftTempleDownstairsDoor = CameraControls.registerElement("camLeftTempleDownstairsDoor");
		rightTempleBottomDoorOutsideZoom = CameraControls.registerElement("rightTempleBottomDoorOutsideZoom");
		camRightTempleUpstairsCliff = CameraControls.registerElement("camRightTempleUpstairsCliff");
		camRightStairsMiddle = CameraControls.registerElement("camRightStairsMiddle");
		portalZoom = CameraControls.registerElement("portalZoom");
		camPortal = CameraControls.registerElement("camPortal");
		camLeftTempleUpstairsCliff = CameraControls.registerElement("camLeftTempleUpstairsCliff");
		camLeftStairsMiddle = CameraControls.registerElement("camLeftStairsMiddle");
		leftTempleOutsideStairsZoom = CameraControls.registerElement("leftTempleOutsideStairsZoom");
		leftTempleBottomDoorOutsideZoom = CameraControls.registerElement("leftTempleBottomDoorOutsideZoom");
		camLeftOutsideCrossing = CameraControls.registerElement("camLeftOutsideCrossing");
		camRightOutsideCrossing = CameraControls.registerElement("camRightOutsideCrossing");
		startleftZoom = CameraControls.registerElement("startleftZoom");
		camMain = CameraControls.registerElement("camMain");
		empPlankFalling = CameraControls.registerElement("empPlankFalling");
		empWaterWheel = CameraControls.registerElement("empWaterWheel");
		waterWheel = CameraControls.registerElement("empWaterWheel.waterWheel");
		empRightTempleUpstairsWaterfallDoor = CameraControls.registerElement("empRightTempleUpstairsWaterfallDoor");
		rightTempleUpstairsWaterfallDoor = CameraControls.registerElement("empRightTempleUpstairsWaterfallDoor.rightTempleUpstairsWaterfallDoor");
		empRightTempleUpDoor = CameraControls.registerElement("empRightTempleUpDoor");
		rightTempleUpDoor = CameraControls.registerElement("empRightTempleUpDoor.rightTempleUpDoor");
		empLeftTempleUpDoor = CameraControls.registerElement("empLeftTempleUpDoor");
		leftTempleUpDoor = CameraControls.registerElement("empLeftTempleUpDoor.leftTempleUpDoor");
		empLeftTempleBottomDoor = CameraControls.registerElement("empLeftTempleBottomDoor");
		leftTempleBottomDoor = CameraControls.registerElement("empLeftTempleBottomDoor.leftTempleBottomDoor");
		waterNorth = CameraControls.registerElement("waterNorth");
		waterSouth = CameraControls.registerElement("waterSouth");
		empRightTempleBottomDoor = CameraControls.registerElement("empRightTempleBottomDoor");
		rightTempleBottomDoor = CameraControls.registerElement("empRightTempleBottomDoor.rightTempleBottomDoor");
		startrightZoom = CameraControls.registerElement("startrightZoom");
		Portal = CameraControls.registerElement("Portal");
		portalKeyHit = CameraControls.registerElement("portalKeyHit");
		// prednji and zadnji are registered by bare name directly after portalKeyHit.
		prednji = CameraControls.registerElement("prednji");
		zadnji = CameraControls.registerElement("zadnji");
		pot10 = CameraControls.registerElement("pot10");
		// Each pot piece is registered under its parent pot's bare name, which the step before the
		// first piece registers.
		pot10_1 = CameraControls.registerElement("pot10.pot10_1");
		pot10_2 = CameraControls.registerElement("pot10.pot10_2");
		pot10_3 = CameraControls.registerElement("pot10.pot10_3");
		pot9 = CameraControls.registerElement("pot9");
		pot9_1 = CameraControls.registerElement("pot9.pot9_1");
		pot9_2 = CameraControls.registerElement("pot9.pot9_2");
		pot9_3 = CameraControls.registerElement("pot9.pot9_3");
		pot9_4 = CameraControls.registerElement("pot9.pot9_4");
		pot39 = CameraControls.registerElement("pot39");
		pot39_1 = CameraControls.registerElement("pot39.pot39_1");
		pot39_2 = CameraControls.registerElement("pot39.pot39_2");
		pot39_3 = CameraControls.registerElement("pot39.pot39_3");
		pot54 = CameraControls.registerElement("pot54");
		pot54_1 = CameraControls.registerElement("pot54.pot54_1");
		pot54_2 = CameraControls.registerElement("pot54.pot54_2");
		pot54_3 = CameraControls.registerElement("pot54.pot54_3");
		pot45 = CameraControls.registerElement("pot45");
		pot45_1 = CameraControls.registerElement("pot45.pot45_1");
		pot45_2 = CameraControls.registerElement("pot45.pot45_2");
		pot45_3 = CameraControls.registerElement("pot45.pot45_3");
		pot6 = CameraControls.registerElement("pot6");
		pot6_1 = CameraControls.registerElement("pot6.pot6_1");
		pot6_2 = CameraControls.registerElement("pot6.pot6_2");
		pot6_3 = CameraControls.registerElement("pot6.pot6_3");
		pot6_4 = CameraControls.registerElement("pot6.pot6_4");
		pot57 = CameraControls.registerElement("pot57");
		pot57_1 = CameraControls.registerElement("pot57.pot57_1");
		pot57_2 = CameraControls.registerElement("pot57.pot57_2");
		pot57_3 = CameraControls.registerElement("pot57.pot57_3");
		pot57_4 = CameraControls.registerElement("pot57.pot57_4");
		pot7 = CameraControls.registerElement("pot7");
		pot7_1 = CameraControls.registerElement("pot7.pot7_1");
		pot7_2 = CameraControls.registerElement("pot7.pot7_2");
		pot7_3 = CameraControls.registerElement("pot7.pot7_3");
		pot7_4 = CameraControls.registerElement("pot7.pot7_4");
		pot8 = CameraControls.registerElement("pot8");
		pot8_1 = CameraControls.registerElement("pot8.pot8_1");
		pot8_2 = CameraControls.registerElement("pot8.pot8_2");
		pot8_3 = CameraControls.registerElement("pot8.pot8_3");
		pot36 = CameraControls.registerElement("pot36");
		pot36_1 = CameraControls.registerElement("pot36.pot36_1");
		pot36_2 = CameraControls.registerElement("pot36.pot36_2");
		pot36_3 = CameraControls.registerElement("pot36.pot36_3");
		// The two portal-key items and the note3 pair are registered by bare names only.
		item_portalKey = CameraControls.registerElement("item_portalKey");
		item_portalKeyPlaced = CameraControls.registerElement("item_portalKeyPlaced");
		note3 = CameraControls.registerElement("note3");
		note3Lid = CameraControls.registerElement("note3Lid");
		rightTempleTopDoorKeyPlacePosition = CameraControls.registerElement("rightTempleTopDoorKeyPlacePosition");
		// All elements are now assigned, so every array built from here on captures filled fields.
		// Each array is ordered by the number in its entries' names, not by registration or
		// declaration order.
		empRightTemplePuzzleRoomPuzzleList = new Element[6] { empRightTemplePuzzleRoomPuzzle1, empRightTemplePuzzleRoomPuzzle2, empRightTemplePuzzleRoomPuzzle3, empRightTemplePuzzleRoomPuzzle4, empRightTemplePuzzleRoomPuzzle5, empRightTemplePuzzleRoomPuzzle6 };
		pot54_List = new Element[3] { pot54_1, pot54_2, pot54_3 };
		// Length 1: portalKeyLid is left out, so only portalKeyLid2 is reachable through this
		// array.
		portalKeyLidList = new Element[1] { portalKeyLid2 };
		rightTemplePuzzle1PartList = new Element[3] { rightTemplePuzzle1Part1, rightTemplePuzzle1Part2, rightTemplePuzzle1Part3 };
		pot9_List = new Element[4] { pot9_1, pot9_2, pot9_3, pot9_4 };
		pot8_List = new Element[3] { pot8_1, pot8_2, pot8_3 };
		// Index 0 holds camLeftStairsMiddle1, even though camLeftStairsMiddle2 was registered
		// first.
		camLeftStairsMiddleList = new Element[2] { camLeftStairsMiddle1, camLeftStairsMiddle2 };
		rightTemplePuzzleRoomPuzzleList = new Element[6] { rightTemplePuzzleRoomPuzzle1, rightTemplePuzzleRoomPuzzle2, rightTemplePuzzleRoomPuzzle3, rightTemplePuzzleRoomPuzzle4, rightTemplePuzzleRoomPuzzle5, rightTemplePuzzleRoomPuzzle6 };
		empLeftTemplePuzzle2PartList = new Element[2] { empLeftTemplePuzzle2Part1, empLeftTemplePuzzle2Part2 };
		empLeftTemplePuzzle1PieceList = new Element[3] { empLeftTemplePuzzle1Piece1, empLeftTemplePuzzle1Piece2, empLeftTemplePuzzle1Piece3 };
		// This is a single-entry array, like several below, so index 0 is the only valid index.
		camTopTempleViaList = new Element[1] { camTopTempleVia1 };
		rightTempleTopPuzzleRotatorList = new Element[4] { rightTempleTopPuzzleRotator1, rightTempleTopPuzzleRotator2, rightTempleTopPuzzleRotator3, rightTempleTopPuzzleRotator4 };
		// Holds all sixteen emp water-wheel elements, with index i holding number i+1. For
		// example, index 6 holds empWaterWheelPuzzle7, which has no plain partner.
		empWaterWheelPuzzleList = new Element[16]
		{
			empWaterWheelPuzzle1,
			empWaterWheelPuzzle2,
			empWaterWheelPuzzle3,
			empWaterWheelPuzzle4,
			empWaterWheelPuzzle5,
			empWaterWheelPuzzle6,
			empWaterWheelPuzzle7,
			empWaterWheelPuzzle8,
			empWaterWheelPuzzle9,
			empWaterWheelPuzzle10,
			empWaterWheelPuzzle11,
			empWaterWheelPuzzle12,
			empWaterWheelPuzzle13,
			empWaterWheelPuzzle14,
			empWaterWheelPuzzle15,
			empWaterWheelPuzzle16
		};
		pot36_List = new Element[3] { pot36_1, pot36_2, pot36_3 };
		pot10_List = new Element[3] { pot10_1, pot10_2, pot10_3 };
		pot57_List = new Element[4] { pot57_1, pot57_2, pot57_3, pot57_4 };
		pot43_List = new Element[3] { pot43_1, pot43_2, pot43_3 };
		leftTemplePuzzle2RotatorPartList = new Element[2] { leftTemplePuzzle2RotatorPart1, leftTemplePuzzle2RotatorPart2 };
		camLeftTempleViaList = new Element[1] { camLeftTempleVia1 };
		camRightTempleDownstairsPuzzle1ViaList = new Element[1] { camRightTempleDownstairsPuzzle1Via1 };
		rightTemplePuzzle1RotatorPartList = new Element[3] { rightTemplePuzzle1RotatorPart1, rightTemplePuzzle1RotatorPart2, rightTemplePuzzle1RotatorPart3 };
		rightTempleTopPuzzlePartList = new Element[4] { rightTempleTopPuzzlePart1, rightTempleTopPuzzlePart2, rightTempleTopPuzzlePart3, rightTempleTopPuzzlePart4 };
		empRightTempleTopPuzzleRotatorList = new Element[4] { empRightTempleTopPuzzleRotator1, empRightTempleTopPuzzleRotator2, empRightTempleTopPuzzleRotator3, empRightTempleTopPuzzleRotator4 };
		// Registration order was pot43 first (under the key path), then pot10, pot9, pot39, pot54,
		// pot45, pot6, pot57, pot7, pot8 and pot36. This array re-sorts them ascending, so index 0
		// is pot6 and index 10 is pot57.
		potList = new Element[11] { pot6, pot7, pot8, pot9, pot10, pot36, pot39, pot43, pot45, pot54, pot57 };
		// Twelve entries with numbers 7, 8, 15 and 16 skipped. For example, index 6 holds
		// waterWheelPuzzle9, while empWaterWheelPuzzleList[6] holds empWaterWheelPuzzle7, so
		// pairing the two arrays by index goes wrong from index 6.
		waterWheelPuzzleList = new Element[12]
		{
			waterWheelPuzzle1,
			waterWheelPuzzle2,
			waterWheelPuzzle3,
			waterWheelPuzzle4,
			waterWheelPuzzle5,
			waterWheelPuzzle6,
			waterWheelPuzzle9,
			waterWheelPuzzle10,
			waterWheelPuzzle11,
			waterWheelPuzzle12,
			waterWheelPuzzle13,
			waterWheelPuzzle14
		};
		empRightTemplePuzzle1RotatorPartList = new Element[3] { empRightTemplePuzzle1RotatorPart1, empRightTemplePuzzle1RotatorPart2, empRightTemplePuzzle1RotatorPart3 };
		// Holds note1, note2 and note3 at indexes 0 to 2; note3Lid is left out.
		noteList = new Element[3] { note1, note2, note3 };
		empRightTempleTopPuzzlePartList = new Element[4] { empRightTempleTopPuzzlePart1, empRightTempleTopPuzzlePart2, empRightTempleTopPuzzlePart3, empRightTempleTopPuzzlePart4 };
		pot7_List = new Element[4] { pot7_1, pot7_2, pot7_3, pot7_4 };
		leftTemplePuzzle1PieceList = new Element[3] { leftTemplePuzzle1Piece1, leftTemplePuzzle1Piece2, leftTemplePuzzle1Piece3 };
		pot6_List = new Element[4] { pot6_1, pot6_2, pot6_3, pot6_4 };
		camRightTempleDownstairsPuzzleList = new Element[1] { camRightTempleDownstairsPuzzle1 };
		camLeftTempleList = new Element[1] { camLeftTemple180 };
		empRightTemplePuzzle1PartList = new Element[3] { empRightTemplePuzzle1Part1, empRightTemplePuzzle1Part2, empRightTemplePuzzle1Part3 };
		leftTemplePuzzle2PartList = new Element[2] { leftTemplePuzzle2Part1, leftTemplePuzzle2Part2 };
		empLeftTemplePuzzle2RotatorPartList = new Element[2] { empLeftTemplePuzzle2RotatorPart1, empLeftTemplePuzzle2RotatorPart2 };
		// The pot55 pieces are stored here in ascending order, although their fields are declared
		// and registered from 3 down to 1.
		pot55_List = new Element[3] { pot55_1, pot55_2, pot55_3 };
		pot45_List = new Element[3] { pot45_1, pot45_2, pot45_3 };
		keyList = new Element[1] { key1 };
		camActionLeftTempleList = new Element[1] { camActionLeftTemple1 };
		pot39_List = new Element[3] { pot39_1, pot39_2, pot39_3 };
		// This is the last step; once it runs, every array field of the class has been replaced
		// with a new array.
		camRightStairsMiddleList = new Element[1] { camRightStairsMiddle1 };
	}
}
