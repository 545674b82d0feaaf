/*
 * Fills the static Element fields of one level with the results of CameraControls.registerElement,
 * then packs related fields into ordered arrays that other code can index. Each call passes a
 * dot-separated path of names. Every path with a parent prefix has that prefix registered as its
 * own element earlier, so parents always come before their children. initLevel has to run before
 * anything reads these fields, because static fields stay null until assigned. The arrays are
 * built only at the very end, after every registration, so each slot takes the element assigned in
 * this same call.
 */
using UnityEngine;

/// <summary>
/// Holds no instance state: every member is static, so all readers share one set of references, and
/// each call to initLevel overwrites that set. The class derives from LevelBase, but nothing here
/// calls into it.
/// </summary>
public class LevelBase32: LevelBase
{
    /// <summary>
    /// initLevel assigns each field below exactly once, in the same order as they are declared
    /// here. Keeping the two orders matched makes a missing assignment easy to spot when a field is
    /// added.
    /// </summary>
    public static Element note1;
    public static Element note2;
    public static Element note3Lid;
    /// <summary>
    /// stepZoomBack is a lone field. stepZoomList holds only stepZoom1 to stepZoom9, so code that
    /// loops over that list never reaches this element.
    /// </summary>
    public static Element stepZoomBack;
    /// <summary>
    /// Each B block has three nested elements: empLeftPush_Bn contains empLeft_Bn, which contains
    /// left_Bn. They are declared in scene order (B6, B3, B7, B1, …), but the three B arrays
    /// reorder them by the number in the name.
    /// </summary>
    public static Element empLeftPush_B6;
    public static Element empLeft_B6;
    public static Element left_B6;
    public static Element empLeftPush_B3;
    public static Element empLeft_B3;
    public static Element left_B3;
    public static Element empLeftPush_B7;
    public static Element empLeft_B7;
    public static Element left_B7;
    public static Element empLeftPush_B1;
    public static Element empLeft_B1;
    public static Element left_B1;
    public static Element empLeftPush_B5;
    public static Element empLeft_B5;
    public static Element left_B5;
    public static Element empLeftPush_B4;
    public static Element empLeft_B4;
    public static Element left_B4;
    public static Element empLeftPush_B2;
    public static Element empLeft_B2;
    public static Element left_B2;
    public static Element empLeftPush_B8;
    public static Element empLeft_B8;
    public static Element left_B8;
    /// <summary>
    /// The C blocks follow the same three-level nesting as the B blocks, with seven blocks numbered
    /// C1 to C7. left_C8Immovable is registered elsewhere, under empLeft_C, and is not one of these
    /// chains.
    /// </summary>
    public static Element empLeftPush_C1;
    public static Element empLeft_C1;
    public static Element left_C1;
    public static Element empLeftPush_C4;
    public static Element empLeft_C4;
    public static Element left_C4;
    public static Element empLeftPush_C6;
    public static Element empLeft_C6;
    public static Element left_C6;
    public static Element empLeftPush_C2;
    public static Element empLeft_C2;
    public static Element left_C2;
    public static Element empLeftPush_C5;
    public static Element empLeft_C5;
    public static Element left_C5;
    public static Element empLeftPush_C7;
    public static Element empLeft_C7;
    public static Element left_C7;
    public static Element empLeftPush_C3;
    public static Element empLeft_C3;
    public static Element left_C3;
    /// <summary>
    /// da and empi are two parent objects. da holds doorFrame2 and wood6 to wood11, and empi holds
    /// doorFrame1 and wood1 to wood5; woodList and doorFrameList merge both sets.
    /// </summary>
    public static Element da;
    public static Element doorFrame2;
    public static Element wood11;
    public static Element wood9;
    public static Element wood8;
    public static Element wood10;
    public static Element wood6;
    public static Element wood7;
    public static Element empi;
    public static Element doorFrame1;
    public static Element wood5;
    public static Element wood4;
    public static Element wood3;
    public static Element wood1;
    public static Element wood2;
    public static Element camLeftBridgePuzzleAction;
    public static Element camEnterRightDoors;
    public static Element Plane;
    public static Element camPortalFinish;
    /// <summary>
    /// The hit zones are declared out of numeric order (3, 1, 4, 5, 6, then 2 further down).
    /// rocksHitZoneList restores the order 1 to 6.
    /// </summary>
    public static Element rocksHitZone3;
    public static Element rocksHitZone1;
    public static Element rocksHitZone4;
    public static Element rocksHitZone5;
    public static Element rocksHitZone6;
    /// <summary>
    /// Only empPlanks2 goes into empPlanksList. empPlanks is reachable only through this field.
    /// </summary>
    public static Element empPlanks2;
    public static Element empPlanks;
    public static Element rocksHitZone2;
    public static Element empLogs1;
    public static Element camActionWindows;
    public static Element empDoorWindowLever;
    public static Element windowsLidClosed;
    public static Element empWindowsLid;
    public static Element windowsLid;
    public static Element empLeftBridgeDoor;
    public static Element leftBridgeDoor;
    public static Element light;
    public static Element lightAnim;
    public static Element camEnterRightDoorVia1;
    public static Element empWindowLever;
    public static Element windowLever;
    /// <summary>
    /// Steps come in matching triples: stepZoomN, camStepN and stepN share the number N. step1 is
    /// declared much further down, next to the front-door cameras, yet stepList still puts it
    /// first.
    /// </summary>
    public static Element stepZoom9;
    public static Element stepZoom8;
    public static Element stepZoom7;
    public static Element stepZoom4;
    public static Element stepZoom5;
    public static Element stepZoom6;
    public static Element stepZoom3;
    public static Element stepZoom2;
    public static Element stepZoom1;
    public static Element camStep9;
    public static Element camStep6;
    public static Element camStep3;
    public static Element camStep2;
    public static Element camStep5;
    public static Element camStep8;
    public static Element camStep7;
    public static Element camStep4;
    public static Element camStep1;
    public static Element step9;
    public static Element step6;
    public static Element step3;
    public static Element step8;
    public static Element step5;
    public static Element step2;
    public static Element step7;
    public static Element step4;
    /// <summary>
    /// empRight_C is the parent of right_C1 to right_C3, which right_CList collects in order 1, 2,
    /// 3.
    /// </summary>
    public static Element empRight_C;
    public static Element right_C2;
    public static Element right_C3;
    public static Element right_C1;
    public static Element empPortalDoor;
    public static Element portalDoor;
    public static Element leftPuzzleHintZoom;
    public static Element enterLeftStepFowardZoom;
    public static Element camLeftPuzzleFoward;
    public static Element camEnterLeftStepFoward;
    public static Element camLeftPuzzleHint;
    public static Element leftPuzzleFowardZoom;
    public static Element empLeft_C;
    /// <summary>
    /// left_C8Immovable hangs directly under empLeft_C, not under an empLeftPush_C chain, and it is
    /// left out of left_CList.
    /// </summary>
    public static Element left_C8Immovable;
    /// <summary>
    /// The slide max points sit under different parents: empSlideMaxPoint3 under empLeft_C,
    /// empSlideMaxPoint2 under empLeft_B, and empSlideMaxPoint under hallLeftDoor. Only the first
    /// two are collected into empSlideMaxPointList.
    /// </summary>
    public static Element empSlideMaxPoint3;
    public static Element empLeft_B;
    public static Element empSlideMaxPoint2;
    public static Element item_pickaxe;
    public static Element empPickaxeLid;
    public static Element pickaxeLid;
    public static Element camLeftRocksLever;
    public static Element bridgeCrossDoorGateZoom;
    public static Element bridgeCrossDoorChestEnterZoom;
    public static Element bridgeCrossDoorChestZoom;
    public static Element leftRocksLeverZoom;
    public static Element leftBridgePuzzleZoom;
    public static Element enterLeftCornerZoom;
    public static Element enterRightDoorStepsZoom;
    public static Element enterLeftZoom;
    public static Element enterRightZoom;
    public static Element templeHallwayDoorLeftZoom;
    public static Element templeHallwayDoorRightZoom;
    public static Element camTempleHallwayHint;
    public static Element templeHallwayHintZoom;
    public static Element templeEnterZoom;
    public static Element empLeverLid;
    public static Element leverLid;
    public static Element empKeyBox;
    public static Element keyBox;
    /// <summary>
    /// Empty is the name of a registered object: the third level of the key-box chain, between
    /// keyBox and item_gateKeyPickup.
    /// </summary>
    public static Element Empty;
    public static Element item_gateKeyPickup;
    public static Element wheelLever;
    public static Element item_leverPlace;
    public static Element item_leverPickup;
    public static Element camBridgeCrossDoorGate;
    public static Element camBridgeCrossDoorChestEnter;
    public static Element empPortalKeyDoor;
    public static Element portalKeyDoor;
    public static Element camBridgeCrossDoorChest;
    public static Element camLeftBridgePuzzle;
    public static Element camTempleHallwayDoorLeft;
    public static Element water;
    public static Element camTempleHallwayDoorRight;
    public static Element camFrontDoor;
    public static Element step1;
    public static Element camEnterLeftCorner;
    public static Element camEnterLeft;
    /// <summary>
    /// The right-stairway chain nests four levels deep. empRightStairwayDoor contains
    /// rightStairwayDoor, which contains empRight_B, which contains right_B1 to right_B4.
    /// </summary>
    public static Element empRightStairwayDoor;
    public static Element rightStairwayDoor;
    public static Element empRight_B;
    public static Element right_B4;
    public static Element right_B3;
    public static Element right_B2;
    public static Element right_B1;
    public static Element empHallRightDoor;
    public static Element hallRightDoor;
    /// <summary>
    /// empRight_A and right_A1 to right_A3 are siblings under hallRightDoor. The right_A elements
    /// are not children of empRight_A.
    /// </summary>
    public static Element empRight_A;
    public static Element right_A3;
    public static Element right_A1;
    public static Element right_A2;
    public static Element empHallLeftDoor;
    public static Element hallLeftDoor;
    /// <summary>
    /// empLeft_A is nested inside empLeft_A_2. The eight empLeftPush_A chains are siblings of
    /// empLeft_A_2 under hallLeftDoor, not its children.
    /// </summary>
    public static Element empLeft_A_2;
    public static Element empLeft_A;
    public static Element empLeftPush_A5;
    public static Element empLeft_A5;
    public static Element left_A5;
    public static Element empLeftPush_A7;
    public static Element empLeft_A7;
    public static Element left_A7;
    public static Element empLeftPush_A8;
    public static Element empLeft_A8;
    public static Element left_A8;
    public static Element empLeftPush_A1;
    public static Element empLeft_A1;
    public static Element left_A1;
    public static Element empLeftPush_A4;
    public static Element empLeft_A4;
    public static Element left_A4;
    public static Element empLeftPush_A2;
    public static Element empLeft_A2;
    public static Element left_A2;
    public static Element empLeftPush_A3;
    public static Element empLeft_A3;
    public static Element left_A3;
    public static Element empLeftPush_A6;
    public static Element empLeft_A6;
    public static Element left_A6;
    /// <summary>
    /// empSlideMaxPoint belongs to the hallLeftDoor subtree and is not part of
    /// empSlideMaxPointList.
    /// </summary>
    public static Element empSlideMaxPoint;
    public static Element frontDoorZoom;
    public static Element camTempleEnter;
    public static Element camMain;
    public static Element camEnterRightDoorSteps;
    public static Element empFrontDoor;
    public static Element frontDoor;
    public static Element empFrontDoorPuzzle;
    /// <summary>
    /// parent and parent2 both sit under empFrontDoorPuzzle. Cube is a child of parent, and only
    /// parent2 is collected into parentList.
    /// </summary>
    public static Element parent;
    public static Element Cube;
    public static Element frontDoor_rot3;
    public static Element frontDoor_rot2;
    public static Element frontDoor_rot1;
    public static Element parent2;
    public static Element empLeftTempleUpDoor;
    public static Element Portal;
    public static Element portalKeyHit;
    public static Element prednji;
    public static Element zadnji;
    /// <summary>
    /// item_portalKeyPlaced is the parent of keyRot1 and keyRot2, which keyRotList orders 1 then 2.
    /// </summary>
    public static Element item_portalKeyPlaced;
    public static Element keyRot2;
    public static Element keyRot1;
    /// <summary>
    /// note3 is declared apart from note1 and note2, but noteList joins all three. note3Lid is kept
    /// out of noteList.
    /// </summary>
    public static Element note3;
    /// <summary>
    /// Each pot number has a parent element and three children named potN_1 to potN_3. The parent
    /// goes into potList, and the children go into that pot's own potN_List.
    /// </summary>
    public static Element pot3;
    public static Element pot3_1;
    public static Element pot3_2;
    public static Element pot3_3;
    public static Element pot88;
    public static Element pot88_1;
    public static Element pot88_2;
    public static Element pot88_3;
    public static Element pot29;
    public static Element pot29_1;
    public static Element pot29_2;
    public static Element pot29_3;
    public static Element pot33;
    public static Element pot33_1;
    public static Element pot33_2;
    public static Element pot33_3;
    public static Element pot45;
    public static Element pot45_1;
    public static Element pot45_2;
    public static Element pot45_3;
    public static Element pot55;
    public static Element pot55_1;
    public static Element pot55_2;
    public static Element pot55_3;
    /// <summary>
    /// The arrays below are created at the end of initLevel. Most are sorted by the number in their
    /// element names, not by declaration order, so index i usually holds the element numbered i +
    /// 1; potList instead runs through its pot numbers in ascending order.
    /// </summary>
    public static Element[] camStepList;
    public static Element[] empSlideMaxPointList;
    public static Element[] right_AList;
    public static Element[] pot29_List;
    public static Element[] keyRotList;
    public static Element[] pot33_List;
    public static Element[] empLeft_BList;
    public static Element[] potList;
    public static Element[] noteList;
    public static Element[] frontDoor_rotList;
    public static Element[] empLeftPush_CList;
    public static Element[] stepZoomList;
    public static Element[] left_CList;
    public static Element[] empLeft_A_List;
    public static Element[] empLeftPush_BList;
    public static Element[] left_BList;
    public static Element[] empLogsList;
    public static Element[] pot88_List;
    public static Element[] empLeft_AList;
    public static Element[] empPlanksList;
    public static Element[] woodList;
    public static Element[] right_BList;
    public static Element[] left_AList;
    public static Element[] pot3_List;
    public static Element[] right_CList;
    public static Element[] empLeftPush_AList;
    public static Element[] empLeft_CList;
    public static Element[] camEnterRightDoorViaList;
    public static Element[] rocksHitZoneList;
    public static Element[] stepList;
    public static Element[] doorFrameList;
    public static Element[] parentList;
    public static Element[] pot45_List;
    public static Element[] pot55_List;
    
    /// <summary>
    /// Registers all of the level's elements, then builds the grouped arrays. Calling it again
    /// re-registers every path and replaces each array with a new instance, so code still holding
    /// an older array keeps the older references.
    /// </summary>
    public static void initLevel() 
	{
        // Registration runs top to bottom. Every dotted path comes after the registration of its
        // parent prefix, a pattern to keep when adding new paths.
        note1 = CameraControls.registerElement("note1");
        note2 = CameraControls.registerElement("note2");
        note3Lid = CameraControls.registerElement("note3Lid");
        stepZoomBack = CameraControls.registerElement("stepZoomBack");
        empLeftPush_B6 = CameraControls.registerElement("empLeftPush_B6");
        // The path "empLeftPush_B6.empLeft_B6" has two names: the parent registered on the line
        // above, then the child inside it. The next line adds a third level, left_B6.
        empLeft_B6 = CameraControls.registerElement("empLeftPush_B6.empLeft_B6");
        left_B6 = CameraControls.registerElement("empLeftPush_B6.empLeft_B6.left_B6");
        empLeftPush_B3 = CameraControls.registerElement("empLeftPush_B3");
        empLeft_B3 = CameraControls.registerElement("empLeftPush_B3.empLeft_B3");
        left_B3 = CameraControls.registerElement("empLeftPush_B3.empLeft_B3.left_B3");
        empLeftPush_B7 = CameraControls.registerElement("empLeftPush_B7");
        empLeft_B7 = CameraControls.registerElement("empLeftPush_B7.empLeft_B7");
        left_B7 = CameraControls.registerElement("empLeftPush_B7.empLeft_B7.left_B7");
        empLeftPush_B1 = CameraControls.registerElement("empLeftPush_B1");
        empLeft_B1 = CameraControls.registerElement("empLeftPush_B1.empLeft_B1");
        left_B1 = CameraControls.registerElement("empLeftPush_B1.empLeft_B1.left_B1");
        empLeftPush_B5 = CameraControls.registerElement("empLeftPush_B5");
        empLeft_B5 = CameraControls.registerElement("empLeftPush_B5.empLeft_B5");
        left_B5 = CameraControls.registerElement("empLeftPush_B5.empLeft_B5.left_B5");
        empLeftPush_B4 = CameraControls.registerElement("empLeftPush_B4");
        empLeft_B4 = CameraControls.registerElement("empLeftPush_B4.empLeft_B4");
        left_B4 = CameraControls.registerElement("empLeftPush_B4.empLeft_B4.left_B4");
        empLeftPush_B2 = CameraControls.registerElement("empLeftPush_B2");
        empLeft_B2 = CameraControls.registerElement("empLeftPush_B2.empLeft_B2");
        left_B2 = CameraControls.registerElement("empLeftPush_B2.empLeft_B2.left_B2");
        empLeftPush_B8 = CameraControls.registerElement("empLeftPush_B8");
        empLeft_B8 = CameraControls.registerElement("empLeftPush_B8.empLeft_B8");
        left_B8 = CameraControls.registerElement("empLeftPush_B8.empLeft_B8.left_B8");
        // The C chains are registered in the same three-call pattern as the B chains: push parent,
        // then middle element, then innermost block.
        empLeftPush_C1 = CameraControls.registerElement("empLeftPush_C1");
        empLeft_C1 = CameraControls.registerElement("empLeftPush_C1.empLeft_C1");
        left_C1 = CameraControls.registerElement("empLeftPush_C1.empLeft_C1.left_C1");
        empLeftPush_C4 = CameraControls.registerElement("empLeftPush_C4");
        empLeft_C4 = CameraControls.registerElement("empLeftPush_C4.empLeft_C4");
        left_C4 = CameraControls.registerElement("empLeftPush_C4.empLeft_C4.left_C4");
        empLeftPush_C6 = CameraControls.registerElement("empLeftPush_C6");
        empLeft_C6 = CameraControls.registerElement("empLeftPush_C6.empLeft_C6");
        left_C6 = CameraControls.registerElement("empLeftPush_C6.empLeft_C6.left_C6");
        empLeftPush_C2 = CameraControls.registerElement("empLeftPush_C2");
        empLeft_C2 = CameraControls.registerElement("empLeftPush_C2.empLeft_C2");
        left_C2 = CameraControls.registerElement("empLeftPush_C2.empLeft_C2.left_C2");
        empLeftPush_C5 = CameraControls.registerElement("empLeftPush_C5");
        empLeft_C5 = CameraControls.registerElement("empLeftPush_C5.empLeft_C5");
        left_C5 = CameraControls.registerElement("empLeftPush_C5.empLeft_C5.left_C5");
        empLeftPush_C7 = CameraControls.registerElement("empLeftPush_C7");
        empLeft_C7 = CameraControls.registerElement("empLeftPush_C7.empLeft_C7");
        left_C7 = CameraControls.registerElement("empLeftPush_C7.empLeft_C7.left_C7");
        empLeftPush_C3 = CameraControls.registerElement("empLeftPush_C3");
        empLeft_C3 = CameraControls.registerElement("empLeftPush_C3.empLeft_C3");
        left_C3 = CameraControls.registerElement("empLeftPush_C3.empLeft_C3.left_C3");
        // The da group starts here. doorFrame2 and wood6 to wood11 all carry the "da." prefix.
        da = CameraControls.registerElement("da");
        doorFrame2 = CameraControls.registerElement("da.doorFrame2");
        wood11 = CameraControls.registerElement("da.wood11");
        wood9 = CameraControls.registerElement("da.wood9");
        wood8 = CameraControls.registerElement("da.wood8");
        wood10 = CameraControls.registerElement("da.wood10");
        wood6 = CameraControls.registerElement("da.wood6");
        wood7 = CameraControls.registerElement("da.wood7");
        // The empi group holds doorFrame1 and wood1 to wood5 under the "empi." prefix.
        empi = CameraControls.registerElement("empi");
        doorFrame1 = CameraControls.registerElement("empi.doorFrame1");
        wood5 = CameraControls.registerElement("empi.wood5");
        wood4 = CameraControls.registerElement("empi.wood4");
        wood3 = CameraControls.registerElement("empi.wood3");
        wood1 = CameraControls.registerElement("empi.wood1");
        wood2 = CameraControls.registerElement("empi.wood2");
        camLeftBridgePuzzleAction = CameraControls.registerElement("camLeftBridgePuzzleAction");
        camEnterRightDoors = CameraControls.registerElement("camEnterRightDoors");
        Plane = CameraControls.registerElement("Plane");
        camPortalFinish = CameraControls.registerElement("camPortalFinish");
        rocksHitZone3 = CameraControls.registerElement("rocksHitZone3");
        rocksHitZone1 = CameraControls.registerElement("rocksHitZone1");
        rocksHitZone4 = CameraControls.registerElement("rocksHitZone4");
        rocksHitZone5 = CameraControls.registerElement("rocksHitZone5");
        rocksHitZone6 = CameraControls.registerElement("rocksHitZone6");
        empPlanks2 = CameraControls.registerElement("empPlanks2");
        empPlanks = CameraControls.registerElement("empPlanks");
        rocksHitZone2 = CameraControls.registerElement("rocksHitZone2");
        empLogs1 = CameraControls.registerElement("empLogs1");
        camActionWindows = CameraControls.registerElement("camActionWindows");
        empDoorWindowLever = CameraControls.registerElement("empDoorWindowLever");
        windowsLidClosed = CameraControls.registerElement("windowsLidClosed");
        empWindowsLid = CameraControls.registerElement("empWindowsLid");
        // windowsLid is registered under empWindowsLid, while windowsLidClosed just above is a
        // separate root-level element.
        windowsLid = CameraControls.registerElement("empWindowsLid.windowsLid");
        empLeftBridgeDoor = CameraControls.registerElement("empLeftBridgeDoor");
        leftBridgeDoor = CameraControls.registerElement("empLeftBridgeDoor.leftBridgeDoor");
        light = CameraControls.registerElement("light");
        lightAnim = CameraControls.registerElement("lightAnim");
        camEnterRightDoorVia1 = CameraControls.registerElement("camEnterRightDoorVia1");
        empWindowLever = CameraControls.registerElement("empWindowLever");
        windowLever = CameraControls.registerElement("empWindowLever.windowLever");
        stepZoom9 = CameraControls.registerElement("stepZoom9");
        stepZoom8 = CameraControls.registerElement("stepZoom8");
        stepZoom7 = CameraControls.registerElement("stepZoom7");
        stepZoom4 = CameraControls.registerElement("stepZoom4");
        stepZoom5 = CameraControls.registerElement("stepZoom5");
        stepZoom6 = CameraControls.registerElement("stepZoom6");
        stepZoom3 = CameraControls.registerElement("stepZoom3");
        stepZoom2 = CameraControls.registerElement("stepZoom2");
        stepZoom1 = CameraControls.registerElement("stepZoom1");
        // The camStep elements are registered in scrambled order (9, 6, 3, 2, …). Because
        // camStepList is built later, that order does not affect indexing.
        camStep9 = CameraControls.registerElement("camStep9");
        camStep6 = CameraControls.registerElement("camStep6");
        camStep3 = CameraControls.registerElement("camStep3");
        camStep2 = CameraControls.registerElement("camStep2");
        camStep5 = CameraControls.registerElement("camStep5");
        camStep8 = CameraControls.registerElement("camStep8");
        camStep7 = CameraControls.registerElement("camStep7");
        camStep4 = CameraControls.registerElement("camStep4");
        camStep1 = CameraControls.registerElement("camStep1");
        step9 = CameraControls.registerElement("step9");
        step6 = CameraControls.registerElement("step6");
        step3 = CameraControls.registerElement("step3");
        step8 = CameraControls.registerElement("step8");
        step5 = CameraControls.registerElement("step5");
        step2 = CameraControls.registerElement("step2");
        step7 = CameraControls.registerElement("step7");
        step4 = CameraControls.registerElement("step4");
        // The three right_C children are registered in order 2, 3, 1 under empRight_C.
        empRight_C = CameraControls.registerElement("empRight_C");
        right_C2 = CameraControls.registerElement("empRight_C.right_C2");
        right_C3 = CameraControls.registerElement("empRight_C.right_C3");
        right_C1 = CameraControls.registerElement("empRight_C.right_C1");
        empPortalDoor = CameraControls.registerElement("empPortalDoor");
        portalDoor = CameraControls.registerElement("empPortalDoor.portalDoor");
        leftPuzzleHintZoom = CameraControls.registerElement("leftPuzzleHintZoom");
        enterLeftStepFowardZoom = CameraControls.registerElement("enterLeftStepFowardZoom");
        camLeftPuzzleFoward = CameraControls.registerElement("camLeftPuzzleFoward");
        camEnterLeftStepFoward = CameraControls.registerElement("camEnterLeftStepFoward");
        camLeftPuzzleHint = CameraControls.registerElement("camLeftPuzzleHint");
        leftPuzzleFowardZoom = CameraControls.registerElement("leftPuzzleFowardZoom");
        empLeft_C = CameraControls.registerElement("empLeft_C");
        // This path makes left_C8Immovable a direct child of empLeft_C, the same parent that holds
        // empSlideMaxPoint3 on the next line.
        left_C8Immovable = CameraControls.registerElement("empLeft_C.left_C8Immovable");
        empSlideMaxPoint3 = CameraControls.registerElement("empLeft_C.empSlideMaxPoint3");
        empLeft_B = CameraControls.registerElement("empLeft_B");
        // empSlideMaxPoint2 sits under empLeft_B. Its index in empSlideMaxPointList is 0, ahead of
        // empSlideMaxPoint3 at index 1.
        empSlideMaxPoint2 = CameraControls.registerElement("empLeft_B.empSlideMaxPoint2");
        item_pickaxe = CameraControls.registerElement("item_pickaxe");
        empPickaxeLid = CameraControls.registerElement("empPickaxeLid");
        pickaxeLid = CameraControls.registerElement("empPickaxeLid.pickaxeLid");
        camLeftRocksLever = CameraControls.registerElement("camLeftRocksLever");
        bridgeCrossDoorGateZoom = CameraControls.registerElement("bridgeCrossDoorGateZoom");
        bridgeCrossDoorChestEnterZoom = CameraControls.registerElement("bridgeCrossDoorChestEnterZoom");
        bridgeCrossDoorChestZoom = CameraControls.registerElement("bridgeCrossDoorChestZoom");
        leftRocksLeverZoom = CameraControls.registerElement("leftRocksLeverZoom");
        leftBridgePuzzleZoom = CameraControls.registerElement("leftBridgePuzzleZoom");
        enterLeftCornerZoom = CameraControls.registerElement("enterLeftCornerZoom");
        enterRightDoorStepsZoom = CameraControls.registerElement("enterRightDoorStepsZoom");
        enterLeftZoom = CameraControls.registerElement("enterLeftZoom");
        enterRightZoom = CameraControls.registerElement("enterRightZoom");
        templeHallwayDoorLeftZoom = CameraControls.registerElement("templeHallwayDoorLeftZoom");
        templeHallwayDoorRightZoom = CameraControls.registerElement("templeHallwayDoorRightZoom");
        camTempleHallwayHint = CameraControls.registerElement("camTempleHallwayHint");
        templeHallwayHintZoom = CameraControls.registerElement("templeHallwayHintZoom");
        templeEnterZoom = CameraControls.registerElement("templeEnterZoom");
        empLeverLid = CameraControls.registerElement("empLeverLid");
        leverLid = CameraControls.registerElement("empLeverLid.leverLid");
        empKeyBox = CameraControls.registerElement("empKeyBox");
        keyBox = CameraControls.registerElement("empKeyBox.keyBox");
        // A four-level chain begins at empKeyBox: keyBox, then Empty, then item_gateKeyPickup.
        // wheelLever and item_leverPlace form a second branch under empKeyBox.
        Empty = CameraControls.registerElement("empKeyBox.keyBox.Empty");
        item_gateKeyPickup = CameraControls.registerElement("empKeyBox.keyBox.Empty.item_gateKeyPickup");
        wheelLever = CameraControls.registerElement("empKeyBox.wheelLever");
        item_leverPlace = CameraControls.registerElement("empKeyBox.wheelLever.item_leverPlace");
        // item_leverPickup is a root-level path, separate from item_leverPlace inside the key box.
        item_leverPickup = CameraControls.registerElement("item_leverPickup");
        camBridgeCrossDoorGate = CameraControls.registerElement("camBridgeCrossDoorGate");
        camBridgeCrossDoorChestEnter = CameraControls.registerElement("camBridgeCrossDoorChestEnter");
        empPortalKeyDoor = CameraControls.registerElement("empPortalKeyDoor");
        portalKeyDoor = CameraControls.registerElement("empPortalKeyDoor.portalKeyDoor");
        camBridgeCrossDoorChest = CameraControls.registerElement("camBridgeCrossDoorChest");
        camLeftBridgePuzzle = CameraControls.registerElement("camLeftBridgePuzzle");
        camTempleHallwayDoorLeft = CameraControls.registerElement("camTempleHallwayDoorLeft");
        water = CameraControls.registerElement("water");
        camTempleHallwayDoorRight = CameraControls.registerElement("camTempleHallwayDoorRight");
        camFrontDoor = CameraControls.registerElement("camFrontDoor");
        // step1 is registered here, well after step2 to step9. It is still assigned before
        // stepList is built at the end, so stepList[0] holds it.
        step1 = CameraControls.registerElement("step1");
        camEnterLeftCorner = CameraControls.registerElement("camEnterLeftCorner");
        camEnterLeft = CameraControls.registerElement("camEnterLeft");
        empRightStairwayDoor = CameraControls.registerElement("empRightStairwayDoor");
        rightStairwayDoor = CameraControls.registerElement("empRightStairwayDoor.rightStairwayDoor");
        // The right_B paths pass through rightStairwayDoor, so they are registered only after both
        // stairway door elements above.
        empRight_B = CameraControls.registerElement("empRightStairwayDoor.rightStairwayDoor.empRight_B");
        right_B4 = CameraControls.registerElement("empRightStairwayDoor.rightStairwayDoor.empRight_B.right_B4");
        right_B3 = CameraControls.registerElement("empRightStairwayDoor.rightStairwayDoor.empRight_B.right_B3");
        right_B2 = CameraControls.registerElement("empRightStairwayDoor.rightStairwayDoor.empRight_B.right_B2");
        right_B1 = CameraControls.registerElement("empRightStairwayDoor.rightStairwayDoor.empRight_B.right_B1");
        empHallRightDoor = CameraControls.registerElement("empHallRightDoor");
        hallRightDoor = CameraControls.registerElement("empHallRightDoor.hallRightDoor");
        // Note the paths: right_A1 to right_A3 use "hallRightDoor." directly, without the
        // "empRight_A." segment.
        empRight_A = CameraControls.registerElement("empHallRightDoor.hallRightDoor.empRight_A");
        right_A3 = CameraControls.registerElement("empHallRightDoor.hallRightDoor.right_A3");
        right_A1 = CameraControls.registerElement("empHallRightDoor.hallRightDoor.right_A1");
        right_A2 = CameraControls.registerElement("empHallRightDoor.hallRightDoor.right_A2");
        empHallLeftDoor = CameraControls.registerElement("empHallLeftDoor");
        hallLeftDoor = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor");
        empLeft_A_2 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeft_A_2");
        // empLeft_A is registered through empLeft_A_2, the only member of empLeft_A_List.
        empLeft_A = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeft_A_2.empLeft_A");
        // Each A chain is three levels below hallLeftDoor: empLeftPush_An, then empLeft_An, then
        // left_An. Registration runs 5, 7, 8, 1, 4, 2, 3, 6, and the A arrays reorder them 1 to 8.
        empLeftPush_A5 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A5");
        empLeft_A5 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A5.empLeft_A5");
        left_A5 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A5.empLeft_A5.left_A5");
        empLeftPush_A7 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A7");
        empLeft_A7 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A7.empLeft_A7");
        left_A7 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A7.empLeft_A7.left_A7");
        empLeftPush_A8 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A8");
        empLeft_A8 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A8.empLeft_A8");
        left_A8 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A8.empLeft_A8.left_A8");
        empLeftPush_A1 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A1");
        empLeft_A1 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A1.empLeft_A1");
        left_A1 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A1.empLeft_A1.left_A1");
        empLeftPush_A4 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A4");
        empLeft_A4 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A4.empLeft_A4");
        left_A4 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A4.empLeft_A4.left_A4");
        empLeftPush_A2 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A2");
        empLeft_A2 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A2.empLeft_A2");
        left_A2 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A2.empLeft_A2.left_A2");
        empLeftPush_A3 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A3");
        empLeft_A3 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A3.empLeft_A3");
        left_A3 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A3.empLeft_A3.left_A3");
        empLeftPush_A6 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A6");
        empLeft_A6 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A6.empLeft_A6");
        left_A6 = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empLeftPush_A6.empLeft_A6.left_A6");
        // empSlideMaxPoint is a direct child of hallLeftDoor, alongside the A push chains.
        empSlideMaxPoint = CameraControls.registerElement("empHallLeftDoor.hallLeftDoor.empSlideMaxPoint");
        frontDoorZoom = CameraControls.registerElement("frontDoorZoom");
        camTempleEnter = CameraControls.registerElement("camTempleEnter");
        camMain = CameraControls.registerElement("camMain");
        camEnterRightDoorSteps = CameraControls.registerElement("camEnterRightDoorSteps");
        empFrontDoor = CameraControls.registerElement("empFrontDoor");
        frontDoor = CameraControls.registerElement("empFrontDoor.frontDoor");
        // The front-door puzzle sits four levels deep: empFrontDoor, then frontDoor, then
        // empFrontDoorPuzzle. Its children are registered as parent (with Cube), then
        // frontDoor_rot3, rot2, rot1, then parent2.
        empFrontDoorPuzzle = CameraControls.registerElement("empFrontDoor.frontDoor.empFrontDoorPuzzle");
        parent = CameraControls.registerElement("empFrontDoor.frontDoor.empFrontDoorPuzzle.parent");
        Cube = CameraControls.registerElement("empFrontDoor.frontDoor.empFrontDoorPuzzle.parent.Cube");
        frontDoor_rot3 = CameraControls.registerElement("empFrontDoor.frontDoor.empFrontDoorPuzzle.frontDoor_rot3");
        frontDoor_rot2 = CameraControls.registerElement("empFrontDoor.frontDoor.empFrontDoorPuzzle.frontDoor_rot2");
        frontDoor_rot1 = CameraControls.registerElement("empFrontDoor.frontDoor.empFrontDoorPuzzle.frontDoor_rot1");
        parent2 = CameraControls.registerElement("empFrontDoor.frontDoor.empFrontDoorPuzzle.parent2");
        empLeftTempleUpDoor = CameraControls.registerElement("empLeftTempleUpDoor");
        Portal = CameraControls.registerElement("Portal");
        portalKeyHit = CameraControls.registerElement("portalKeyHit");
        prednji = CameraControls.registerElement("prednji");
        zadnji = CameraControls.registerElement("zadnji");
        item_portalKeyPlaced = CameraControls.registerElement("item_portalKeyPlaced");
        // keyRot2 is registered before keyRot1, but keyRotList puts keyRot1 first.
        keyRot2 = CameraControls.registerElement("item_portalKeyPlaced.keyRot2");
        keyRot1 = CameraControls.registerElement("item_portalKeyPlaced.keyRot1");
        note3 = CameraControls.registerElement("note3");
        // Pots are registered in the order 3, 88, 29, 33, 45, 55, each followed by its three
        // children.
        pot3 = CameraControls.registerElement("pot3");
        pot3_1 = CameraControls.registerElement("pot3.pot3_1");
        pot3_2 = CameraControls.registerElement("pot3.pot3_2");
        pot3_3 = CameraControls.registerElement("pot3.pot3_3");
        pot88 = CameraControls.registerElement("pot88");
        pot88_1 = CameraControls.registerElement("pot88.pot88_1");
        pot88_2 = CameraControls.registerElement("pot88.pot88_2");
        pot88_3 = CameraControls.registerElement("pot88.pot88_3");
        pot29 = CameraControls.registerElement("pot29");
        pot29_1 = CameraControls.registerElement("pot29.pot29_1");
        pot29_2 = CameraControls.registerElement("pot29.pot29_2");
        pot29_3 = CameraControls.registerElement("pot29.pot29_3");
        pot33 = CameraControls.registerElement("pot33");
        pot33_1 = CameraControls.registerElement("pot33.pot33_1");
        pot33_2 = CameraControls.registerElement("pot33.pot33_2");
        pot33_3 = CameraControls.registerElement("pot33.pot33_3");
        pot45 = CameraControls.registerElement("pot45");
        pot45_1 = CameraControls.registerElement("pot45.pot45_1");
        pot45_2 = CameraControls.registerElement("pot45.pot45_2");
        pot45_3 = CameraControls.registerElement("pot45.pot45_3");
        pot55 = CameraControls.registerElement("pot55");
        pot55_1 = CameraControls.registerElement("pot55.pot55_1");
        pot55_2 = CameraControls.registerElement("pot55.pot55_2");
        pot55_3 = CameraControls.registerElement("pot55.pot55_3");
        // Grouping starts only after every element is registered. If a list line moved above the
        // registration it uses, that slot would capture null on the first call, or the previous
        // call's element on later calls. camStepList, stepZoomList and stepList all have nine
        // entries and line up by index, so index 4 gives camStep5, stepZoom5 and step5.
        camStepList = new Element[] { camStep1, camStep2, camStep3, camStep4, camStep5, camStep6, camStep7, camStep8, camStep9 };
        // Two entries: index 0 is empSlideMaxPoint2 under empLeft_B, and index 1 is
        // empSlideMaxPoint3 under empLeft_C.
        empSlideMaxPointList = new Element[] { empSlideMaxPoint2, empSlideMaxPoint3 };
        // Ordered right_A1, right_A2, right_A3, even though they were registered 3, 1, 2.
        right_AList = new Element[] { right_A1, right_A2, right_A3 };
        pot29_List = new Element[] { pot29_1, pot29_2, pot29_3 };
        keyRotList = new Element[] { keyRot1, keyRot2 };
        pot33_List = new Element[] { pot33_1, pot33_2, pot33_3 };
        // empLeft_BList, empLeftPush_BList and left_BList each have eight entries in B1 to B8
        // order. The same index in all three refers to one nested chain: index 5 gives
        // empLeftPush_B6, empLeft_B6 and left_B6.
        empLeft_BList = new Element[] { empLeft_B1, empLeft_B2, empLeft_B3, empLeft_B4, empLeft_B5, empLeft_B6, empLeft_B7, empLeft_B8 };
        // potList holds the parent pots in ascending numeric order: index 0 is pot3 and index 5 is
        // pot88. This differs from their registration order, where pot88 came second.
        potList = new Element[] { pot3, pot29, pot33, pot45, pot55, pot88 };
        // Three notes in numeric order. note3 is at index 2 even though it was registered long
        // after note1 and note2.
        noteList = new Element[] { note1, note2, note3 };
        // Reverses the registration order, so index 0 is frontDoor_rot1 and index 2 is
        // frontDoor_rot3.
        frontDoor_rotList = new Element[] { frontDoor_rot1, frontDoor_rot2, frontDoor_rot3 };
        // empLeftPush_CList, left_CList and empLeft_CList each hold seven entries, C1 to C7, and
        // line up by index the same way the B lists do. None of them contains left_C8Immovable.
        empLeftPush_CList = new Element[] { empLeftPush_C1, empLeftPush_C2, empLeftPush_C3, empLeftPush_C4, empLeftPush_C5, empLeftPush_C6, empLeftPush_C7 };
        stepZoomList = new Element[] { stepZoom1, stepZoom2, stepZoom3, stepZoom4, stepZoom5, stepZoom6, stepZoom7, stepZoom8, stepZoom9 };
        left_CList = new Element[] { left_C1, left_C2, left_C3, left_C4, left_C5, left_C6, left_C7 };
        // This list and the other one-entry lists built here (empLogsList, empPlanksList,
        // camEnterRightDoorViaList, parentList) hold only the element shown. Sibling names such as
        // empLeft_A, empPlanks and parent are not included.
        empLeft_A_List = new Element[] { empLeft_A_2 };
        empLeftPush_BList = new Element[] { empLeftPush_B1, empLeftPush_B2, empLeftPush_B3, empLeftPush_B4, empLeftPush_B5, empLeftPush_B6, empLeftPush_B7, empLeftPush_B8 };
        left_BList = new Element[] { left_B1, left_B2, left_B3, left_B4, left_B5, left_B6, left_B7, left_B8 };
        empLogsList = new Element[] { empLogs1 };
        pot88_List = new Element[] { pot88_1, pot88_2, pot88_3 };
        // empLeft_AList, left_AList and empLeftPush_AList each hold eight entries, A1 to A8, and
        // line up by index. Index 0 of each is the chain whose paths start
        // "empHallLeftDoor.hallLeftDoor.empLeftPush_A1".
        empLeft_AList = new Element[] { empLeft_A1, empLeft_A2, empLeft_A3, empLeft_A4, empLeft_A5, empLeft_A6, empLeft_A7, empLeft_A8 };
        empPlanksList = new Element[] { empPlanks2 };
        // Eleven entries in numeric order, spanning two parents: indices 0 to 4 (wood1 to wood5)
        // are under empi, and indices 5 to 10 (wood6 to wood11) are under da.
        woodList = new Element[] { wood1, wood2, wood3, wood4, wood5, wood6, wood7, wood8, wood9, wood10, wood11 };
        // Four entries, right_B1 to right_B4, all from the stairway-door subtree. Registration
        // order was 4, 3, 2, 1, which is reversed here.
        right_BList = new Element[] { right_B1, right_B2, right_B3, right_B4 };
        left_AList = new Element[] { left_A1, left_A2, left_A3, left_A4, left_A5, left_A6, left_A7, left_A8 };
        pot3_List = new Element[] { pot3_1, pot3_2, pot3_3 };
        right_CList = new Element[] { right_C1, right_C2, right_C3 };
        empLeftPush_AList = new Element[] { empLeftPush_A1, empLeftPush_A2, empLeftPush_A3, empLeftPush_A4, empLeftPush_A5, empLeftPush_A6, empLeftPush_A7, empLeftPush_A8 };
        empLeft_CList = new Element[] { empLeft_C1, empLeft_C2, empLeft_C3, empLeft_C4, empLeft_C5, empLeft_C6, empLeft_C7 };
        camEnterRightDoorViaList = new Element[] { camEnterRightDoorVia1 };
        // Six hit zones in order 1 to 6, so index n − 1 holds rocksHitZoneN.
        rocksHitZoneList = new Element[] { rocksHitZone1, rocksHitZone2, rocksHitZone3, rocksHitZone4, rocksHitZone5, rocksHitZone6 };
        // Nine steps, step1 to step9, lining up with camStepList and stepZoomList by index.
        stepList = new Element[] { step1, step2, step3, step4, step5, step6, step7, step8, step9 };
        // Index 0 is doorFrame1 under empi, and index 1 is doorFrame2 under da, matching the split
        // in woodList.
        doorFrameList = new Element[] { doorFrame1, doorFrame2 };
        parentList = new Element[] { parent2 };
        // Each pot's children list holds potN_1, potN_2 and potN_3 in that order. pot45_List and
        // pot55_List are the last arrays built, which completes the set of pot children lists
        // started by pot29_List.
        pot45_List = new Element[] { pot45_1, pot45_2, pot45_3 };
        pot55_List = new Element[] { pot55_1, pot55_2, pot55_3 };
	}
}
