/*
 * Fills a set of static Element fields with the results of CameraControls.registerElement, one
 * call per field, each given either a bare name or a dotted path, and then packs related fields
 * into arrays that other level code can index. initLevel is the only method: it assigns the single
 * fields first and builds the arrays afterwards, so each array picks up values that are already
 * registered. All of this state is static and shared, so initLevel has to run before anything
 * reads these fields or arrays; until then single fields hold their default and array fields are
 * null. Array order follows the numbers in the names, not the order of registration, and several
 * arrays skip numbers, so an index does not always equal a name's suffix minus one.
 */
using UnityEngine;

/// <summary>
/// Every member shown here is static, so one copy of each field is shared by all code that names
/// LevelBase25, whether or not an instance of the class exists. No constructor sets anything; the
/// fields only get values when initLevel runs, and each later call to initLevel assigns them again.
/// </summary>
public class LevelBase25 : LevelBase
{
	/// <summary>
	/// Fields such as this zoom point are registered under a bare name and placed in no array, so
	/// other code can reach them only through the field itself. Renaming the field does not change
	/// the string literal passed for it in initLevel, and renaming the literal does not rename the
	/// field; the two have to be kept in step by hand.
	/// </summary>
	public static Element gravityRoom4BackZoom;
	public static Element gravityRoom8BackZoom;
	public static Element portalKeyRiser;
	/// <summary>
	/// Registered with the path "portalKeyRiser.item_portalKey", which is the name used for
	/// portalKeyRiser followed by a dot. The separate empPortalKeyRiser field is not part of this
	/// path.
	/// </summary>
	public static Element item_portalKey;
	/// <summary>
	/// Each pot group below has a parent field plus numbered part fields. The parent goes into
	/// potList, and the parts go into a per-pot array such as pot63_List, always ordered _1, _2, _3
	/// even though the fields here are declared _3, _2, _1.
	/// </summary>
	public static Element pot63;
	public static Element pot63_3;
	public static Element pot63_2;
	public static Element pot63_1;
	public static Element pot44;
	public static Element pot44_3;
	public static Element pot44_2;
	public static Element pot44_1;
	public static Element pot61;
	public static Element pot61_3;
	public static Element pot61_2;
	public static Element pot61_1;
	public static Element pot22;
	public static Element pot22_3;
	public static Element pot22_2;
	public static Element pot22_1;
	/// <summary>
	/// note1 and note2 go into noteList together with note3, which is declared further down.
	/// note3Lid is registered on its own and is not in noteList.
	/// </summary>
	public static Element note2;
	public static Element note1;
	public static Element note3Lid;
	/// <summary>
	/// Declared here in the order 3, 4, 1, with floor3ActivePuzzle2 declared much further down.
	/// floor3ActivePuzzleList still puts all four in numeric order, so index 1 holds
	/// floor3ActivePuzzle2.
	/// </summary>
	public static Element floor3ActivePuzzle3;
	public static Element floor3ActivePuzzle4;
	public static Element floor3ActivePuzzle1;
	public static Element camTempleFloor2InsideLeftAction;
	public static Element camTempleFloor3InsideLeftAction;
	/// <summary>
	/// This camera is not a member of cam2GravityRoomList, which holds only the rooms 2, 4 and 8
	/// variants.
	/// </summary>
	public static Element cam2GravityRoom4Via;
	public static Element celingPortalPools;
	/// <summary>
	/// The gravity machine 2 fields come in two layers. The parent is registered bare, while the
	/// center piece position and the two center pieces use paths that start with
	/// "gravityMachine2Parent.". Only the two center pieces are grouped into
	/// gravityMachine2CenterPieceList.
	/// </summary>
	public static Element gravityMachine2Parent;
	public static Element gravityMachine2CenterPiecePosition;
	public static Element gravityMachine2CenterPiece1;
	public static Element gravityMachine2CenterPiece2;
	/// <summary>
	/// Each pickup is registered bare. Both pickups are grouped into
	/// item_gravityMachinePiecePickupList, with pickup 1 at index 0 and pickup 2 at index 1.
	/// </summary>
	public static Element item_gravityMachinePiecePickup2;
	public static Element gravityMachine1Parent;
	public static Element gravityMachine1CenterPiece2;
	public static Element gravityMachine1CenterPiece1;
	public static Element gravityMachine1CenterPiecePosition;
	public static Element item_gravityMachinePiecePickup1;
	/// <summary>
	/// Declared among the gravity machine fields, but initLevel registers it much later, just
	/// before the pots. noteList is built after that call, so it still picks up the registered
	/// value.
	/// </summary>
	public static Element note3;
	/// <summary>
	/// keyHolderLeft and keyHolderRight are not members of keyHolderList. That array holds
	/// keyHolder1 and keyHolder2.
	/// </summary>
	public static Element keyHolderRight;
	public static Element keyHolderLeft;
	/// <summary>
	/// Pairs named empX and X follow one pattern throughout. The emp field is registered under its
	/// bare name, and the matching field is registered as "empX.X", for example
	/// "empGravityMachine2ButtonNormal.gravityMachine2ButtonNormal".
	/// </summary>
	public static Element empGravityMachine2ButtonNormal;
	public static Element gravityMachine2ButtonNormal;
	public static Element empGravityMachine2ButtonReverse;
	public static Element gravityMachine2ButtonReverse;
	/// <summary>
	/// These three emp pieces are registered bare and have no child field or array. They are
	/// reachable only through the fields themselves.
	/// </summary>
	public static Element empGravityMachine2MiddlePiece;
	public static Element empGravityMachine2SmallPiece;
	public static Element empGravityMachine2BottomPiece;
	/// <summary>
	/// Only the reveal buttons of both machines are put in arrays. There is one array for the emp
	/// fields and one for the inner fields per machine, each with two entries ordered 1, 2.
	/// </summary>
	public static Element empGravityMachine2ButtonReveal1;
	public static Element gravityMachine2ButtonReveal1;
	public static Element empGravityMachine2ButtonReveal2;
	public static Element gravityMachine2ButtonReveal2;
	public static Element empGravityMachine1ButtonReveal2;
	public static Element gravityMachine1ButtonReveal2;
	public static Element empGravityMachine1ButtonReveal1;
	public static Element gravityMachine1ButtonReveal1;
	public static Element camTempleTopFloorUpstairsInside;
	public static Element camActionColumn;
	public static Element key2InPlace;
	public static Element keyHolder2;
	public static Element camPortalFinish;
	/// <summary>
	/// The spelling "cellinng" appears in both the field names and the registered strings.
	/// cellinngDoorList and empCellinngDoorList hold doors 1 to 4 in order, even though the fields
	/// are declared 4, 3, 1, 2.
	/// </summary>
	public static Element empCellinngDoor4;
	public static Element cellinngDoor4;
	public static Element empCellinngDoor3;
	public static Element cellinngDoor3;
	public static Element empCellinngDoor1;
	public static Element cellinngDoor1;
	public static Element empCellinngDoor2;
	public static Element cellinngDoor2;
	/// <summary>
	/// empty89 is the parent in the path of columnFloorRotate1. It is also the only member of
	/// emptyList.
	/// </summary>
	public static Element empty89;
	public static Element columnFloorRotate1;
	/// <summary>
	/// Registered under the bare name "Empty". It is not a member of emptyList, which holds only
	/// empty89.
	/// </summary>
	public static Element Empty;
	/// <summary>
	/// Each of the two side helpers is the single entry of its own array,
	/// cam1GravityRoomHelpRightList and cam1GravityRoomHelpLeftList. cam1GravityRoomHelp2 is the
	/// single entry of cam1GravityRoomHelpList.
	/// </summary>
	public static Element cam1GravityRoomHelpRight5;
	public static Element cam1GravityRoomHelpLeft5;
	public static Element cam1GravityRoomHelp2;
	public static Element camTempleFloor3InsideMidKey;
	public static Element floor3InsideMiddleZoom;
	public static Element floor2InsideMidZoom;
	public static Element camTempleFloor2InsideMidKey;
	public static Element camTempleFloor1InsideColumn;
	public static Element floor1InsideMiddleZoom;
	public static Element portalZoom;
	public static Element camPortal;
	/// <summary>
	/// camGravityRoom9 and camGravityRoom1 form camGravityRoomList. The numbered cam1/cam2/cam3
	/// families are kept in separate arrays.
	/// </summary>
	public static Element camGravityRoom9;
	public static Element cam3GravityRoom8;
	public static Element gravityRoom9Zoom;
	public static Element gravityRoom7Zoom;
	public static Element cam3GravityRoom4;
	public static Element cam2GravityRoom8;
	/// <summary>
	/// The stones are declared and registered in the order 4, 5, 3, 2, 1. Both gravityStoneList and
	/// empGravityStoneList reorder them as 1 to 5, so index n holds stone n+1.
	/// </summary>
	public static Element empGravityStone4;
	public static Element gravityStone4;
	public static Element empGravityStone5;
	public static Element gravityStone5;
	public static Element cam2GravityRoom4;
	public static Element empGravityStone3;
	public static Element gravityStone3;
	public static Element empGravityStone2;
	public static Element gravityStone2;
	public static Element empGravityStone1;
	public static Element gravityStone1;
	/// <summary>
	/// The Normal and Reverse buttons of either machine are not grouped into any array. Only the
	/// Reveal buttons are.
	/// </summary>
	public static Element empGravityMachine1ButtonReverse;
	public static Element gravityMachine1ButtonReverse;
	public static Element empGravityMachine1ButtonNormal;
	public static Element gravityMachine1ButtonNormal;
	public static Element cam1GravityRoom8;
	public static Element gravityRoom8Zoom;
	public static Element cam1GravityRoom4;
	public static Element gravityRoom4Zoom;
	public static Element cam1GravityRoom6;
	public static Element gravityRoom6Zoom;
	public static Element gravityRoom5Zoom;
	public static Element gravityRoom3Zoom;
	public static Element gravityRoom1Zoom;
	public static Element cam1GravityRoom5;
	/// <summary>
	/// Registered bare. Unlike the emp pattern used elsewhere, the path for item_portalKey starts
	/// with "portalKeyRiser." and not with this name.
	/// </summary>
	public static Element empPortalKeyRiser;
	public static Element camGravityRoom1;
	public static Element cam2GravityRoom2;
	public static Element cam1GravityRoom3;
	public static Element cam1GravityRoom2;
	public static Element insideTopFloorZoom;
	public static Element camTempleTopFloorDownstairsInside;
	public static Element floor3InsideRightZoom;
	public static Element floor3InsideLeftZoom;
	public static Element floor2InsideLeftZoom;
	public static Element floor2InsideRightZoom;
	public static Element floor3ActivePuzzle2;
	public static Element floor1InsideRightZoom;
	public static Element floor1InsideLeftZoom;
	public static Element camTempleFloor3;
	public static Element templeClimbZoom;
	public static Element camTempleFloor1;
	public static Element column3Zoom;
	public static Element column2Zoom;
	public static Element column1Zoom;
	/// <summary>
	/// key2 is registered three levels deep as "empLevel3KeyRiser.level3KeyRiser.key2". It ends up
	/// at index 1 of keyList.
	/// </summary>
	public static Element empLevel3KeyRiser;
	public static Element level3KeyRiser;
	public static Element key2;
	public static Element camTempleFloor3InsideMid;
	/// <summary>
	/// Floor 3 has nine cells g1 to g9, each as an emp/inner pair. floor3gList collects the inner
	/// fields of this floor, and each empGnFloorList collects cell n across floors 1, 2 and 3.
	/// </summary>
	public static Element empG1Floor3;
	public static Element floor3g1;
	public static Element empG2Floor3;
	public static Element floor3g2;
	public static Element empG3Floor3;
	public static Element floor3g3;
	public static Element empG6Floor3;
	public static Element floor3g6;
	public static Element empG5Floor3;
	public static Element floor3g5;
	public static Element empG4Floor3;
	public static Element floor3g4;
	public static Element empG7Floor3;
	public static Element floor3g7;
	public static Element empG8Floor3;
	public static Element floor3g8;
	public static Element empG9Floor3;
	public static Element floor3g9;
	public static Element camTempleFloor3InsideLeft;
	public static Element camTempleFloor3InsideRight;
	public static Element empSliderFloor3;
	public static Element sliderFloor3;
	/// <summary>
	/// Declared 1, 2, 3, 6, 5, 4, 7, 8, 9, but level3HintPanelButtonList stores them 1 to 9. For
	/// example, index 3 holds button 4.
	/// </summary>
	public static Element level3HintPanelButton1;
	public static Element level3HintPanelButton2;
	public static Element level3HintPanelButton3;
	public static Element level3HintPanelButton6;
	public static Element level3HintPanelButton5;
	public static Element level3HintPanelButton4;
	public static Element level3HintPanelButton7;
	public static Element level3HintPanelButton8;
	public static Element level3HintPanelButton9;
	/// <summary>
	/// key1 hangs under the level 2 riser as "empLevel2KeyRiser.level2KeyRiser.key1" and takes
	/// index 0 of keyList. key2, from the level 3 riser, takes index 1.
	/// </summary>
	public static Element empLevel2KeyRiser;
	public static Element level2KeyRiser;
	public static Element key1;
	public static Element empSliderFloor2;
	public static Element sliderFloor2;
	public static Element camTempleFloor2InsideMid;
	public static Element empG1Floor2;
	public static Element floor2g1;
	public static Element empG2Floor2;
	public static Element floor2g2;
	public static Element empG3Floor2;
	public static Element floor2g3;
	public static Element empG6Floor2;
	public static Element floor2g6;
	public static Element empG5Floor2;
	public static Element floor2g5;
	public static Element empG4Floor2;
	public static Element floor2g4;
	public static Element empG7Floor2;
	public static Element floor2g7;
	public static Element empG8Floor2;
	public static Element floor2g8;
	public static Element empG9Floor2;
	public static Element floor2g9;
	public static Element camTempleFloor2InsideLeft;
	public static Element camTempleFloor2InsideRight;
	/// <summary>
	/// The level 2 panel has only seven button fields (1, 2, 4, 5, 7, 8, 9). In
	/// level2HintPanelButtonList the index therefore drifts from the number: index 2 is button 4
	/// and index 4 is button 7.
	/// </summary>
	public static Element level2HintPanelButton1;
	public static Element level2HintPanelButton2;
	public static Element level2HintPanelButton5;
	public static Element level2HintPanelButton4;
	public static Element level2HintPanelButton7;
	public static Element level2HintPanelButton8;
	public static Element level2HintPanelButton9;
	/// <summary>
	/// The level 1 buttons are declared in reverse groups (9, 8, 7, 4, 5, 6, 3, 2, 1).
	/// level1HintPanelButtonList holds all nine in order 1 to 9.
	/// </summary>
	public static Element level1HintPanelButton9;
	public static Element level1HintPanelButton8;
	public static Element level1HintPanelButton7;
	public static Element level1HintPanelButton4;
	public static Element level1HintPanelButton5;
	public static Element level1HintPanelButton6;
	public static Element level1HintPanelButton3;
	public static Element level1HintPanelButton2;
	public static Element level1HintPanelButton1;
	public static Element empSliderFloor1;
	public static Element sliderFloor1;
	public static Element camTempleFloor1InsideRight;
	public static Element camTempleFloor1InsideLeft;
	public static Element empG9Floor1;
	public static Element floor1g9;
	public static Element empG8Floor1;
	public static Element floor1g8;
	public static Element empG7Floor1;
	public static Element floor1g7;
	public static Element empG4Floor1;
	public static Element floor1g4;
	public static Element empG5Floor1;
	public static Element floor1g5;
	public static Element empG6Floor1;
	public static Element floor1g6;
	public static Element empG3Floor1;
	public static Element floor1g3;
	public static Element empG2Floor1;
	public static Element floor1g2;
	public static Element empG1Floor1;
	public static Element floor1g1;
	/// <summary>
	/// The revealer pair follows the emp pattern but is put in no array.
	/// </summary>
	public static Element empFloor1ColumnRevealer;
	public static Element floor1ColumnRevealer;
	/// <summary>
	/// Rotators 2, 3 and 4 sit under their empColumnFloorNRotate parents. empColumnFloor1Rotate has
	/// no child field; columnFloorRotate1 is registered under empty89 instead.
	/// </summary>
	public static Element empColumnFloor4Rotate;
	public static Element columnFloorRotate4;
	public static Element empColumnFloor3Rotate;
	public static Element columnFloorRotate3;
	public static Element camColumn3;
	public static Element empColumnFloor2Rotate;
	public static Element columnFloorRotate2;
	public static Element camRightBridge;
	public static Element empColumnFloor1Rotate;
	public static Element camColumn1;
	public static Element templeInFrontZoom;
	public static Element leftBridgeAcrossZoom;
	public static Element rightBridgeZoom;
	public static Element leftBridgeZoom;
	/// <summary>
	/// Cube is registered bare and is in no array. It can be reached only through this field.
	/// </summary>
	public static Element Cube;
	public static Element camMain;
	public static Element empDoorOutsideTemple;
	public static Element camTempleTopLevel;
	public static Element camTempleFloor2;
	public static Element camTempleFloor1InsideMid;
	public static Element camInfrontTemple;
	public static Element camLeftBridgeAcross;
	public static Element camLeftbridge;
	public static Element camColumn2;
	public static Element empDoorPyramidCenter;
	public static Element doorPyramidCenter;
	/// <summary>
	/// Pyramid levels 1 to 3 each have an emp parent, an inner level and a bar three segments deep.
	/// Level 4 registers its inner level bare and its bar as "pyramidLevel4.bar4", so
	/// empPyramidLevel4 is not part of either path.
	/// </summary>
	public static Element empPyramidLevel4;
	public static Element pyramidLevel4;
	public static Element bar4;
	public static Element empPyramidLevel3;
	public static Element pyramidLevel3;
	public static Element bar3;
	public static Element empPyramidLevel2;
	public static Element pyramidLevel2;
	public static Element bar2;
	public static Element empPyramidLevel1;
	public static Element pyramidLevel1;
	public static Element bar1;
	public static Element keyHolder1;
	public static Element key1InPlace;
	/// <summary>
	/// handle and handleFw are registered bare and belong to no array.
	/// </summary>
	public static Element handle;
	public static Element handleFw;
	public static Element portalKeyHit;
	public static Element item_portalKeyPlaced;
	public static Element Portal;
	/// <summary>
	/// Registered under their own bare names, in no array, and used only through these fields.
	/// </summary>
	public static Element prednji;
	public static Element zadnji;
	public static Element pot39;
	public static Element pot39_1;
	public static Element pot39_2;
	public static Element pot39_3;
	public static Element pot54;
	public static Element pot54_1;
	public static Element pot54_2;
	public static Element pot54_3;
	public static Element pot10;
	public static Element pot10_1;
	public static Element pot10_2;
	public static Element pot10_3;
	public static Element pot42;
	public static Element pot42_1;
	public static Element pot42_2;
	public static Element pot42_3;
	/// <summary>
	/// pot6 has four parts and no parent field. Its parts are registered bare rather than with a
	/// "pot6." prefix, and nothing for pot6 goes into potList.
	/// </summary>
	public static Element pot6_1;
	public static Element pot6_2;
	public static Element pot6_3;
	public static Element pot6_4;
	public static Element pot41;
	public static Element pot41_1;
	public static Element pot41_2;
	public static Element pot41_3;
	public static Element pot68;
	public static Element pot68_1;
	public static Element pot68_2;
	public static Element pot68_3;
	public static Element pot70;
	public static Element pot70_1;
	public static Element pot70_2;
	public static Element pot70_3;
	public static Element pot2;
	public static Element pot2_1;
	public static Element pot2_2;
	public static Element pot2_3;
	public static Element pot4;
	public static Element pot4_1;
	public static Element pot4_2;
	public static Element pot4_3;
	public static Element pot69;
	public static Element pot69_2;
	public static Element pot69_3;
	public static Element pot69_1;
	/// <summary>
	/// pot9 is the only dotted pot with a fourth part, so pot9_List has four entries while the
	/// other dotted pot arrays have three.
	/// </summary>
	public static Element pot9;
	public static Element pot9_1;
	public static Element pot9_2;
	public static Element pot9_3;
	public static Element pot9_4;
	public static Element pot58;
	public static Element pot58_1;
	public static Element pot58_2;
	public static Element pot58_3;
	/// <summary>
	/// bar0 is registered bare and has no pyramid level parent. It still takes index 0 of barList,
	/// which is what lines barN up with index N.
	/// </summary>
	public static Element bar0;
	/// <summary>
	/// Each array field stays null until initLevel assigns it a new array. Arrays built in one call
	/// are replaced, not updated, by the next call, so a reference kept from before still sees the
	/// old contents.
	/// </summary>
	public static Element[] pot22_List;
	public static Element[] gravityMachine2CenterPieceList;
	public static Element[] floor3ActivePuzzleList;
	public static Element[] pot69_List;
	public static Element[] pot4_List;
	public static Element[] empPyramidLevelList;
	public static Element[] pot9_List;
	public static Element[] empG1FloorList;
	public static Element[] pot39_List;
	public static Element[] cam2GravityRoomList;
	public static Element[] sliderFloorList;
	public static Element[] pyramidLevelList;
	public static Element[] level2HintPanelButtonList;
	public static Element[] empG8FloorList;
	public static Element[] gravityStoneList;
	public static Element[] empG5FloorList;
	public static Element[] empG4FloorList;
	public static Element[] pot41_List;
	public static Element[] pot2_List;
	public static Element[] camGravityRoomList;
	public static Element[] cam3GravityRoomList;
	public static Element[] level1HintPanelButtonList;
	public static Element[] barList;
	public static Element[] cellinngDoorList;
	public static Element[] pot61_List;
	public static Element[] pot70_List;
	public static Element[] pot44_List;
	public static Element[] cam1GravityRoomHelpList;
	public static Element[] floor3gList;
	public static Element[] camTempleFloorList;
	public static Element[] pot68_List;
	public static Element[] pot10_List;
	public static Element[] cam1GravityRoomList;
	public static Element[] cam1GravityRoomHelpLeftList;
	public static Element[] level3HintPanelButtonList;
	public static Element[] camColumnList;
	public static Element[] pot58_List;
	public static Element[] gravityMachine1CenterPieceList;
	public static Element[] empG7FloorList;
	public static Element[] empGravityMachine1ButtonRevealList;
	public static Element[] gravityMachine2ButtonRevealList;
	public static Element[] item_gravityMachinePiecePickupList;
	public static Element[] columnFloorRotateList;
	public static Element[] cam1GravityRoomHelpRightList;
	public static Element[] pot42_List;
	public static Element[] empCellinngDoorList;
	public static Element[] empG2FloorList;
	public static Element[] gravityMachine1ButtonRevealList;
	public static Element[] emptyList;
	public static Element[] floor1gList;
	public static Element[] pot6_List;
	/// <summary>
	/// Holds the sixteen pot parents that have a field, in ascending numeric order: 2, 4, 9, 10,
	/// 22, 39, 41, 42, 44, 54, 58, 61, 63, 68, 69, 70. Index 4 is pot22, for example.
	/// </summary>
	public static Element[] potList;
	public static Element[] empG3FloorList;
	public static Element[] keyHolderList;
	public static Element[] keyList;
	public static Element[] empG9FloorList;
	public static Element[] pot54_List;
	public static Element[] empGravityStoneList;
	public static Element[] empSliderFloorList;
	public static Element[] floor2gList;
	public static Element[] noteList;
	public static Element[] pot63_List;
	public static Element[] empGravityMachine2ButtonRevealList;
	public static Element[] empG6FloorList;

	/// <summary>
	/// The body runs in two phases: one registerElement call per single field, then one new array
	/// per array field. The arrays read the fields, so moving an array above the registration of
	/// any member would store that member's earlier value, which is the default on a first call. No
	/// call here checks its result, so whatever registerElement returns for a name is stored and
	/// grouped as is.
	/// </summary>
	public static void initLevel()
	{
		// Each assignment stores what registerElement returns for one string. The order of these
		// calls keeps a parent path ahead of any path that extends it.
		LevelBase25.gravityRoom4BackZoom = CameraControls.registerElement("gravityRoom4BackZoom");
		LevelBase25.gravityRoom8BackZoom = CameraControls.registerElement("gravityRoom8BackZoom");
		LevelBase25.portalKeyRiser = CameraControls.registerElement("portalKeyRiser");
		// The dotted string repeats the parent's registered name before the dot. If the parent's
		// name changes, this literal has to change with it.
		LevelBase25.item_portalKey = CameraControls.registerElement("portalKeyRiser.item_portalKey");
		// A pot parent is registered just before its parts. The parts' strings all begin with
		// "pot63." and then repeat the parent name in the part name.
		LevelBase25.pot63 = CameraControls.registerElement("pot63");
		LevelBase25.pot63_3 = CameraControls.registerElement("pot63.pot63_3");
		LevelBase25.pot63_2 = CameraControls.registerElement("pot63.pot63_2");
		LevelBase25.pot63_1 = CameraControls.registerElement("pot63.pot63_1");
		LevelBase25.pot44 = CameraControls.registerElement("pot44");
		LevelBase25.pot44_3 = CameraControls.registerElement("pot44.pot44_3");
		LevelBase25.pot44_2 = CameraControls.registerElement("pot44.pot44_2");
		LevelBase25.pot44_1 = CameraControls.registerElement("pot44.pot44_1");
		LevelBase25.pot61 = CameraControls.registerElement("pot61");
		LevelBase25.pot61_3 = CameraControls.registerElement("pot61.pot61_3");
		LevelBase25.pot61_2 = CameraControls.registerElement("pot61.pot61_2");
		LevelBase25.pot61_1 = CameraControls.registerElement("pot61.pot61_1");
		LevelBase25.pot22 = CameraControls.registerElement("pot22");
		LevelBase25.pot22_3 = CameraControls.registerElement("pot22.pot22_3");
		LevelBase25.pot22_2 = CameraControls.registerElement("pot22.pot22_2");
		LevelBase25.pot22_1 = CameraControls.registerElement("pot22.pot22_1");
		LevelBase25.note2 = CameraControls.registerElement("note2");
		LevelBase25.note1 = CameraControls.registerElement("note1");
		LevelBase25.note3Lid = CameraControls.registerElement("note3Lid");
		LevelBase25.floor3ActivePuzzle3 = CameraControls.registerElement("floor3ActivePuzzle3");
		LevelBase25.floor3ActivePuzzle4 = CameraControls.registerElement("floor3ActivePuzzle4");
		LevelBase25.floor3ActivePuzzle1 = CameraControls.registerElement("floor3ActivePuzzle1");
		LevelBase25.camTempleFloor2InsideLeftAction = CameraControls.registerElement("camTempleFloor2InsideLeftAction");
		LevelBase25.camTempleFloor3InsideLeftAction = CameraControls.registerElement("camTempleFloor3InsideLeftAction");
		LevelBase25.cam2GravityRoom4Via = CameraControls.registerElement("cam2GravityRoom4Via");
		LevelBase25.celingPortalPools = CameraControls.registerElement("celingPortalPools");
		LevelBase25.gravityMachine2Parent = CameraControls.registerElement("gravityMachine2Parent");
		// Machine 2's children all share the "gravityMachine2Parent." prefix. Only pieces 1 and 2
		// are collected later; the position field stays outside any array.
		LevelBase25.gravityMachine2CenterPiecePosition = CameraControls.registerElement("gravityMachine2Parent.gravityMachine2CenterPiecePosition");
		LevelBase25.gravityMachine2CenterPiece1 = CameraControls.registerElement("gravityMachine2Parent.gravityMachine2CenterPiece1");
		LevelBase25.gravityMachine2CenterPiece2 = CameraControls.registerElement("gravityMachine2Parent.gravityMachine2CenterPiece2");
		LevelBase25.item_gravityMachinePiecePickup2 = CameraControls.registerElement("item_gravityMachinePiecePickup2");
		LevelBase25.gravityMachine1Parent = CameraControls.registerElement("gravityMachine1Parent");
		LevelBase25.gravityMachine1CenterPiece2 = CameraControls.registerElement("gravityMachine1Parent.gravityMachine1CenterPiece2");
		LevelBase25.gravityMachine1CenterPiece1 = CameraControls.registerElement("gravityMachine1Parent.gravityMachine1CenterPiece1");
		LevelBase25.gravityMachine1CenterPiecePosition = CameraControls.registerElement("gravityMachine1Parent.gravityMachine1CenterPiecePosition");
		LevelBase25.item_gravityMachinePiecePickup1 = CameraControls.registerElement("item_gravityMachinePiecePickup1");
		LevelBase25.keyHolderRight = CameraControls.registerElement("keyHolderRight");
		LevelBase25.keyHolderLeft = CameraControls.registerElement("keyHolderLeft");
		LevelBase25.empGravityMachine2ButtonNormal = CameraControls.registerElement("empGravityMachine2ButtonNormal");
		// This shows the emp pattern in a call: the inner name is appended to the emp name after a
		// dot. The same shape repeats for every button, stone, door, slider and cell below.
		LevelBase25.gravityMachine2ButtonNormal = CameraControls.registerElement("empGravityMachine2ButtonNormal.gravityMachine2ButtonNormal");
		LevelBase25.empGravityMachine2ButtonReverse = CameraControls.registerElement("empGravityMachine2ButtonReverse");
		LevelBase25.gravityMachine2ButtonReverse = CameraControls.registerElement("empGravityMachine2ButtonReverse.gravityMachine2ButtonReverse");
		LevelBase25.empGravityMachine2MiddlePiece = CameraControls.registerElement("empGravityMachine2MiddlePiece");
		LevelBase25.empGravityMachine2SmallPiece = CameraControls.registerElement("empGravityMachine2SmallPiece");
		LevelBase25.empGravityMachine2BottomPiece = CameraControls.registerElement("empGravityMachine2BottomPiece");
		LevelBase25.empGravityMachine2ButtonReveal1 = CameraControls.registerElement("empGravityMachine2ButtonReveal1");
		LevelBase25.gravityMachine2ButtonReveal1 = CameraControls.registerElement("empGravityMachine2ButtonReveal1.gravityMachine2ButtonReveal1");
		LevelBase25.empGravityMachine2ButtonReveal2 = CameraControls.registerElement("empGravityMachine2ButtonReveal2");
		LevelBase25.gravityMachine2ButtonReveal2 = CameraControls.registerElement("empGravityMachine2ButtonReveal2.gravityMachine2ButtonReveal2");
		LevelBase25.empGravityMachine1ButtonReveal2 = CameraControls.registerElement("empGravityMachine1ButtonReveal2");
		LevelBase25.gravityMachine1ButtonReveal2 = CameraControls.registerElement("empGravityMachine1ButtonReveal2.gravityMachine1ButtonReveal2");
		LevelBase25.empGravityMachine1ButtonReveal1 = CameraControls.registerElement("empGravityMachine1ButtonReveal1");
		LevelBase25.gravityMachine1ButtonReveal1 = CameraControls.registerElement("empGravityMachine1ButtonReveal1.gravityMachine1ButtonReveal1");
		LevelBase25.camTempleTopFloorUpstairsInside = CameraControls.registerElement("camTempleTopFloorUpstairsInside");
		LevelBase25.camActionColumn = CameraControls.registerElement("camActionColumn");
		LevelBase25.key2InPlace = CameraControls.registerElement("key2InPlace");
		LevelBase25.keyHolder2 = CameraControls.registerElement("keyHolder2");
		LevelBase25.camPortalFinish = CameraControls.registerElement("camPortalFinish");
		LevelBase25.empCellinngDoor4 = CameraControls.registerElement("empCellinngDoor4");
		LevelBase25.cellinngDoor4 = CameraControls.registerElement("empCellinngDoor4.cellinngDoor4");
		LevelBase25.empCellinngDoor3 = CameraControls.registerElement("empCellinngDoor3");
		LevelBase25.cellinngDoor3 = CameraControls.registerElement("empCellinngDoor3.cellinngDoor3");
		LevelBase25.empCellinngDoor1 = CameraControls.registerElement("empCellinngDoor1");
		LevelBase25.cellinngDoor1 = CameraControls.registerElement("empCellinngDoor1.cellinngDoor1");
		LevelBase25.empCellinngDoor2 = CameraControls.registerElement("empCellinngDoor2");
		LevelBase25.cellinngDoor2 = CameraControls.registerElement("empCellinngDoor2.cellinngDoor2");
		// The bare "empty89" call comes before "empty89.columnFloorRotate1". That rotator becomes
		// index 0 of columnFloorRotateList, ahead of rotators 2 to 4 from their emp parents.
		LevelBase25.empty89 = CameraControls.registerElement("empty89");
		LevelBase25.columnFloorRotate1 = CameraControls.registerElement("empty89.columnFloorRotate1");
		// "Empty" with a capital letter is a different string from "empty89". Only the latter goes
		// into emptyList.
		LevelBase25.Empty = CameraControls.registerElement("Empty");
		LevelBase25.cam1GravityRoomHelpRight5 = CameraControls.registerElement("cam1GravityRoomHelpRight5");
		LevelBase25.cam1GravityRoomHelpLeft5 = CameraControls.registerElement("cam1GravityRoomHelpLeft5");
		LevelBase25.cam1GravityRoomHelp2 = CameraControls.registerElement("cam1GravityRoomHelp2");
		LevelBase25.camTempleFloor3InsideMidKey = CameraControls.registerElement("camTempleFloor3InsideMidKey");
		LevelBase25.floor3InsideMiddleZoom = CameraControls.registerElement("floor3InsideMiddleZoom");
		LevelBase25.floor2InsideMidZoom = CameraControls.registerElement("floor2InsideMidZoom");
		LevelBase25.camTempleFloor2InsideMidKey = CameraControls.registerElement("camTempleFloor2InsideMidKey");
		LevelBase25.camTempleFloor1InsideColumn = CameraControls.registerElement("camTempleFloor1InsideColumn");
		LevelBase25.floor1InsideMiddleZoom = CameraControls.registerElement("floor1InsideMiddleZoom");
		LevelBase25.portalZoom = CameraControls.registerElement("portalZoom");
		LevelBase25.camPortal = CameraControls.registerElement("camPortal");
		LevelBase25.camGravityRoom9 = CameraControls.registerElement("camGravityRoom9");
		LevelBase25.cam3GravityRoom8 = CameraControls.registerElement("cam3GravityRoom8");
		LevelBase25.gravityRoom9Zoom = CameraControls.registerElement("gravityRoom9Zoom");
		LevelBase25.gravityRoom7Zoom = CameraControls.registerElement("gravityRoom7Zoom");
		LevelBase25.cam3GravityRoom4 = CameraControls.registerElement("cam3GravityRoom4");
		LevelBase25.cam2GravityRoom8 = CameraControls.registerElement("cam2GravityRoom8");
		LevelBase25.empGravityStone4 = CameraControls.registerElement("empGravityStone4");
		LevelBase25.gravityStone4 = CameraControls.registerElement("empGravityStone4.gravityStone4");
		LevelBase25.empGravityStone5 = CameraControls.registerElement("empGravityStone5");
		LevelBase25.gravityStone5 = CameraControls.registerElement("empGravityStone5.gravityStone5");
		LevelBase25.cam2GravityRoom4 = CameraControls.registerElement("cam2GravityRoom4");
		LevelBase25.empGravityStone3 = CameraControls.registerElement("empGravityStone3");
		LevelBase25.gravityStone3 = CameraControls.registerElement("empGravityStone3.gravityStone3");
		LevelBase25.empGravityStone2 = CameraControls.registerElement("empGravityStone2");
		LevelBase25.gravityStone2 = CameraControls.registerElement("empGravityStone2.gravityStone2");
		LevelBase25.empGravityStone1 = CameraControls.registerElement("empGravityStone1");
		LevelBase25.gravityStone1 = CameraControls.registerElement("empGravityStone1.gravityStone1");
		LevelBase25.empGravityMachine1ButtonReverse = CameraControls.registerElement("empGravityMachine1ButtonReverse");
		LevelBase25.gravityMachine1ButtonReverse = CameraControls.registerElement("empGravityMachine1ButtonReverse.gravityMachine1ButtonReverse");
		LevelBase25.empGravityMachine1ButtonNormal = CameraControls.registerElement("empGravityMachine1ButtonNormal");
		LevelBase25.gravityMachine1ButtonNormal = CameraControls.registerElement("empGravityMachine1ButtonNormal.gravityMachine1ButtonNormal");
		LevelBase25.cam1GravityRoom8 = CameraControls.registerElement("cam1GravityRoom8");
		LevelBase25.gravityRoom8Zoom = CameraControls.registerElement("gravityRoom8Zoom");
		LevelBase25.cam1GravityRoom4 = CameraControls.registerElement("cam1GravityRoom4");
		LevelBase25.gravityRoom4Zoom = CameraControls.registerElement("gravityRoom4Zoom");
		LevelBase25.cam1GravityRoom6 = CameraControls.registerElement("cam1GravityRoom6");
		LevelBase25.gravityRoom6Zoom = CameraControls.registerElement("gravityRoom6Zoom");
		LevelBase25.gravityRoom5Zoom = CameraControls.registerElement("gravityRoom5Zoom");
		LevelBase25.gravityRoom3Zoom = CameraControls.registerElement("gravityRoom3Zoom");
		LevelBase25.gravityRoom1Zoom = CameraControls.registerElement("gravityRoom1Zoom");
		LevelBase25.cam1GravityRoom5 = CameraControls.registerElement("cam1GravityRoom5");
		// Registered bare. The portal key paths above start with "portalKeyRiser" and do not
		// include this name.
		LevelBase25.empPortalKeyRiser = CameraControls.registerElement("empPortalKeyRiser");
		LevelBase25.camGravityRoom1 = CameraControls.registerElement("camGravityRoom1");
		LevelBase25.cam2GravityRoom2 = CameraControls.registerElement("cam2GravityRoom2");
		LevelBase25.cam1GravityRoom3 = CameraControls.registerElement("cam1GravityRoom3");
		LevelBase25.cam1GravityRoom2 = CameraControls.registerElement("cam1GravityRoom2");
		LevelBase25.insideTopFloorZoom = CameraControls.registerElement("insideTopFloorZoom");
		LevelBase25.camTempleTopFloorDownstairsInside = CameraControls.registerElement("camTempleTopFloorDownstairsInside");
		LevelBase25.floor3InsideRightZoom = CameraControls.registerElement("floor3InsideRightZoom");
		LevelBase25.floor3InsideLeftZoom = CameraControls.registerElement("floor3InsideLeftZoom");
		LevelBase25.floor2InsideLeftZoom = CameraControls.registerElement("floor2InsideLeftZoom");
		LevelBase25.floor2InsideRightZoom = CameraControls.registerElement("floor2InsideRightZoom");
		LevelBase25.floor3ActivePuzzle2 = CameraControls.registerElement("floor3ActivePuzzle2");
		LevelBase25.floor1InsideRightZoom = CameraControls.registerElement("floor1InsideRightZoom");
		LevelBase25.floor1InsideLeftZoom = CameraControls.registerElement("floor1InsideLeftZoom");
		LevelBase25.camTempleFloor3 = CameraControls.registerElement("camTempleFloor3");
		LevelBase25.templeClimbZoom = CameraControls.registerElement("templeClimbZoom");
		LevelBase25.camTempleFloor1 = CameraControls.registerElement("camTempleFloor1");
		LevelBase25.column3Zoom = CameraControls.registerElement("column3Zoom");
		LevelBase25.column2Zoom = CameraControls.registerElement("column2Zoom");
		LevelBase25.column1Zoom = CameraControls.registerElement("column1Zoom");
		LevelBase25.empLevel3KeyRiser = CameraControls.registerElement("empLevel3KeyRiser");
		LevelBase25.level3KeyRiser = CameraControls.registerElement("empLevel3KeyRiser.level3KeyRiser");
		// The path has three segments: the emp riser, the inner riser, then the key. Each shorter
		// prefix is registered on the line just before.
		LevelBase25.key2 = CameraControls.registerElement("empLevel3KeyRiser.level3KeyRiser.key2");
		LevelBase25.camTempleFloor3InsideMid = CameraControls.registerElement("camTempleFloor3InsideMid");
		LevelBase25.empG1Floor3 = CameraControls.registerElement("empG1Floor3");
		LevelBase25.floor3g1 = CameraControls.registerElement("empG1Floor3.floor3g1");
		LevelBase25.empG2Floor3 = CameraControls.registerElement("empG2Floor3");
		LevelBase25.floor3g2 = CameraControls.registerElement("empG2Floor3.floor3g2");
		LevelBase25.empG3Floor3 = CameraControls.registerElement("empG3Floor3");
		LevelBase25.floor3g3 = CameraControls.registerElement("empG3Floor3.floor3g3");
		LevelBase25.empG6Floor3 = CameraControls.registerElement("empG6Floor3");
		LevelBase25.floor3g6 = CameraControls.registerElement("empG6Floor3.floor3g6");
		LevelBase25.empG5Floor3 = CameraControls.registerElement("empG5Floor3");
		LevelBase25.floor3g5 = CameraControls.registerElement("empG5Floor3.floor3g5");
		LevelBase25.empG4Floor3 = CameraControls.registerElement("empG4Floor3");
		LevelBase25.floor3g4 = CameraControls.registerElement("empG4Floor3.floor3g4");
		LevelBase25.empG7Floor3 = CameraControls.registerElement("empG7Floor3");
		LevelBase25.floor3g7 = CameraControls.registerElement("empG7Floor3.floor3g7");
		LevelBase25.empG8Floor3 = CameraControls.registerElement("empG8Floor3");
		LevelBase25.floor3g8 = CameraControls.registerElement("empG8Floor3.floor3g8");
		LevelBase25.empG9Floor3 = CameraControls.registerElement("empG9Floor3");
		LevelBase25.floor3g9 = CameraControls.registerElement("empG9Floor3.floor3g9");
		LevelBase25.camTempleFloor3InsideLeft = CameraControls.registerElement("camTempleFloor3InsideLeft");
		LevelBase25.camTempleFloor3InsideRight = CameraControls.registerElement("camTempleFloor3InsideRight");
		LevelBase25.empSliderFloor3 = CameraControls.registerElement("empSliderFloor3");
		LevelBase25.sliderFloor3 = CameraControls.registerElement("empSliderFloor3.sliderFloor3");
		LevelBase25.level3HintPanelButton1 = CameraControls.registerElement("level3HintPanelButton1");
		LevelBase25.level3HintPanelButton2 = CameraControls.registerElement("level3HintPanelButton2");
		LevelBase25.level3HintPanelButton3 = CameraControls.registerElement("level3HintPanelButton3");
		LevelBase25.level3HintPanelButton6 = CameraControls.registerElement("level3HintPanelButton6");
		LevelBase25.level3HintPanelButton5 = CameraControls.registerElement("level3HintPanelButton5");
		// The calls for buttons 6, 5 and 4 run in that order. Because the array is built from
		// field names, this order does not affect level3HintPanelButtonList.
		LevelBase25.level3HintPanelButton4 = CameraControls.registerElement("level3HintPanelButton4");
		LevelBase25.level3HintPanelButton7 = CameraControls.registerElement("level3HintPanelButton7");
		LevelBase25.level3HintPanelButton8 = CameraControls.registerElement("level3HintPanelButton8");
		LevelBase25.level3HintPanelButton9 = CameraControls.registerElement("level3HintPanelButton9");
		LevelBase25.empLevel2KeyRiser = CameraControls.registerElement("empLevel2KeyRiser");
		LevelBase25.level2KeyRiser = CameraControls.registerElement("empLevel2KeyRiser.level2KeyRiser");
		// This is the second three-segment key path. key1 is read from this field when keyList is
		// built.
		LevelBase25.key1 = CameraControls.registerElement("empLevel2KeyRiser.level2KeyRiser.key1");
		LevelBase25.empSliderFloor2 = CameraControls.registerElement("empSliderFloor2");
		LevelBase25.sliderFloor2 = CameraControls.registerElement("empSliderFloor2.sliderFloor2");
		LevelBase25.camTempleFloor2InsideMid = CameraControls.registerElement("camTempleFloor2InsideMid");
		LevelBase25.empG1Floor2 = CameraControls.registerElement("empG1Floor2");
		LevelBase25.floor2g1 = CameraControls.registerElement("empG1Floor2.floor2g1");
		LevelBase25.empG2Floor2 = CameraControls.registerElement("empG2Floor2");
		LevelBase25.floor2g2 = CameraControls.registerElement("empG2Floor2.floor2g2");
		LevelBase25.empG3Floor2 = CameraControls.registerElement("empG3Floor2");
		LevelBase25.floor2g3 = CameraControls.registerElement("empG3Floor2.floor2g3");
		LevelBase25.empG6Floor2 = CameraControls.registerElement("empG6Floor2");
		LevelBase25.floor2g6 = CameraControls.registerElement("empG6Floor2.floor2g6");
		LevelBase25.empG5Floor2 = CameraControls.registerElement("empG5Floor2");
		LevelBase25.floor2g5 = CameraControls.registerElement("empG5Floor2.floor2g5");
		LevelBase25.empG4Floor2 = CameraControls.registerElement("empG4Floor2");
		LevelBase25.floor2g4 = CameraControls.registerElement("empG4Floor2.floor2g4");
		LevelBase25.empG7Floor2 = CameraControls.registerElement("empG7Floor2");
		LevelBase25.floor2g7 = CameraControls.registerElement("empG7Floor2.floor2g7");
		LevelBase25.empG8Floor2 = CameraControls.registerElement("empG8Floor2");
		LevelBase25.floor2g8 = CameraControls.registerElement("empG8Floor2.floor2g8");
		LevelBase25.empG9Floor2 = CameraControls.registerElement("empG9Floor2");
		LevelBase25.floor2g9 = CameraControls.registerElement("empG9Floor2.floor2g9");
		LevelBase25.camTempleFloor2InsideLeft = CameraControls.registerElement("camTempleFloor2InsideLeft");
		LevelBase25.camTempleFloor2InsideRight = CameraControls.registerElement("camTempleFloor2InsideRight");
		LevelBase25.level2HintPanelButton1 = CameraControls.registerElement("level2HintPanelButton1");
		LevelBase25.level2HintPanelButton2 = CameraControls.registerElement("level2HintPanelButton2");
		// Buttons 5 and 4 of level 2 are registered in that order, while level2HintPanelButtonList
		// stores 4 before 5. No calls exist for level 2 buttons 3 or 6.
		LevelBase25.level2HintPanelButton5 = CameraControls.registerElement("level2HintPanelButton5");
		LevelBase25.level2HintPanelButton4 = CameraControls.registerElement("level2HintPanelButton4");
		LevelBase25.level2HintPanelButton7 = CameraControls.registerElement("level2HintPanelButton7");
		LevelBase25.level2HintPanelButton8 = CameraControls.registerElement("level2HintPanelButton8");
		LevelBase25.level2HintPanelButton9 = CameraControls.registerElement("level2HintPanelButton9");
		LevelBase25.level1HintPanelButton9 = CameraControls.registerElement("level1HintPanelButton9");
		LevelBase25.level1HintPanelButton8 = CameraControls.registerElement("level1HintPanelButton8");
		LevelBase25.level1HintPanelButton7 = CameraControls.registerElement("level1HintPanelButton7");
		LevelBase25.level1HintPanelButton4 = CameraControls.registerElement("level1HintPanelButton4");
		LevelBase25.level1HintPanelButton5 = CameraControls.registerElement("level1HintPanelButton5");
		LevelBase25.level1HintPanelButton6 = CameraControls.registerElement("level1HintPanelButton6");
		LevelBase25.level1HintPanelButton3 = CameraControls.registerElement("level1HintPanelButton3");
		LevelBase25.level1HintPanelButton2 = CameraControls.registerElement("level1HintPanelButton2");
		LevelBase25.level1HintPanelButton1 = CameraControls.registerElement("level1HintPanelButton1");
		LevelBase25.empSliderFloor1 = CameraControls.registerElement("empSliderFloor1");
		LevelBase25.sliderFloor1 = CameraControls.registerElement("empSliderFloor1.sliderFloor1");
		LevelBase25.camTempleFloor1InsideRight = CameraControls.registerElement("camTempleFloor1InsideRight");
		LevelBase25.camTempleFloor1InsideLeft = CameraControls.registerElement("camTempleFloor1InsideLeft");
		// Floor 1's cells are registered 9, 8, 7, 4, 5, 6, 3, 2, 1. floor1gList and the
		// empGnFloorList arrays still place them by number.
		LevelBase25.empG9Floor1 = CameraControls.registerElement("empG9Floor1");
		LevelBase25.floor1g9 = CameraControls.registerElement("empG9Floor1.floor1g9");
		LevelBase25.empG8Floor1 = CameraControls.registerElement("empG8Floor1");
		LevelBase25.floor1g8 = CameraControls.registerElement("empG8Floor1.floor1g8");
		LevelBase25.empG7Floor1 = CameraControls.registerElement("empG7Floor1");
		LevelBase25.floor1g7 = CameraControls.registerElement("empG7Floor1.floor1g7");
		LevelBase25.empG4Floor1 = CameraControls.registerElement("empG4Floor1");
		LevelBase25.floor1g4 = CameraControls.registerElement("empG4Floor1.floor1g4");
		LevelBase25.empG5Floor1 = CameraControls.registerElement("empG5Floor1");
		LevelBase25.floor1g5 = CameraControls.registerElement("empG5Floor1.floor1g5");
		LevelBase25.empG6Floor1 = CameraControls.registerElement("empG6Floor1");
		LevelBase25.floor1g6 = CameraControls.registerElement("empG6Floor1.floor1g6");
		LevelBase25.empG3Floor1 = CameraControls.registerElement("empG3Floor1");
		LevelBase25.floor1g3 = CameraControls.registerElement("empG3Floor1.floor1g3");
		LevelBase25.empG2Floor1 = CameraControls.registerElement("empG2Floor1");
		LevelBase25.floor1g2 = CameraControls.registerElement("empG2Floor1.floor1g2");
		LevelBase25.empG1Floor1 = CameraControls.registerElement("empG1Floor1");
		LevelBase25.floor1g1 = CameraControls.registerElement("empG1Floor1.floor1g1");
		LevelBase25.empFloor1ColumnRevealer = CameraControls.registerElement("empFloor1ColumnRevealer");
		LevelBase25.floor1ColumnRevealer = CameraControls.registerElement("empFloor1ColumnRevealer.floor1ColumnRevealer");
		LevelBase25.empColumnFloor4Rotate = CameraControls.registerElement("empColumnFloor4Rotate");
		LevelBase25.columnFloorRotate4 = CameraControls.registerElement("empColumnFloor4Rotate.columnFloorRotate4");
		LevelBase25.empColumnFloor3Rotate = CameraControls.registerElement("empColumnFloor3Rotate");
		LevelBase25.columnFloorRotate3 = CameraControls.registerElement("empColumnFloor3Rotate.columnFloorRotate3");
		LevelBase25.camColumn3 = CameraControls.registerElement("camColumn3");
		LevelBase25.empColumnFloor2Rotate = CameraControls.registerElement("empColumnFloor2Rotate");
		LevelBase25.columnFloorRotate2 = CameraControls.registerElement("empColumnFloor2Rotate.columnFloorRotate2");
		LevelBase25.camRightBridge = CameraControls.registerElement("camRightBridge");
		// empColumnFloor1Rotate is registered with no child call under it, unlike rotators 2 to 4.
		LevelBase25.empColumnFloor1Rotate = CameraControls.registerElement("empColumnFloor1Rotate");
		LevelBase25.camColumn1 = CameraControls.registerElement("camColumn1");
		LevelBase25.templeInFrontZoom = CameraControls.registerElement("templeInFrontZoom");
		LevelBase25.leftBridgeAcrossZoom = CameraControls.registerElement("leftBridgeAcrossZoom");
		LevelBase25.rightBridgeZoom = CameraControls.registerElement("rightBridgeZoom");
		LevelBase25.leftBridgeZoom = CameraControls.registerElement("leftBridgeZoom");
		LevelBase25.Cube = CameraControls.registerElement("Cube");
		LevelBase25.camMain = CameraControls.registerElement("camMain");
		LevelBase25.empDoorOutsideTemple = CameraControls.registerElement("empDoorOutsideTemple");
		LevelBase25.camTempleTopLevel = CameraControls.registerElement("camTempleTopLevel");
		LevelBase25.camTempleFloor2 = CameraControls.registerElement("camTempleFloor2");
		LevelBase25.camTempleFloor1InsideMid = CameraControls.registerElement("camTempleFloor1InsideMid");
		LevelBase25.camInfrontTemple = CameraControls.registerElement("camInfrontTemple");
		LevelBase25.camLeftBridgeAcross = CameraControls.registerElement("camLeftBridgeAcross");
		LevelBase25.camLeftbridge = CameraControls.registerElement("camLeftbridge");
		LevelBase25.camColumn2 = CameraControls.registerElement("camColumn2");
		LevelBase25.empDoorPyramidCenter = CameraControls.registerElement("empDoorPyramidCenter");
		LevelBase25.doorPyramidCenter = CameraControls.registerElement("empDoorPyramidCenter.doorPyramidCenter");
		LevelBase25.empPyramidLevel4 = CameraControls.registerElement("empPyramidLevel4");
		// Here the level is registered bare, not as "empPyramidLevel4.pyramidLevel4", so bar4's
		// path that follows starts at "pyramidLevel4".
		LevelBase25.pyramidLevel4 = CameraControls.registerElement("pyramidLevel4");
		LevelBase25.bar4 = CameraControls.registerElement("pyramidLevel4.bar4");
		LevelBase25.empPyramidLevel3 = CameraControls.registerElement("empPyramidLevel3");
		LevelBase25.pyramidLevel3 = CameraControls.registerElement("empPyramidLevel3.pyramidLevel3");
		// Levels 1 to 3 register their bars three segments deep, under both the emp parent and the
		// inner level.
		LevelBase25.bar3 = CameraControls.registerElement("empPyramidLevel3.pyramidLevel3.bar3");
		LevelBase25.empPyramidLevel2 = CameraControls.registerElement("empPyramidLevel2");
		LevelBase25.pyramidLevel2 = CameraControls.registerElement("empPyramidLevel2.pyramidLevel2");
		LevelBase25.bar2 = CameraControls.registerElement("empPyramidLevel2.pyramidLevel2.bar2");
		LevelBase25.empPyramidLevel1 = CameraControls.registerElement("empPyramidLevel1");
		LevelBase25.pyramidLevel1 = CameraControls.registerElement("empPyramidLevel1.pyramidLevel1");
		LevelBase25.bar1 = CameraControls.registerElement("empPyramidLevel1.pyramidLevel1.bar1");
		LevelBase25.keyHolder1 = CameraControls.registerElement("keyHolder1");
		LevelBase25.key1InPlace = CameraControls.registerElement("key1InPlace");
		LevelBase25.handle = CameraControls.registerElement("handle");
		LevelBase25.handleFw = CameraControls.registerElement("handleFw");
		LevelBase25.portalKeyHit = CameraControls.registerElement("portalKeyHit");
		LevelBase25.item_portalKeyPlaced = CameraControls.registerElement("item_portalKeyPlaced");
		LevelBase25.Portal = CameraControls.registerElement("Portal");
		LevelBase25.prednji = CameraControls.registerElement("prednji");
		LevelBase25.zadnji = CameraControls.registerElement("zadnji");
		// note3 is registered here, well after note1 and note2. It is still assigned before
		// noteList is built further down.
		LevelBase25.note3 = CameraControls.registerElement("note3");
		LevelBase25.pot39 = CameraControls.registerElement("pot39");
		LevelBase25.pot39_1 = CameraControls.registerElement("pot39.pot39_1");
		LevelBase25.pot39_2 = CameraControls.registerElement("pot39.pot39_2");
		LevelBase25.pot39_3 = CameraControls.registerElement("pot39.pot39_3");
		LevelBase25.pot54 = CameraControls.registerElement("pot54");
		LevelBase25.pot54_1 = CameraControls.registerElement("pot54.pot54_1");
		LevelBase25.pot54_2 = CameraControls.registerElement("pot54.pot54_2");
		LevelBase25.pot54_3 = CameraControls.registerElement("pot54.pot54_3");
		LevelBase25.pot10 = CameraControls.registerElement("pot10");
		LevelBase25.pot10_1 = CameraControls.registerElement("pot10.pot10_1");
		LevelBase25.pot10_2 = CameraControls.registerElement("pot10.pot10_2");
		LevelBase25.pot10_3 = CameraControls.registerElement("pot10.pot10_3");
		LevelBase25.pot42 = CameraControls.registerElement("pot42");
		LevelBase25.pot42_1 = CameraControls.registerElement("pot42.pot42_1");
		LevelBase25.pot42_2 = CameraControls.registerElement("pot42.pot42_2");
		LevelBase25.pot42_3 = CameraControls.registerElement("pot42.pot42_3");
		// pot6's four parts are registered as bare names with no parent call, which matches the
		// lack of a pot6 field.
		LevelBase25.pot6_1 = CameraControls.registerElement("pot6_1");
		LevelBase25.pot6_2 = CameraControls.registerElement("pot6_2");
		LevelBase25.pot6_3 = CameraControls.registerElement("pot6_3");
		LevelBase25.pot6_4 = CameraControls.registerElement("pot6_4");
		LevelBase25.pot41 = CameraControls.registerElement("pot41");
		LevelBase25.pot41_1 = CameraControls.registerElement("pot41.pot41_1");
		LevelBase25.pot41_2 = CameraControls.registerElement("pot41.pot41_2");
		LevelBase25.pot41_3 = CameraControls.registerElement("pot41.pot41_3");
		LevelBase25.pot68 = CameraControls.registerElement("pot68");
		LevelBase25.pot68_1 = CameraControls.registerElement("pot68.pot68_1");
		LevelBase25.pot68_2 = CameraControls.registerElement("pot68.pot68_2");
		LevelBase25.pot68_3 = CameraControls.registerElement("pot68.pot68_3");
		LevelBase25.pot70 = CameraControls.registerElement("pot70");
		LevelBase25.pot70_1 = CameraControls.registerElement("pot70.pot70_1");
		LevelBase25.pot70_2 = CameraControls.registerElement("pot70.pot70_2");
		LevelBase25.pot70_3 = CameraControls.registerElement("pot70.pot70_3");
		LevelBase25.pot2 = CameraControls.registerElement("pot2");
		LevelBase25.pot2_1 = CameraControls.registerElement("pot2.pot2_1");
		LevelBase25.pot2_2 = CameraControls.registerElement("pot2.pot2_2");
		LevelBase25.pot2_3 = CameraControls.registerElement("pot2.pot2_3");
		LevelBase25.pot4 = CameraControls.registerElement("pot4");
		LevelBase25.pot4_1 = CameraControls.registerElement("pot4.pot4_1");
		LevelBase25.pot4_2 = CameraControls.registerElement("pot4.pot4_2");
		LevelBase25.pot4_3 = CameraControls.registerElement("pot4.pot4_3");
		LevelBase25.pot69 = CameraControls.registerElement("pot69");
		LevelBase25.pot69_1 = CameraControls.registerElement("pot69.pot69_1");
		LevelBase25.pot69_2 = CameraControls.registerElement("pot69.pot69_2");
		LevelBase25.pot69_3 = CameraControls.registerElement("pot69.pot69_3");
		// pot9 gets four part calls, one more than the other dotted pots. pot9_List is sized to
		// match.
		LevelBase25.pot9 = CameraControls.registerElement("pot9");
		LevelBase25.pot9_1 = CameraControls.registerElement("pot9.pot9_1");
		LevelBase25.pot9_2 = CameraControls.registerElement("pot9.pot9_2");
		LevelBase25.pot9_3 = CameraControls.registerElement("pot9.pot9_3");
		LevelBase25.pot9_4 = CameraControls.registerElement("pot9.pot9_4");
		LevelBase25.pot58 = CameraControls.registerElement("pot58");
		LevelBase25.pot58_1 = CameraControls.registerElement("pot58.pot58_1");
		LevelBase25.pot58_2 = CameraControls.registerElement("pot58.pot58_2");
		LevelBase25.pot58_3 = CameraControls.registerElement("pot58.pot58_3");
		// bar0 is the last single registration. Every array built below reads fields that are
		// already assigned by this point.
		LevelBase25.bar0 = CameraControls.registerElement("bar0");
		// Arrays are built from here to the end of the method. Each array stores the value its
		// fields hold right now, so reassigning a field afterwards does not change an array
		// already built.
		LevelBase25.pot22_List = new Element[]
		{
			LevelBase25.pot22_1,
			LevelBase25.pot22_2,
			LevelBase25.pot22_3
		};
		// Two entries, piece 1 at index 0 and piece 2 at index 1. The position field under the
		// same parent is left out.
		LevelBase25.gravityMachine2CenterPieceList = new Element[]
		{
			LevelBase25.gravityMachine2CenterPiece1,
			LevelBase25.gravityMachine2CenterPiece2
		};
		// The entries are put in numeric order 1 to 4, although registration ran 3, 4, 1 and then
		// 2 later on.
		LevelBase25.floor3ActivePuzzleList = new Element[]
		{
			LevelBase25.floor3ActivePuzzle1,
			LevelBase25.floor3ActivePuzzle2,
			LevelBase25.floor3ActivePuzzle3,
			LevelBase25.floor3ActivePuzzle4
		};
		LevelBase25.pot69_List = new Element[]
		{
			LevelBase25.pot69_1,
			LevelBase25.pot69_2,
			LevelBase25.pot69_3
		};
		LevelBase25.pot4_List = new Element[]
		{
			LevelBase25.pot4_1,
			LevelBase25.pot4_2,
			LevelBase25.pot4_3
		};
		// The emp pyramid levels in order 1 to 4. Index 3 holds empPyramidLevel4, which is
		// registered bare and is not a prefix of pyramidLevel4's path.
		LevelBase25.empPyramidLevelList = new Element[]
		{
			LevelBase25.empPyramidLevel1,
			LevelBase25.empPyramidLevel2,
			LevelBase25.empPyramidLevel3,
			LevelBase25.empPyramidLevel4
		};
		LevelBase25.pot9_List = new Element[]
		{
			LevelBase25.pot9_1,
			LevelBase25.pot9_2,
			LevelBase25.pot9_3,
			LevelBase25.pot9_4
		};
		// This array groups by cell number across floors rather than within one floor. Index 0 is
		// floor 1, index 1 floor 2 and index 2 floor 3, so empG1FloorList[2] is empG1Floor3.
		LevelBase25.empG1FloorList = new Element[]
		{
			LevelBase25.empG1Floor1,
			LevelBase25.empG1Floor2,
			LevelBase25.empG1Floor3
		};
		LevelBase25.pot39_List = new Element[]
		{
			LevelBase25.pot39_1,
			LevelBase25.pot39_2,
			LevelBase25.pot39_3
		};
		// The three entries are rooms 2, 4 and 8, so an index does not map to a room number by
		// arithmetic. For example, cam2GravityRoomList[1] is room 4. cam2GravityRoom4Via is not
		// included.
		LevelBase25.cam2GravityRoomList = new Element[]
		{
			LevelBase25.cam2GravityRoom2,
			LevelBase25.cam2GravityRoom4,
			LevelBase25.cam2GravityRoom8
		};
		LevelBase25.sliderFloorList = new Element[]
		{
			LevelBase25.sliderFloor1,
			LevelBase25.sliderFloor2,
			LevelBase25.sliderFloor3
		};
		// Four entries starting at level 1, so pyramidLevelList[n] is level n+1. This differs from
		// barList, which starts at bar0: pyramidLevelList[2] is pyramidLevel3, while barList[2] is
		// bar2.
		LevelBase25.pyramidLevelList = new Element[]
		{
			LevelBase25.pyramidLevel1,
			LevelBase25.pyramidLevel2,
			LevelBase25.pyramidLevel3,
			LevelBase25.pyramidLevel4
		};
		// Seven entries: 1, 2, 4, 5, 7, 8, 9. Its length is 7, not the 9 of the other two hint
		// panels, so code that walks all three panels the same way would read past this array's
		// end at index 7.
		LevelBase25.level2HintPanelButtonList = new Element[]
		{
			LevelBase25.level2HintPanelButton1,
			LevelBase25.level2HintPanelButton2,
			LevelBase25.level2HintPanelButton4,
			LevelBase25.level2HintPanelButton5,
			LevelBase25.level2HintPanelButton7,
			LevelBase25.level2HintPanelButton8,
			LevelBase25.level2HintPanelButton9
		};
		LevelBase25.empG8FloorList = new Element[]
		{
			LevelBase25.empG8Floor1,
			LevelBase25.empG8Floor2,
			LevelBase25.empG8Floor3
		};
		// The stones are placed in numeric order 1 to 5, opposite to the registration order 4, 5,
		// 3, 2, 1.
		LevelBase25.gravityStoneList = new Element[]
		{
			LevelBase25.gravityStone1,
			LevelBase25.gravityStone2,
			LevelBase25.gravityStone3,
			LevelBase25.gravityStone4,
			LevelBase25.gravityStone5
		};
		LevelBase25.empG5FloorList = new Element[]
		{
			LevelBase25.empG5Floor1,
			LevelBase25.empG5Floor2,
			LevelBase25.empG5Floor3
		};
		LevelBase25.empG4FloorList = new Element[]
		{
			LevelBase25.empG4Floor1,
			LevelBase25.empG4Floor2,
			LevelBase25.empG4Floor3
		};
		LevelBase25.pot41_List = new Element[]
		{
			LevelBase25.pot41_1,
			LevelBase25.pot41_2,
			LevelBase25.pot41_3
		};
		LevelBase25.pot2_List = new Element[]
		{
			LevelBase25.pot2_1,
			LevelBase25.pot2_2,
			LevelBase25.pot2_3
		};
		// Two entries, room 1 and room 9. Index 1 therefore maps to room 9.
		LevelBase25.camGravityRoomList = new Element[]
		{
			LevelBase25.camGravityRoom1,
			LevelBase25.camGravityRoom9
		};
		LevelBase25.cam3GravityRoomList = new Element[]
		{
			LevelBase25.cam3GravityRoom4,
			LevelBase25.cam3GravityRoom8
		};
		// The full level 1 panel, nine entries in order 1 to 9, so level1HintPanelButtonList[n] is
		// button n+1.
		LevelBase25.level1HintPanelButtonList = new Element[]
		{
			LevelBase25.level1HintPanelButton1,
			LevelBase25.level1HintPanelButton2,
			LevelBase25.level1HintPanelButton3,
			LevelBase25.level1HintPanelButton4,
			LevelBase25.level1HintPanelButton5,
			LevelBase25.level1HintPanelButton6,
			LevelBase25.level1HintPanelButton7,
			LevelBase25.level1HintPanelButton8,
			LevelBase25.level1HintPanelButton9
		};
		// Five entries from bar0 to bar4, so barList[n] is barN. bar0 comes from a bare
		// registration, while the others come from pyramid level paths.
		LevelBase25.barList = new Element[]
		{
			LevelBase25.bar0,
			LevelBase25.bar1,
			LevelBase25.bar2,
			LevelBase25.bar3,
			LevelBase25.bar4
		};
		// Doors 1 to 4 in order, giving index n door n+1. empCellinngDoorList below uses the same
		// ordering for the emp parents.
		LevelBase25.cellinngDoorList = new Element[]
		{
			LevelBase25.cellinngDoor1,
			LevelBase25.cellinngDoor2,
			LevelBase25.cellinngDoor3,
			LevelBase25.cellinngDoor4
		};
		LevelBase25.pot61_List = new Element[]
		{
			LevelBase25.pot61_1,
			LevelBase25.pot61_2,
			LevelBase25.pot61_3
		};
		LevelBase25.pot70_List = new Element[]
		{
			LevelBase25.pot70_1,
			LevelBase25.pot70_2,
			LevelBase25.pot70_3
		};
		LevelBase25.pot44_List = new Element[]
		{
			LevelBase25.pot44_1,
			LevelBase25.pot44_2,
			LevelBase25.pot44_3
		};
		// A single-entry array holding only cam1GravityRoomHelp2. Its only valid index is 0.
		LevelBase25.cam1GravityRoomHelpList = new Element[]
		{
			LevelBase25.cam1GravityRoomHelp2
		};
		// Floor 3's nine inner cells in order 1 to 9. floor3gList[4] is floor3g5, for example.
		LevelBase25.floor3gList = new Element[]
		{
			LevelBase25.floor3g1,
			LevelBase25.floor3g2,
			LevelBase25.floor3g3,
			LevelBase25.floor3g4,
			LevelBase25.floor3g5,
			LevelBase25.floor3g6,
			LevelBase25.floor3g7,
			LevelBase25.floor3g8,
			LevelBase25.floor3g9
		};
		// Floors 1 to 3 in order. The various inside, mid and key cameras for each floor are not
		// included.
		LevelBase25.camTempleFloorList = new Element[]
		{
			LevelBase25.camTempleFloor1,
			LevelBase25.camTempleFloor2,
			LevelBase25.camTempleFloor3
		};
		LevelBase25.pot68_List = new Element[]
		{
			LevelBase25.pot68_1,
			LevelBase25.pot68_2,
			LevelBase25.pot68_3
		};
		LevelBase25.pot10_List = new Element[]
		{
			LevelBase25.pot10_1,
			LevelBase25.pot10_2,
			LevelBase25.pot10_3
		};
		// Six entries for rooms 2, 3, 4, 5, 6 and 8. There is no room 7 entry, so index 5 is room
		// 8 and index 4 is room 6.
		LevelBase25.cam1GravityRoomList = new Element[]
		{
			LevelBase25.cam1GravityRoom2,
			LevelBase25.cam1GravityRoom3,
			LevelBase25.cam1GravityRoom4,
			LevelBase25.cam1GravityRoom5,
			LevelBase25.cam1GravityRoom6,
			LevelBase25.cam1GravityRoom8
		};
		// Another single-entry array, holding only the left helper camera for room 5. The right
		// helper gets its own array further down.
		LevelBase25.cam1GravityRoomHelpLeftList = new Element[]
		{
			LevelBase25.cam1GravityRoomHelpLeft5
		};
		// Nine entries in numeric order, although the fields were registered in the order 1, 2, 3,
		// 6, 5, 4, 7, 8, 9.
		LevelBase25.level3HintPanelButtonList = new Element[]
		{
			LevelBase25.level3HintPanelButton1,
			LevelBase25.level3HintPanelButton2,
			LevelBase25.level3HintPanelButton3,
			LevelBase25.level3HintPanelButton4,
			LevelBase25.level3HintPanelButton5,
			LevelBase25.level3HintPanelButton6,
			LevelBase25.level3HintPanelButton7,
			LevelBase25.level3HintPanelButton8,
			LevelBase25.level3HintPanelButton9
		};
		// Columns 1 to 3 in order. camActionColumn is not part of this array.
		LevelBase25.camColumnList = new Element[]
		{
			LevelBase25.camColumn1,
			LevelBase25.camColumn2,
			LevelBase25.camColumn3
		};
		LevelBase25.pot58_List = new Element[]
		{
			LevelBase25.pot58_1,
			LevelBase25.pot58_2,
			LevelBase25.pot58_3
		};
		// Pieces 1 and 2 of machine 1, in that order, even though their fields were registered as
		// 2 and then 1.
		LevelBase25.gravityMachine1CenterPieceList = new Element[]
		{
			LevelBase25.gravityMachine1CenterPiece1,
			LevelBase25.gravityMachine1CenterPiece2
		};
		LevelBase25.empG7FloorList = new Element[]
		{
			LevelBase25.empG7Floor1,
			LevelBase25.empG7Floor2,
			LevelBase25.empG7Floor3
		};
		// The emp reveal holders of machine 1, ordered 1 and 2 to match
		// gravityMachine1ButtonRevealList index for index.
		LevelBase25.empGravityMachine1ButtonRevealList = new Element[]
		{
			LevelBase25.empGravityMachine1ButtonReveal1,
			LevelBase25.empGravityMachine1ButtonReveal2
		};
		LevelBase25.gravityMachine2ButtonRevealList = new Element[]
		{
			LevelBase25.gravityMachine2ButtonReveal1,
			LevelBase25.gravityMachine2ButtonReveal2
		};
		// Pickup 1 at index 0 and pickup 2 at index 1. These are registered bare, not under either
		// machine parent.
		LevelBase25.item_gravityMachinePiecePickupList = new Element[]
		{
			LevelBase25.item_gravityMachinePiecePickup1,
			LevelBase25.item_gravityMachinePiecePickup2
		};
		// Index 0 is the rotator registered under empty89. Indices 1 to 3 come from the
		// empColumnFloorNRotate parents, so index n is rotator n+1.
		LevelBase25.columnFloorRotateList = new Element[]
		{
			LevelBase25.columnFloorRotate1,
			LevelBase25.columnFloorRotate2,
			LevelBase25.columnFloorRotate3,
			LevelBase25.columnFloorRotate4
		};
		// A single entry, the right helper camera for room 5.
		LevelBase25.cam1GravityRoomHelpRightList = new Element[]
		{
			LevelBase25.cam1GravityRoomHelpRight5
		};
		LevelBase25.pot42_List = new Element[]
		{
			LevelBase25.pot42_1,
			LevelBase25.pot42_2,
			LevelBase25.pot42_3
		};
		// The emp door parents in order 1 to 4, in the same order as cellinngDoorList. Index n in
		// one array is the parent of index n in the other.
		LevelBase25.empCellinngDoorList = new Element[]
		{
			LevelBase25.empCellinngDoor1,
			LevelBase25.empCellinngDoor2,
			LevelBase25.empCellinngDoor3,
			LevelBase25.empCellinngDoor4
		};
		LevelBase25.empG2FloorList = new Element[]
		{
			LevelBase25.empG2Floor1,
			LevelBase25.empG2Floor2,
			LevelBase25.empG2Floor3
		};
		LevelBase25.gravityMachine1ButtonRevealList = new Element[]
		{
			LevelBase25.gravityMachine1ButtonReveal1,
			LevelBase25.gravityMachine1ButtonReveal2
		};
		// A single entry, empty89. The field named Empty is not included.
		LevelBase25.emptyList = new Element[]
		{
			LevelBase25.empty89
		};
		// Floor 1's cells in order 1 to 9, reversing the groups in which they were registered.
		LevelBase25.floor1gList = new Element[]
		{
			LevelBase25.floor1g1,
			LevelBase25.floor1g2,
			LevelBase25.floor1g3,
			LevelBase25.floor1g4,
			LevelBase25.floor1g5,
			LevelBase25.floor1g6,
			LevelBase25.floor1g7,
			LevelBase25.floor1g8,
			LevelBase25.floor1g9
		};
		// The four bare pot6 parts in order 1 to 4. No pot6 parent exists to add to potList.
		LevelBase25.pot6_List = new Element[]
		{
			LevelBase25.pot6_1,
			LevelBase25.pot6_2,
			LevelBase25.pot6_3,
			LevelBase25.pot6_4
		};
		// The parents are in ascending order by number, independent of declaration order. pot6 has
		// no entry, so potList has 16 items and not one per pot_List array.
		LevelBase25.potList = new Element[]
		{
			LevelBase25.pot2,
			LevelBase25.pot4,
			LevelBase25.pot9,
			LevelBase25.pot10,
			LevelBase25.pot22,
			LevelBase25.pot39,
			LevelBase25.pot41,
			LevelBase25.pot42,
			LevelBase25.pot44,
			LevelBase25.pot54,
			LevelBase25.pot58,
			LevelBase25.pot61,
			LevelBase25.pot63,
			LevelBase25.pot68,
			LevelBase25.pot69,
			LevelBase25.pot70
		};
		LevelBase25.empG3FloorList = new Element[]
		{
			LevelBase25.empG3Floor1,
			LevelBase25.empG3Floor2,
			LevelBase25.empG3Floor3
		};
		// keyHolder1 and keyHolder2 only. keyHolderLeft and keyHolderRight are not included.
		LevelBase25.keyHolderList = new Element[]
		{
			LevelBase25.keyHolder1,
			LevelBase25.keyHolder2
		};
		// key1 at index 0 comes from the level 2 riser, and key2 at index 1 comes from the level 3
		// riser.
		LevelBase25.keyList = new Element[]
		{
			LevelBase25.key1,
			LevelBase25.key2
		};
		LevelBase25.empG9FloorList = new Element[]
		{
			LevelBase25.empG9Floor1,
			LevelBase25.empG9Floor2,
			LevelBase25.empG9Floor3
		};
		LevelBase25.pot54_List = new Element[]
		{
			LevelBase25.pot54_1,
			LevelBase25.pot54_2,
			LevelBase25.pot54_3
		};
		// The emp stone parents in order 1 to 5, aligned index for index with gravityStoneList.
		LevelBase25.empGravityStoneList = new Element[]
		{
			LevelBase25.empGravityStone1,
			LevelBase25.empGravityStone2,
			LevelBase25.empGravityStone3,
			LevelBase25.empGravityStone4,
			LevelBase25.empGravityStone5
		};
		// Slider parents for floors 1 to 3, aligned with sliderFloorList built earlier.
		LevelBase25.empSliderFloorList = new Element[]
		{
			LevelBase25.empSliderFloor1,
			LevelBase25.empSliderFloor2,
			LevelBase25.empSliderFloor3
		};
		LevelBase25.floor2gList = new Element[]
		{
			LevelBase25.floor2g1,
			LevelBase25.floor2g2,
			LevelBase25.floor2g3,
			LevelBase25.floor2g4,
			LevelBase25.floor2g5,
			LevelBase25.floor2g6,
			LevelBase25.floor2g7,
			LevelBase25.floor2g8,
			LevelBase25.floor2g9
		};
		// note1, note2 and note3 in order. note3Lid stays outside the array.
		LevelBase25.noteList = new Element[]
		{
			LevelBase25.note1,
			LevelBase25.note2,
			LevelBase25.note3
		};
		LevelBase25.pot63_List = new Element[]
		{
			LevelBase25.pot63_1,
			LevelBase25.pot63_2,
			LevelBase25.pot63_3
		};
		// The emp reveal holders of machine 2, ordered to match gravityMachine2ButtonRevealList.
		LevelBase25.empGravityMachine2ButtonRevealList = new Element[]
		{
			LevelBase25.empGravityMachine2ButtonReveal1,
			LevelBase25.empGravityMachine2ButtonReveal2
		};
		// This is the last array built, grouping cell 6 across floors 1 to 3. Once it is assigned,
		// every field declared above has a value from this call.
		LevelBase25.empG6FloorList = new Element[]
		{
			LevelBase25.empG6Floor1,
			LevelBase25.empG6Floor2,
			LevelBase25.empG6Floor3
		};
	}
}
