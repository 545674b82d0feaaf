/*
 * Holds one level's handles as public static Element fields and fills them all in one call.
 * initLevel first gives each field the result of CameraControls.registerElement for a path string,
 * then packs related fields into arrays. Because every member is static, all readers share one set
 * of handles, and each is null until initLevel has run. The arrays copy field values at the moment
 * they are built, so the registration block must finish before them. Each array lists its members
 * by the number in their names, not in the order they were registered.
 */
using UnityEngine;
/// <summary>
/// Declares only static members, so callers reach every handle through the type name LevelBase51
/// and need no instance of the class.
/// </summary>
public class LevelBase51 : LevelBase
{
    /// <summary>
    /// Like every Element field below, this starts as null, the C# default for a reference field,
    /// and gets its value only inside initLevel. A read before that call returns null.
    /// </summary>
    public static Element camPuzzle1RightAction;
    /// <summary>
    /// In the registration paths, mirrorP2Holder is the parent of the six mirror2PB fields that
    /// follow. They are declared in the order 3, 6, 2, 5, 1, 4. mirror2PBList reorders them to 1
    /// through 6, so an index into that array does not match the declaration order here.
    /// </summary>
    public static Element mirrorP2Holder;
    public static Element mirror2PB3;
    public static Element mirror2PB6;
    public static Element mirror2PB2;
    public static Element mirror2PB5;
    public static Element mirror2PB1;
    public static Element mirror2PB4;
    /// <summary>
    /// camBackActionR, camBackActionL, topGoZoom, climbPick2Zoom, climbPickZoom, iceTop and
    /// takePick are not placed in any array, so code reaches them only by field name. camClimb1 and
    /// camClimb2 go into camClimbList, and camNote3 goes into camNoteList.
    /// </summary>
    public static Element camBackActionR;
    public static Element camBackActionL;
    public static Element camNote3;
    public static Element topGoZoom;
    public static Element camClimbVia;
    public static Element climbPick2Zoom;
    public static Element camClimb2;
    public static Element camClimb1;
    public static Element climbPickZoom;
    public static Element iceTop;
    public static Element takePick;
    /// <summary>
    /// leftButtonsHolder1 is the path parent of lb1 to lb9, and leftButtonsHolder2 is the path
    /// parent of lb10 to lb18. lbList joins both groups into one 18-entry array, and
    /// leftButtonsHolderList holds the two holders.
    /// </summary>
    public static Element leftButtonsHolder1;
    public static Element lb1;
    public static Element lb2;
    public static Element lb3;
    public static Element lb4;
    public static Element lb5;
    public static Element lb6;
    public static Element lb7;
    public static Element lb8;
    public static Element lb9;
    public static Element leftButtonsHolder2;
    public static Element lb10;
    public static Element lb11;
    public static Element lb12;
    public static Element lb13;
    public static Element lb14;
    public static Element lb15;
    public static Element lb16;
    public static Element lb17;
    public static Element lb18;
    /// <summary>
    /// This leftButtonsHolder is a separate element from leftButtonsHolder1 and leftButtonsHolder2.
    /// No registration path in this class uses it as a parent, and leftButtonsHolderList does not
    /// include it.
    /// </summary>
    public static Element leftButtonsHolder;
    /// <summary>
    /// mirrorP1Holder is the path parent of mirrorPB1 to mirrorPB6, which are declared here from 6
    /// down to 1. mirrorPBList reverses that order, so its index 0 is mirrorPB1 and its index 5 is
    /// mirrorPB6.
    /// </summary>
    public static Element mirrorP1Holder;
    public static Element mirrorPB6;
    public static Element mirrorPB5;
    public static Element mirrorPB4;
    public static Element mirrorPB3;
    public static Element mirrorPB2;
    public static Element mirrorPB1;
    /// <summary>
    /// The four ice/water start elements belong to no array and are used only through their own
    /// fields.
    /// </summary>
    public static Element leftIceStart;
    public static Element rightIceStart;
    public static Element rightWaterStart;
    public static Element leftWaterStart;
    /// <summary>
    /// Cube55675 and cube56767 differ in letter case as well as digits, and they go into two
    /// different arrays: Cube55675 into CubeList and cube56767 into cubeList. C# names are case
    /// sensitive, so those are two distinct single-entry fields.
    /// </summary>
    public static Element Cube55675;
    public static Element cube56767;
    /// <summary>
    /// Declared in the order 2, 3, 1. note2IceList stores them as note2Ice1, note2Ice2, note2Ice3.
    /// </summary>
    public static Element note2Ice2;
    public static Element note2Ice3;
    public static Element note2Ice1;
    public static Element camNote2Action;
    public static Element camGearLeftAction;
    /// <summary>
    /// pot1 is the path parent of pot1_1, pot1_2 and pot1_3, which are declared here from 3 down to
    /// 1. pot1 itself goes into potList at index 0, and its three children go into pot1_List in
    /// ascending order.
    /// </summary>
    public static Element pot1;
    public static Element pot1_3;
    public static Element pot1_2;
    public static Element pot1_1;
    /// <summary>
    /// These five hit fields, together with hit1, hit2, hit3, hit6 and hit8 declared further down,
    /// make up the ten entries of hitList. hitHelps and columnHits are not among them.
    /// </summary>
    public static Element hit7;
    public static Element hit5;
    public static Element hit33;
    public static Element hit23;
    public static Element hit22;
    /// <summary>
    /// Declared from hitter3 down to hitter1. hitterList stores them ascending, so index 0 is
    /// hitter1.
    /// </summary>
    public static Element hitter3;
    public static Element hitter2;
    public static Element hitter1;
    public static Element camWaterfallsAction;
    /// <summary>
    /// The right pair is declared 1 then 2 and the left pair 2 then 1. camRightLadderViaList and
    /// camLeftLadderViaList both run 1, 2.
    /// </summary>
    public static Element camRightLadderVia1;
    public static Element camRightLadderVia2;
    public static Element camLeftLadderVia2;
    public static Element camLeftLadderVia1;
    /// <summary>
    /// Thirteen frozenBR fields, declared ascending. frozenBRList keeps this order, so index i
    /// holds frozenBR(i+1): index 0 is frozenBR1 and index 12 is frozenBR13.
    /// </summary>
    public static Element frozenBR1;
    public static Element frozenBR2;
    public static Element frozenBR3;
    public static Element frozenBR4;
    public static Element frozenBR5;
    public static Element frozenBR6;
    public static Element frozenBR7;
    public static Element frozenBR8;
    public static Element frozenBR9;
    public static Element frozenBR10;
    public static Element frozenBR11;
    public static Element frozenBR12;
    public static Element frozenBR13;
    /// <summary>
    /// The frozenBL fields are declared from 13 down to 1. frozenBLList reverses them so that index
    /// 0 is frozenBL1, the same index rule as frozenBRList.
    /// </summary>
    public static Element frozenBL13;
    public static Element frozenBL12;
    public static Element frozenBL11;
    public static Element frozenBL10;
    public static Element frozenBL9;
    public static Element frozenBL8;
    public static Element frozenBL7;
    public static Element frozenBL6;
    public static Element frozenBL5;
    public static Element frozenBL4;
    public static Element frozenBL3;
    public static Element frozenBL2;
    public static Element frozenBL1;
    /// <summary>
    /// Declared from frozen2r13 down to frozen2r1. frozen2rList runs 1 to 13.
    /// </summary>
    public static Element frozen2r13;
    public static Element frozen2r12;
    public static Element frozen2r11;
    public static Element frozen2r10;
    public static Element frozen2r9;
    public static Element frozen2r8;
    public static Element frozen2r7;
    public static Element frozen2r6;
    public static Element frozen2r5;
    public static Element frozen2r4;
    public static Element frozen2r3;
    public static Element frozen2r2;
    public static Element frozen2r1;
    /// <summary>
    /// WaterInTubeR2 and WaterInTubeR1 are declared here, and WaterInTubeR3 much later.
    /// WaterInTubeRList still orders all three as R1, R2, R3.
    /// </summary>
    public static Element WaterInTubeR2;
    public static Element WaterInTubeR1;
    /// <summary>
    /// frozenR1 to frozenR13 are declared ascending, and frozenRList keeps that order.
    /// </summary>
    public static Element frozenR1;
    public static Element frozenR2;
    public static Element frozenR3;
    public static Element frozenR4;
    public static Element frozenR5;
    public static Element frozenR6;
    public static Element frozenR7;
    public static Element frozenR8;
    public static Element frozenR9;
    public static Element frozenR10;
    public static Element frozenR11;
    public static Element frozenR12;
    public static Element frozenR13;
    /// <summary>
    /// frozen2l1 to frozen2l13 are declared ascending, and frozen2lList keeps that order.
    /// </summary>
    public static Element frozen2l1;
    public static Element frozen2l2;
    public static Element frozen2l3;
    public static Element frozen2l4;
    public static Element frozen2l5;
    public static Element frozen2l6;
    public static Element frozen2l7;
    public static Element frozen2l8;
    public static Element frozen2l9;
    public static Element frozen2l10;
    public static Element frozen2l11;
    public static Element frozen2l12;
    public static Element frozen2l13;
    /// <summary>
    /// Only frozenL13 down to frozenL2 are declared here. frozenL1 is declared and registered
    /// separately further down, yet frozenLList begins with it. The list therefore has 13 entries,
    /// with frozenL1 at index 0.
    /// </summary>
    public static Element frozenL13;
    public static Element frozenL12;
    public static Element frozenL11;
    public static Element frozenL10;
    public static Element frozenL9;
    public static Element frozenL8;
    public static Element frozenL7;
    public static Element frozenL6;
    public static Element frozenL5;
    public static Element frozenL4;
    public static Element frozenL3;
    public static Element frozenL2;
    public static Element camPortalFinish;
    /// <summary>
    /// waterBack fields are declared 3, 1, 2, and waterBackList orders them 1, 2, 3. iceBack2 and
    /// iceBack1 are declared here and iceBack3 later, and iceBackList orders them 1, 2, 3.
    /// </summary>
    public static Element waterBack3;
    public static Element waterBack1;
    public static Element waterBack2;
    public static Element iceBack2;
    public static Element iceBack1;
    public static Element camGearPickup;
    public static Element gearPickupZoom;
    public static Element insideLeftZoom;
    public static Element insideLeftRightZoom;
    public static Element camRightWheel;
    public static Element item_Portalkey;
    /// <summary>
    /// door3 is the only member of doorList. doorLeft and doorRight, registered under Empty87, are
    /// not in that array.
    /// </summary>
    public static Element door3;
    public static Element insideRightZoom;
    public static Element camRotator3;
    /// <summary>
    /// In the registration paths, r3Holder is the parent of 29 elements: four rotator3Circle, nine
    /// rotator3b and sixteen rotator3_ fields. They are declared in a mixed order, for example
    /// Circle4 first and b9 before b4. The three rotator3 arrays sort each group by its number.
    /// </summary>
    public static Element r3Holder;
    public static Element rotator3Circle4;
    public static Element rotator3b1;
    public static Element rotator3b2;
    public static Element rotator3b3;
    public static Element rotator3b9;
    public static Element rotator3b6;
    public static Element rotator3_12;
    public static Element rotator3_16;
    public static Element rotator3_8;
    public static Element rotator3_4;
    public static Element rotator3_3;
    public static Element rotator3_2;
    public static Element rotator3_1;
    public static Element rotator3_15;
    public static Element rotator3_13;
    public static Element rotator3_6;
    public static Element rotator3Circle1;
    public static Element rotator3Circle3;
    public static Element rotator3Circle2;
    public static Element rotator3_7;
    public static Element rotator3_11;
    public static Element rotator3_5;
    public static Element rotator3_9;
    public static Element rotator3_14;
    public static Element rotator3_10;
    public static Element rotator3b8;
    public static Element rotator3b7;
    public static Element rotator3b5;
    public static Element rotator3b4;
    /// <summary>
    /// camRotatorAction, camActionKey and hiderLeft are used only by field name. camRotator3 above
    /// is the sole entry of camRotatorList.
    /// </summary>
    public static Element camRotatorAction;
    public static Element camActionKey;
    public static Element hiderLeft;
    /// <summary>
    /// r2Holder is the path parent of 16 elements: four rotator2b, nine rotator2_ and three
    /// rotator2Circle fields. rotator2bList, rotator2_List and rotator2CircleList reorder each
    /// group by number.
    /// </summary>
    public static Element r2Holder;
    public static Element rotator2b1;
    public static Element rotator2b2;
    public static Element rotator2b3;
    public static Element rotator2b4;
    public static Element rotator2_5;
    public static Element rotator2_8;
    public static Element rotator2_4;
    public static Element rotator2_1;
    public static Element rotator2_6;
    public static Element rotator2_3;
    public static Element rotator2Circle2;
    public static Element rotator2Circle3;
    public static Element rotator2Circle1;
    public static Element rotator2_2;
    public static Element rotator2_7;
    public static Element rotator2_9;
    public static Element camRightRotator;
    public static Element insideLeftMidZoom;
    /// <summary>
    /// camKey, item_Key and the door and zoom elements around here belong to no array.
    /// </summary>
    public static Element camKey;
    public static Element item_Key;
    public static Element camRightDoor;
    public static Element portalRightZoom;
    public static Element insideLeftLeftZoom;
    public static Element camLeftRotator;
    public static Element camLeftInside;
    /// <summary>
    /// r1Holder is the path parent of 15 elements: nine rotator1_ fields declared as 9, 7, 2, 3, 6,
    /// 1, 4, 8, 5, two rotator1Circle fields and four rotator1b fields declared from 4 down to 1.
    /// The rotator1 arrays reorder each group by number.
    /// </summary>
    public static Element r1Holder;
    public static Element rotator1_9;
    public static Element rotator1_7;
    public static Element rotator1_2;
    public static Element rotator1Circle1;
    public static Element rotator1Circle2;
    public static Element rotator1_3;
    public static Element rotator1_6;
    public static Element rotator1_1;
    public static Element rotator1_4;
    public static Element rotator1_8;
    public static Element rotator1_5;
    public static Element rotator1b4;
    public static Element rotator1b3;
    public static Element rotator1b2;
    public static Element rotator1b1;
    public static Element camLeftDoor;
    public static Element portalLeftZoom;
    public static Element camPortal;
    public static Element camPortalVia;
    public static Element portalZoom;
    public static Element iceBack3;
    /// <summary>
    /// WaterInTubeR3 and WaterInTubeL3 complete the two three-entry WaterInTube arrays. Their place
    /// in the declaration order does not affect their index, which is 2 in each array.
    /// </summary>
    public static Element WaterInTubeR3;
    public static Element WaterInTubeL3;
    public static Element camStart;
    public static Element afterBridgeForwardZoom;
    public static Element camOverBridge2;
    public static Element rightHintBoxZoom;
    public static Element camRightHint;
    public static Element rightRotatorZoom;
    public static Element camOverRightChoose;
    public static Element leftHintBoxZoom;
    public static Element leftRotatorZoom;
    public static Element afterBridgeRightZoom;
    public static Element afterBridgeLeftZoom;
    /// <summary>
    /// rightButtonsHolder2 is the path parent of rb10 to rb18, and rightButtonsHolder1 of rb1 to
    /// rb9. Both sets are declared from high to low. rbList runs rb1 to rb18, so its indices 0 to 8
    /// come from holder 1 and 9 to 17 from holder 2. rightButtonsHolder itself is left out of
    /// rightButtonsHolderList.
    /// </summary>
    public static Element rightButtonsHolder;
    public static Element rightButtonsHolder2;
    public static Element rb18;
    public static Element rb17;
    public static Element rb16;
    public static Element rb15;
    public static Element rb14;
    public static Element rb13;
    public static Element rb12;
    public static Element rb11;
    public static Element rb10;
    public static Element rightButtonsHolder1;
    public static Element rb9;
    public static Element rb8;
    public static Element rb7;
    public static Element rb6;
    public static Element rb5;
    public static Element rb4;
    public static Element rb3;
    public static Element rb2;
    public static Element rb1;
    public static Element leftIceHint;
    public static Element rightIceHint;
    public static Element camLeftHint;
    /// <summary>
    /// damLeft is the path parent of iceLeft, waterLeft and item_LeverLeft. iceLeft and waterLeft
    /// are separate fields from iceLeft1, iceLeft2 and waterLeft1, and they are not in iceLeftList
    /// or waterLeftList.
    /// </summary>
    public static Element damLeft;
    public static Element iceLeft;
    public static Element waterLeft;
    public static Element item_LeverLeft;
    /// <summary>
    /// iceRight1, waterRight1 and waterLeft1 are each the only member of iceRightList,
    /// waterRightList and waterLeftList respectively. iceLeft1 and iceLeft2 form iceLeftList.
    /// </summary>
    public static Element iceRight1;
    public static Element waterRight1;
    public static Element waterLeft1;
    public static Element iceLeft1;
    public static Element iceLeft2;
    public static Element damLeftWheel;
    public static Element damRightWheel;
    public static Element camOverLeftChoose;
    public static Element camLeftWheel;
    /// <summary>
    /// damRight is the path parent of iceRight and waterRight. Those two are not in iceRightList or
    /// waterRightList, which hold only iceRight1 and waterRight1.
    /// </summary>
    public static Element damRight;
    public static Element iceRight;
    public static Element waterRight;
    public static Element Plane;
    /// <summary>
    /// hit8 and hit3 here, plus hit1, hit2 and hit6 below, complete hitList. hitHelps sits between
    /// them but is not in any array.
    /// </summary>
    public static Element hit8;
    public static Element hitHelps;
    public static Element WaterInTubeL2;
    public static Element hit3;
    public static Element rightButtonsZoom;
    public static Element leftButtonsZoom;
    public static Element overBridge1Zoom;
    /// <summary>
    /// Declared 2 then 1. camPrijepisList stores camPrijepis1 at index 0 and camPrijepis2 at index
    /// 1.
    /// </summary>
    public static Element camPrijepis2;
    public static Element camPrijepis1;
    /// <summary>
    /// camOverBridge is not in camOverBridgeList, whose only entry is camOverBridge2.
    /// </summary>
    public static Element camOverBridge;
    public static Element startLeftMechZoom;
    public static Element startRightMechZoom;
    public static Element camLeftMechaStart;
    /// <summary>
    /// The gear and wheel elements from here to bridgeStart are used only by field name, and none
    /// of them is grouped into an array.
    /// </summary>
    public static Element leftGear;
    public static Element rightGear;
    public static Element leftGearPlaced;
    public static Element leftGearExist;
    public static Element leftWheelStart;
    public static Element camRightMechaStart;
    public static Element rightGearExist;
    public static Element item_gearPickupLeft;
    public static Element bridgeStart;
    public static Element frozenL1;
    public static Element WaterInTubeL1;
    public static Element hit1;
    public static Element hit6;
    public static Element hit2;
    /// <summary>
    /// laserLeftRotator is the root of the deepest registration paths in the class, up to five
    /// dot-separated segments. pot7 and its three children hang directly under it. empLaserLeft
    /// holds lLHolder, which in turn holds the lever, sphere, hot/cold and handle elements. The two
    /// laserBeamLeft fields sit one level below laserLeftSphere.
    /// </summary>
    public static Element laserLeftRotator;
    /// <summary>
    /// pot7 is registered under laserLeftRotator, while pot1 to pot6 are registered at the top
    /// level. potList still places it at index 6, after pot6.
    /// </summary>
    public static Element pot7;
    public static Element pot7_3;
    public static Element pot7_2;
    public static Element pot7_1;
    public static Element empLaserLeft;
    public static Element lLHolder;
    public static Element placeLeverLaser;
    public static Element rotatorLaserLeftLever;
    public static Element laserLeftSphere;
    public static Element laserBeamLeftHot;
    public static Element laserBeamLeftCold;
    public static Element lLHotCold;
    public static Element placeLeftHandle;
    public static Element empLeftCam;
    public static Element camLeftLaser;
    /// <summary>
    /// These zoom, camera and holder elements, down through laddersRiseRight, appear in no array.
    /// </summary>
    public static Element laddersLeftZoom;
    public static Element puzzle1LeftZoom;
    public static Element laddersRightZoom;
    public static Element puzle1RightZoom;
    public static Element startLeftZoom;
    public static Element startRightZoom;
    public static Element camPuzzle1LeftAction;
    public static Element camPuzzle1Left;
    public static Element camPuzzle1Right;
    public static Element leftStartHolder;
    public static Element rightStartHolder;
    public static Element camBottomleft;
    public static Element camBottomRight;
    public static Element laddersRiseLeft;
    public static Element camMain;
    public static Element Text;
    public static Element Cube;
    public static Element keyPosition;
    public static Element rightTempleTopDoorKeyPlacePosition;
    public static Element laddersRiseRight;
    /// <summary>
    /// laserRightRotator is the path parent of note1, item_gearRightPickup, empRightCam and
    /// empLaserRight. Its laser subtree has the same depth as the left one, but no pot is
    /// registered under it.
    /// </summary>
    public static Element laserRightRotator;
    /// <summary>
    /// note1 is registered under laserRightRotator, while note2 and note3 are registered at the top
    /// level. noteList joins the three as note1, note2, note3 regardless of where each sits in the
    /// paths.
    /// </summary>
    public static Element note1;
    public static Element item_gearRightPickup;
    public static Element empRightCam;
    public static Element camRightLaser;
    public static Element empLaserRight;
    public static Element laseRightHolder;
    public static Element laseRightHotCold;
    public static Element laserRightSphere;
    public static Element laserBeamRightCold;
    public static Element laserBeamRightHot;
    public static Element rotatorLaserRightLever;
    public static Element note3;
    public static Element rightGearPlaced;
    public static Element rightWheelStart;
    public static Element columnHits;
    public static Element portalKeyPlace;
    /// <summary>
    /// Empty87 is the path parent of doorRight and doorLeft. EmptyList holds only Empty87, not its
    /// two children.
    /// </summary>
    public static Element Empty87;
    public static Element doorRight;
    public static Element doorLeft;
    /// <summary>
    /// empHandle2Holder contains handle2Base, which contains handle2door1 and handle2door2, giving
    /// three-segment paths. handle2doorList holds the two handle2door fields.
    /// </summary>
    public static Element empHandle2Holder;
    public static Element handle2Base;
    public static Element handle2door1;
    public static Element handle2door2;
    /// <summary>
    /// keyBase is the path parent of keyPlaced. Neither one is in an array.
    /// </summary>
    public static Element keyBase;
    public static Element keyPlaced;
    public static Element leftTopPlacement;
    /// <summary>
    /// pot2 to pot6 are each the path parent of their numbered children: three apiece, except pot6,
    /// which has four. The per-pot arrays hold only the children, while potList holds the parents.
    /// </summary>
    public static Element pot2;
    public static Element pot2_1;
    public static Element pot2_2;
    public static Element pot2_3;
    public static Element pot3;
    public static Element pot3_1;
    public static Element pot3_2;
    public static Element pot3_3;
    public static Element pot4;
    public static Element pot4_1;
    public static Element pot4_2;
    public static Element pot4_3;
    public static Element pot5;
    public static Element pot5_1;
    public static Element pot5_2;
    public static Element pot5_3;
    public static Element pot6;
    public static Element pot6_1;
    public static Element pot6_2;
    public static Element pot6_3;
    public static Element pot6_4;
    /// <summary>
    /// portalGate is the path parent of item_pickPlaced, portalKeyPlaced and zadnji. None of the
    /// four is in an array.
    /// </summary>
    public static Element portalGate;
    public static Element item_pickPlaced;
    public static Element portalKeyPlaced;
    public static Element zadnji;
    public static Element note2;
    /// <summary>
    /// Each array stays null until initLevel creates it. It holds the field values copied at the
    /// moment of creation, so assigning a field later does not change the array entry. A second
    /// call to initLevel replaces every array with a new instance holding the newly registered
    /// values.
    /// </summary>
    public static Element[] frozenBRList;
    public static Element[] pot5_List;
    public static Element[] mirror2PBList;
    public static Element[] waterRightList;
    public static Element[] waterLeftList;
    public static Element[] camOverBridgeList;
    public static Element[] rotator2bList;
    public static Element[] rotator2_List;
    public static Element[] camClimbList;
    public static Element[] pot2_List;
    /// <summary>
    /// EmptyList has exactly one entry, Empty87.
    /// </summary>
    public static Element[] EmptyList;
    public static Element[] waterBackList;
    public static Element[] rotator1bList;
    public static Element[] camNoteList;
    public static Element[] pot1_List;
    public static Element[] rotator1CircleList;
    public static Element[] doorList;
    public static Element[] rotator2CircleList;
    public static Element[] rbList;
    public static Element[] camRotatorList;
    public static Element[] noteList;
    /// <summary>
    /// CubeList, with a capital C, holds Cube55675. It is a different field from cubeList, which
    /// holds cube56767.
    /// </summary>
    public static Element[] CubeList;
    public static Element[] rotator3bList;
    public static Element[] hitterList;
    public static Element[] WaterInTubeRList;
    public static Element[] frozenBLList;
    public static Element[] rightButtonsHolderList;
    public static Element[] iceLeftList;
    public static Element[] pot3_List;
    public static Element[] camLeftLadderViaList;
    public static Element[] pot6_List;
    public static Element[] mirrorPBList;
    public static Element[] leftButtonsHolderList;
    public static Element[] iceBackList;
    public static Element[] note2IceList;
    public static Element[] lbList;
    public static Element[] rotator1_List;
    public static Element[] camPrijepisList;
    public static Element[] pot4_List;
    public static Element[] hitList;
    public static Element[] iceRightList;
    public static Element[] camRightLadderViaList;
    public static Element[] rotator3CircleList;
    public static Element[] frozenLList;
    public static Element[] rotator3_List;
    public static Element[] frozen2lList;
    public static Element[] frozenRList;
    public static Element[] frozen2rList;
    public static Element[] pot7_List;
    public static Element[] cubeList;
    public static Element[] handle2doorList;
    /// <summary>
    /// potList holds the parent pot elements pot1 to pot7, not their children. The children are
    /// reached through pot1_List to pot7_List.
    /// </summary>
    public static Element[] potList;
    public static Element[] WaterInTubeLList;

    /// <summary>
    /// Sets every field declared above, in two phases within one call: first the Element fields,
    /// each from one CameraControls.registerElement call, then the arrays built from those fields.
    /// The returned values are stored without any check, and the arrays copy them as they are.
    /// </summary>
    public static void initLevel()
    {
        // The registration calls run in the order written. Each child path comes after the line
        // that registers its parent, for example mirrorP2Holder directly before its six children.
        camPuzzle1RightAction = CameraControls.registerElement("camPuzzle1RightAction");
        mirrorP2Holder = CameraControls.registerElement("mirrorP2Holder");
        // A dotted string is the parent's path string, a dot, and the child's name. With nesting
        // it grows by one segment per level, as the laser paths further down show.
        mirror2PB3 = CameraControls.registerElement("mirrorP2Holder.mirror2PB3");
        mirror2PB6 = CameraControls.registerElement("mirrorP2Holder.mirror2PB6");
        mirror2PB2 = CameraControls.registerElement("mirrorP2Holder.mirror2PB2");
        mirror2PB5 = CameraControls.registerElement("mirrorP2Holder.mirror2PB5");
        mirror2PB1 = CameraControls.registerElement("mirrorP2Holder.mirror2PB1");
        mirror2PB4 = CameraControls.registerElement("mirrorP2Holder.mirror2PB4");
        camBackActionR = CameraControls.registerElement("camBackActionR");
        camBackActionL = CameraControls.registerElement("camBackActionL");
        camNote3 = CameraControls.registerElement("camNote3");
        topGoZoom = CameraControls.registerElement("topGoZoom");
        camClimbVia = CameraControls.registerElement("camClimbVia");
        climbPick2Zoom = CameraControls.registerElement("climbPick2Zoom");
        camClimb2 = CameraControls.registerElement("camClimb2");
        camClimb1 = CameraControls.registerElement("camClimb1");
        climbPickZoom = CameraControls.registerElement("climbPickZoom");
        iceTop = CameraControls.registerElement("iceTop");
        takePick = CameraControls.registerElement("takePick");
        leftButtonsHolder1 = CameraControls.registerElement("leftButtonsHolder1");
        // The nine lb paths under leftButtonsHolder1 run ascending. leftButtonsHolder2 below
        // continues the same way from lb10.
        lb1 = CameraControls.registerElement("leftButtonsHolder1.lb1");
        lb2 = CameraControls.registerElement("leftButtonsHolder1.lb2");
        lb3 = CameraControls.registerElement("leftButtonsHolder1.lb3");
        lb4 = CameraControls.registerElement("leftButtonsHolder1.lb4");
        lb5 = CameraControls.registerElement("leftButtonsHolder1.lb5");
        lb6 = CameraControls.registerElement("leftButtonsHolder1.lb6");
        lb7 = CameraControls.registerElement("leftButtonsHolder1.lb7");
        lb8 = CameraControls.registerElement("leftButtonsHolder1.lb8");
        lb9 = CameraControls.registerElement("leftButtonsHolder1.lb9");
        leftButtonsHolder2 = CameraControls.registerElement("leftButtonsHolder2");
        lb10 = CameraControls.registerElement("leftButtonsHolder2.lb10");
        lb11 = CameraControls.registerElement("leftButtonsHolder2.lb11");
        lb12 = CameraControls.registerElement("leftButtonsHolder2.lb12");
        lb13 = CameraControls.registerElement("leftButtonsHolder2.lb13");
        lb14 = CameraControls.registerElement("leftButtonsHolder2.lb14");
        lb15 = CameraControls.registerElement("leftButtonsHolder2.lb15");
        lb16 = CameraControls.registerElement("leftButtonsHolder2.lb16");
        lb17 = CameraControls.registerElement("leftButtonsHolder2.lb17");
        lb18 = CameraControls.registerElement("leftButtonsHolder2.lb18");
        // Registered after both numbered holders and with no dotted children of its own.
        leftButtonsHolder = CameraControls.registerElement("leftButtonsHolder");
        mirrorP1Holder = CameraControls.registerElement("mirrorP1Holder");
        // Registered from mirrorPB6 down to mirrorPB1. Index order in mirrorPBList is set
        // separately when the array is built.
        mirrorPB6 = CameraControls.registerElement("mirrorP1Holder.mirrorPB6");
        mirrorPB5 = CameraControls.registerElement("mirrorP1Holder.mirrorPB5");
        mirrorPB4 = CameraControls.registerElement("mirrorP1Holder.mirrorPB4");
        mirrorPB3 = CameraControls.registerElement("mirrorP1Holder.mirrorPB3");
        mirrorPB2 = CameraControls.registerElement("mirrorP1Holder.mirrorPB2");
        mirrorPB1 = CameraControls.registerElement("mirrorP1Holder.mirrorPB1");
        leftIceStart = CameraControls.registerElement("leftIceStart");
        rightIceStart = CameraControls.registerElement("rightIceStart");
        rightWaterStart = CameraControls.registerElement("rightWaterStart");
        leftWaterStart = CameraControls.registerElement("leftWaterStart");
        Cube55675 = CameraControls.registerElement("Cube55675");
        cube56767 = CameraControls.registerElement("cube56767");
        note2Ice2 = CameraControls.registerElement("note2Ice2");
        note2Ice3 = CameraControls.registerElement("note2Ice3");
        note2Ice1 = CameraControls.registerElement("note2Ice1");
        camNote2Action = CameraControls.registerElement("camNote2Action");
        camGearLeftAction = CameraControls.registerElement("camGearLeftAction");
        pot1 = CameraControls.registerElement("pot1");
        // pot1's children are registered from 3 down to 1, each path starting with "pot1.".
        pot1_3 = CameraControls.registerElement("pot1.pot1_3");
        pot1_2 = CameraControls.registerElement("pot1.pot1_2");
        pot1_1 = CameraControls.registerElement("pot1.pot1_1");
        hit7 = CameraControls.registerElement("hit7");
        hit5 = CameraControls.registerElement("hit5");
        hit33 = CameraControls.registerElement("hit33");
        hit23 = CameraControls.registerElement("hit23");
        hit22 = CameraControls.registerElement("hit22");
        hitter3 = CameraControls.registerElement("hitter3");
        hitter2 = CameraControls.registerElement("hitter2");
        hitter1 = CameraControls.registerElement("hitter1");
        camWaterfallsAction = CameraControls.registerElement("camWaterfallsAction");
        camRightLadderVia1 = CameraControls.registerElement("camRightLadderVia1");
        camRightLadderVia2 = CameraControls.registerElement("camRightLadderVia2");
        camLeftLadderVia2 = CameraControls.registerElement("camLeftLadderVia2");
        camLeftLadderVia1 = CameraControls.registerElement("camLeftLadderVia1");
        // frozenBR is registered ascending, and frozenBL right after it descending, from 13 to 1.
        // Registration order here does not decide array order.
        frozenBR1 = CameraControls.registerElement("frozenBR1");
        frozenBR2 = CameraControls.registerElement("frozenBR2");
        frozenBR3 = CameraControls.registerElement("frozenBR3");
        frozenBR4 = CameraControls.registerElement("frozenBR4");
        frozenBR5 = CameraControls.registerElement("frozenBR5");
        frozenBR6 = CameraControls.registerElement("frozenBR6");
        frozenBR7 = CameraControls.registerElement("frozenBR7");
        frozenBR8 = CameraControls.registerElement("frozenBR8");
        frozenBR9 = CameraControls.registerElement("frozenBR9");
        frozenBR10 = CameraControls.registerElement("frozenBR10");
        frozenBR11 = CameraControls.registerElement("frozenBR11");
        frozenBR12 = CameraControls.registerElement("frozenBR12");
        frozenBR13 = CameraControls.registerElement("frozenBR13");
        frozenBL13 = CameraControls.registerElement("frozenBL13");
        frozenBL12 = CameraControls.registerElement("frozenBL12");
        frozenBL11 = CameraControls.registerElement("frozenBL11");
        frozenBL10 = CameraControls.registerElement("frozenBL10");
        frozenBL9 = CameraControls.registerElement("frozenBL9");
        frozenBL8 = CameraControls.registerElement("frozenBL8");
        frozenBL7 = CameraControls.registerElement("frozenBL7");
        frozenBL6 = CameraControls.registerElement("frozenBL6");
        frozenBL5 = CameraControls.registerElement("frozenBL5");
        frozenBL4 = CameraControls.registerElement("frozenBL4");
        frozenBL3 = CameraControls.registerElement("frozenBL3");
        frozenBL2 = CameraControls.registerElement("frozenBL2");
        frozenBL1 = CameraControls.registerElement("frozenBL1");
        frozen2r13 = CameraControls.registerElement("frozen2r13");
        frozen2r12 = CameraControls.registerElement("frozen2r12");
        frozen2r11 = CameraControls.registerElement("frozen2r11");
        frozen2r10 = CameraControls.registerElement("frozen2r10");
        frozen2r9 = CameraControls.registerElement("frozen2r9");
        frozen2r8 = CameraControls.registerElement("frozen2r8");
        frozen2r7 = CameraControls.registerElement("frozen2r7");
        frozen2r6 = CameraControls.registerElement("frozen2r6");
        frozen2r5 = CameraControls.registerElement("frozen2r5");
        frozen2r4 = CameraControls.registerElement("frozen2r4");
        frozen2r3 = CameraControls.registerElement("frozen2r3");
        frozen2r2 = CameraControls.registerElement("frozen2r2");
        frozen2r1 = CameraControls.registerElement("frozen2r1");
        WaterInTubeR2 = CameraControls.registerElement("WaterInTubeR2");
        WaterInTubeR1 = CameraControls.registerElement("WaterInTubeR1");
        frozenR1 = CameraControls.registerElement("frozenR1");
        frozenR2 = CameraControls.registerElement("frozenR2");
        frozenR3 = CameraControls.registerElement("frozenR3");
        frozenR4 = CameraControls.registerElement("frozenR4");
        frozenR5 = CameraControls.registerElement("frozenR5");
        frozenR6 = CameraControls.registerElement("frozenR6");
        frozenR7 = CameraControls.registerElement("frozenR7");
        frozenR8 = CameraControls.registerElement("frozenR8");
        frozenR9 = CameraControls.registerElement("frozenR9");
        frozenR10 = CameraControls.registerElement("frozenR10");
        frozenR11 = CameraControls.registerElement("frozenR11");
        frozenR12 = CameraControls.registerElement("frozenR12");
        frozenR13 = CameraControls.registerElement("frozenR13");
        frozen2l1 = CameraControls.registerElement("frozen2l1");
        frozen2l2 = CameraControls.registerElement("frozen2l2");
        frozen2l3 = CameraControls.registerElement("frozen2l3");
        frozen2l4 = CameraControls.registerElement("frozen2l4");
        frozen2l5 = CameraControls.registerElement("frozen2l5");
        frozen2l6 = CameraControls.registerElement("frozen2l6");
        frozen2l7 = CameraControls.registerElement("frozen2l7");
        frozen2l8 = CameraControls.registerElement("frozen2l8");
        frozen2l9 = CameraControls.registerElement("frozen2l9");
        frozen2l10 = CameraControls.registerElement("frozen2l10");
        frozen2l11 = CameraControls.registerElement("frozen2l11");
        frozen2l12 = CameraControls.registerElement("frozen2l12");
        frozen2l13 = CameraControls.registerElement("frozen2l13");
        frozenL13 = CameraControls.registerElement("frozenL13");
        frozenL12 = CameraControls.registerElement("frozenL12");
        frozenL11 = CameraControls.registerElement("frozenL11");
        frozenL10 = CameraControls.registerElement("frozenL10");
        frozenL9 = CameraControls.registerElement("frozenL9");
        frozenL8 = CameraControls.registerElement("frozenL8");
        frozenL7 = CameraControls.registerElement("frozenL7");
        frozenL6 = CameraControls.registerElement("frozenL6");
        frozenL5 = CameraControls.registerElement("frozenL5");
        frozenL4 = CameraControls.registerElement("frozenL4");
        frozenL3 = CameraControls.registerElement("frozenL3");
        // The frozenL run stops at frozenL2. frozenL1 is registered later, still before the array
        // block reads it.
        frozenL2 = CameraControls.registerElement("frozenL2");
        camPortalFinish = CameraControls.registerElement("camPortalFinish");
        waterBack3 = CameraControls.registerElement("waterBack3");
        waterBack1 = CameraControls.registerElement("waterBack1");
        waterBack2 = CameraControls.registerElement("waterBack2");
        iceBack2 = CameraControls.registerElement("iceBack2");
        iceBack1 = CameraControls.registerElement("iceBack1");
        camGearPickup = CameraControls.registerElement("camGearPickup");
        gearPickupZoom = CameraControls.registerElement("gearPickupZoom");
        insideLeftZoom = CameraControls.registerElement("insideLeftZoom");
        insideLeftRightZoom = CameraControls.registerElement("insideLeftRightZoom");
        camRightWheel = CameraControls.registerElement("camRightWheel");
        item_Portalkey = CameraControls.registerElement("item_Portalkey");
        door3 = CameraControls.registerElement("door3");
        insideRightZoom = CameraControls.registerElement("insideRightZoom");
        camRotator3 = CameraControls.registerElement("camRotator3");
        r3Holder = CameraControls.registerElement("r3Holder");
        // rotator3Circle4 is registered first among the r3Holder children. Every child path
        // carries the "r3Holder." prefix.
        rotator3Circle4 = CameraControls.registerElement("r3Holder.rotator3Circle4");
        rotator3b1 = CameraControls.registerElement("r3Holder.rotator3b1");
        rotator3b2 = CameraControls.registerElement("r3Holder.rotator3b2");
        rotator3b3 = CameraControls.registerElement("r3Holder.rotator3b3");
        rotator3b9 = CameraControls.registerElement("r3Holder.rotator3b9");
        rotator3b6 = CameraControls.registerElement("r3Holder.rotator3b6");
        rotator3_12 = CameraControls.registerElement("r3Holder.rotator3_12");
        rotator3_16 = CameraControls.registerElement("r3Holder.rotator3_16");
        rotator3_8 = CameraControls.registerElement("r3Holder.rotator3_8");
        rotator3_4 = CameraControls.registerElement("r3Holder.rotator3_4");
        rotator3_3 = CameraControls.registerElement("r3Holder.rotator3_3");
        rotator3_2 = CameraControls.registerElement("r3Holder.rotator3_2");
        rotator3_1 = CameraControls.registerElement("r3Holder.rotator3_1");
        rotator3_15 = CameraControls.registerElement("r3Holder.rotator3_15");
        rotator3_13 = CameraControls.registerElement("r3Holder.rotator3_13");
        rotator3_6 = CameraControls.registerElement("r3Holder.rotator3_6");
        rotator3Circle1 = CameraControls.registerElement("r3Holder.rotator3Circle1");
        rotator3Circle3 = CameraControls.registerElement("r3Holder.rotator3Circle3");
        rotator3Circle2 = CameraControls.registerElement("r3Holder.rotator3Circle2");
        rotator3_7 = CameraControls.registerElement("r3Holder.rotator3_7");
        rotator3_11 = CameraControls.registerElement("r3Holder.rotator3_11");
        rotator3_5 = CameraControls.registerElement("r3Holder.rotator3_5");
        rotator3_9 = CameraControls.registerElement("r3Holder.rotator3_9");
        rotator3_14 = CameraControls.registerElement("r3Holder.rotator3_14");
        rotator3_10 = CameraControls.registerElement("r3Holder.rotator3_10");
        rotator3b8 = CameraControls.registerElement("r3Holder.rotator3b8");
        rotator3b7 = CameraControls.registerElement("r3Holder.rotator3b7");
        rotator3b5 = CameraControls.registerElement("r3Holder.rotator3b5");
        rotator3b4 = CameraControls.registerElement("r3Holder.rotator3b4");
        camRotatorAction = CameraControls.registerElement("camRotatorAction");
        camActionKey = CameraControls.registerElement("camActionKey");
        hiderLeft = CameraControls.registerElement("hiderLeft");
        r2Holder = CameraControls.registerElement("r2Holder");
        // Every r2Holder child path starts with "r2Holder."; the rotator2b entries come first.
        rotator2b1 = CameraControls.registerElement("r2Holder.rotator2b1");
        rotator2b2 = CameraControls.registerElement("r2Holder.rotator2b2");
        rotator2b3 = CameraControls.registerElement("r2Holder.rotator2b3");
        rotator2b4 = CameraControls.registerElement("r2Holder.rotator2b4");
        rotator2_5 = CameraControls.registerElement("r2Holder.rotator2_5");
        rotator2_8 = CameraControls.registerElement("r2Holder.rotator2_8");
        rotator2_4 = CameraControls.registerElement("r2Holder.rotator2_4");
        rotator2_1 = CameraControls.registerElement("r2Holder.rotator2_1");
        rotator2_6 = CameraControls.registerElement("r2Holder.rotator2_6");
        rotator2_3 = CameraControls.registerElement("r2Holder.rotator2_3");
        rotator2Circle2 = CameraControls.registerElement("r2Holder.rotator2Circle2");
        rotator2Circle3 = CameraControls.registerElement("r2Holder.rotator2Circle3");
        rotator2Circle1 = CameraControls.registerElement("r2Holder.rotator2Circle1");
        rotator2_2 = CameraControls.registerElement("r2Holder.rotator2_2");
        rotator2_7 = CameraControls.registerElement("r2Holder.rotator2_7");
        rotator2_9 = CameraControls.registerElement("r2Holder.rotator2_9");
        camRightRotator = CameraControls.registerElement("camRightRotator");
        insideLeftMidZoom = CameraControls.registerElement("insideLeftMidZoom");
        camKey = CameraControls.registerElement("camKey");
        item_Key = CameraControls.registerElement("item_Key");
        camRightDoor = CameraControls.registerElement("camRightDoor");
        portalRightZoom = CameraControls.registerElement("portalRightZoom");
        insideLeftLeftZoom = CameraControls.registerElement("insideLeftLeftZoom");
        camLeftRotator = CameraControls.registerElement("camLeftRotator");
        camLeftInside = CameraControls.registerElement("camLeftInside");
        r1Holder = CameraControls.registerElement("r1Holder");
        // Every r1Holder child path starts with "r1Holder."; the rotator1_ entries come first
        // here.
        rotator1_9 = CameraControls.registerElement("r1Holder.rotator1_9");
        rotator1_7 = CameraControls.registerElement("r1Holder.rotator1_7");
        rotator1_2 = CameraControls.registerElement("r1Holder.rotator1_2");
        rotator1Circle1 = CameraControls.registerElement("r1Holder.rotator1Circle1");
        rotator1Circle2 = CameraControls.registerElement("r1Holder.rotator1Circle2");
        rotator1_3 = CameraControls.registerElement("r1Holder.rotator1_3");
        rotator1_6 = CameraControls.registerElement("r1Holder.rotator1_6");
        rotator1_1 = CameraControls.registerElement("r1Holder.rotator1_1");
        rotator1_4 = CameraControls.registerElement("r1Holder.rotator1_4");
        rotator1_8 = CameraControls.registerElement("r1Holder.rotator1_8");
        rotator1_5 = CameraControls.registerElement("r1Holder.rotator1_5");
        rotator1b4 = CameraControls.registerElement("r1Holder.rotator1b4");
        rotator1b3 = CameraControls.registerElement("r1Holder.rotator1b3");
        rotator1b2 = CameraControls.registerElement("r1Holder.rotator1b2");
        rotator1b1 = CameraControls.registerElement("r1Holder.rotator1b1");
        camLeftDoor = CameraControls.registerElement("camLeftDoor");
        portalLeftZoom = CameraControls.registerElement("portalLeftZoom");
        camPortal = CameraControls.registerElement("camPortal");
        camPortalVia = CameraControls.registerElement("camPortalVia");
        portalZoom = CameraControls.registerElement("portalZoom");
        iceBack3 = CameraControls.registerElement("iceBack3");
        // Registering WaterInTubeR3 and WaterInTubeL3 here is enough for their arrays, because the
        // array block runs only after all registration lines.
        WaterInTubeR3 = CameraControls.registerElement("WaterInTubeR3");
        WaterInTubeL3 = CameraControls.registerElement("WaterInTubeL3");
        camStart = CameraControls.registerElement("camStart");
        afterBridgeForwardZoom = CameraControls.registerElement("afterBridgeForwardZoom");
        camOverBridge2 = CameraControls.registerElement("camOverBridge2");
        rightHintBoxZoom = CameraControls.registerElement("rightHintBoxZoom");
        camRightHint = CameraControls.registerElement("camRightHint");
        rightRotatorZoom = CameraControls.registerElement("rightRotatorZoom");
        camOverRightChoose = CameraControls.registerElement("camOverRightChoose");
        leftHintBoxZoom = CameraControls.registerElement("leftHintBoxZoom");
        leftRotatorZoom = CameraControls.registerElement("leftRotatorZoom");
        afterBridgeRightZoom = CameraControls.registerElement("afterBridgeRightZoom");
        afterBridgeLeftZoom = CameraControls.registerElement("afterBridgeLeftZoom");
        rightButtonsHolder = CameraControls.registerElement("rightButtonsHolder");
        rightButtonsHolder2 = CameraControls.registerElement("rightButtonsHolder2");
        // rb18 down to rb10 are registered under rightButtonsHolder2, then rb9 down to rb1 under
        // rightButtonsHolder1. Both holders are registered before their children.
        rb18 = CameraControls.registerElement("rightButtonsHolder2.rb18");
        rb17 = CameraControls.registerElement("rightButtonsHolder2.rb17");
        rb16 = CameraControls.registerElement("rightButtonsHolder2.rb16");
        rb15 = CameraControls.registerElement("rightButtonsHolder2.rb15");
        rb14 = CameraControls.registerElement("rightButtonsHolder2.rb14");
        rb13 = CameraControls.registerElement("rightButtonsHolder2.rb13");
        rb12 = CameraControls.registerElement("rightButtonsHolder2.rb12");
        rb11 = CameraControls.registerElement("rightButtonsHolder2.rb11");
        rb10 = CameraControls.registerElement("rightButtonsHolder2.rb10");
        rightButtonsHolder1 = CameraControls.registerElement("rightButtonsHolder1");
        rb9 = CameraControls.registerElement("rightButtonsHolder1.rb9");
        rb8 = CameraControls.registerElement("rightButtonsHolder1.rb8");
        rb7 = CameraControls.registerElement("rightButtonsHolder1.rb7");
        rb6 = CameraControls.registerElement("rightButtonsHolder1.rb6");
        rb5 = CameraControls.registerElement("rightButtonsHolder1.rb5");
        rb4 = CameraControls.registerElement("rightButtonsHolder1.rb4");
        rb3 = CameraControls.registerElement("rightButtonsHolder1.rb3");
        rb2 = CameraControls.registerElement("rightButtonsHolder1.rb2");
        rb1 = CameraControls.registerElement("rightButtonsHolder1.rb1");
        leftIceHint = CameraControls.registerElement("leftIceHint");
        rightIceHint = CameraControls.registerElement("rightIceHint");
        camLeftHint = CameraControls.registerElement("camLeftHint");
        damLeft = CameraControls.registerElement("damLeft");
        // The damLeft children share the "damLeft." prefix. The numbered iceLeft1, iceLeft2 and
        // waterLeft1 registered just below have plain top-level paths.
        iceLeft = CameraControls.registerElement("damLeft.iceLeft");
        waterLeft = CameraControls.registerElement("damLeft.waterLeft");
        item_LeverLeft = CameraControls.registerElement("damLeft.item_LeverLeft");
        iceRight1 = CameraControls.registerElement("iceRight1");
        waterRight1 = CameraControls.registerElement("waterRight1");
        waterLeft1 = CameraControls.registerElement("waterLeft1");
        iceLeft1 = CameraControls.registerElement("iceLeft1");
        iceLeft2 = CameraControls.registerElement("iceLeft2");
        damLeftWheel = CameraControls.registerElement("damLeftWheel");
        damRightWheel = CameraControls.registerElement("damRightWheel");
        camOverLeftChoose = CameraControls.registerElement("camOverLeftChoose");
        camLeftWheel = CameraControls.registerElement("camLeftWheel");
        damRight = CameraControls.registerElement("damRight");
        // damRight has two children, iceRight and waterRight, with no lever counterpart to
        // item_LeverLeft under damLeft.
        iceRight = CameraControls.registerElement("damRight.iceRight");
        waterRight = CameraControls.registerElement("damRight.waterRight");
        Plane = CameraControls.registerElement("Plane");
        hit8 = CameraControls.registerElement("hit8");
        hitHelps = CameraControls.registerElement("hitHelps");
        WaterInTubeL2 = CameraControls.registerElement("WaterInTubeL2");
        hit3 = CameraControls.registerElement("hit3");
        rightButtonsZoom = CameraControls.registerElement("rightButtonsZoom");
        leftButtonsZoom = CameraControls.registerElement("leftButtonsZoom");
        overBridge1Zoom = CameraControls.registerElement("overBridge1Zoom");
        camPrijepis2 = CameraControls.registerElement("camPrijepis2");
        camPrijepis1 = CameraControls.registerElement("camPrijepis1");
        camOverBridge = CameraControls.registerElement("camOverBridge");
        startLeftMechZoom = CameraControls.registerElement("startLeftMechZoom");
        startRightMechZoom = CameraControls.registerElement("startRightMechZoom");
        camLeftMechaStart = CameraControls.registerElement("camLeftMechaStart");
        leftGear = CameraControls.registerElement("leftGear");
        rightGear = CameraControls.registerElement("rightGear");
        leftGearPlaced = CameraControls.registerElement("leftGearPlaced");
        leftGearExist = CameraControls.registerElement("leftGearExist");
        leftWheelStart = CameraControls.registerElement("leftWheelStart");
        camRightMechaStart = CameraControls.registerElement("camRightMechaStart");
        rightGearExist = CameraControls.registerElement("rightGearExist");
        item_gearPickupLeft = CameraControls.registerElement("item_gearPickupLeft");
        bridgeStart = CameraControls.registerElement("bridgeStart");
        // frozenL1 is registered here, apart from frozenL2 to frozenL13, and becomes index 0 of
        // frozenLList.
        frozenL1 = CameraControls.registerElement("frozenL1");
        WaterInTubeL1 = CameraControls.registerElement("WaterInTubeL1");
        hit1 = CameraControls.registerElement("hit1");
        hit6 = CameraControls.registerElement("hit6");
        hit2 = CameraControls.registerElement("hit2");
        laserLeftRotator = CameraControls.registerElement("laserLeftRotator");
        // pot7 and its children carry the "laserLeftRotator." prefix, so pot7's child paths have
        // three segments.
        pot7 = CameraControls.registerElement("laserLeftRotator.pot7");
        pot7_3 = CameraControls.registerElement("laserLeftRotator.pot7.pot7_3");
        pot7_2 = CameraControls.registerElement("laserLeftRotator.pot7.pot7_2");
        pot7_1 = CameraControls.registerElement("laserLeftRotator.pot7.pot7_1");
        empLaserLeft = CameraControls.registerElement("laserLeftRotator.empLaserLeft");
        lLHolder = CameraControls.registerElement("laserLeftRotator.empLaserLeft.lLHolder");
        // placeLeverLaser, rotatorLaserLeftLever, laserLeftSphere, lLHotCold and placeLeftHandle
        // all sit under the four-segment prefix ending in lLHolder.
        placeLeverLaser = CameraControls.registerElement("laserLeftRotator.empLaserLeft.lLHolder.placeLeverLaser");
        rotatorLaserLeftLever = CameraControls.registerElement("laserLeftRotator.empLaserLeft.lLHolder.rotatorLaserLeftLever");
        laserLeftSphere = CameraControls.registerElement("laserLeftRotator.empLaserLeft.lLHolder.laserLeftSphere");
        // The hot and cold beams are five segments deep, under laserLeftSphere.
        laserBeamLeftHot = CameraControls.registerElement("laserLeftRotator.empLaserLeft.lLHolder.laserLeftSphere.laserBeamLeftHot");
        laserBeamLeftCold = CameraControls.registerElement("laserLeftRotator.empLaserLeft.lLHolder.laserLeftSphere.laserBeamLeftCold");
        lLHotCold = CameraControls.registerElement("laserLeftRotator.empLaserLeft.lLHolder.lLHotCold");
        placeLeftHandle = CameraControls.registerElement("laserLeftRotator.empLaserLeft.lLHolder.placeLeftHandle");
        empLeftCam = CameraControls.registerElement("laserLeftRotator.empLeftCam");
        camLeftLaser = CameraControls.registerElement("laserLeftRotator.empLeftCam.camLeftLaser");
        laddersLeftZoom = CameraControls.registerElement("laddersLeftZoom");
        puzzle1LeftZoom = CameraControls.registerElement("puzzle1LeftZoom");
        laddersRightZoom = CameraControls.registerElement("laddersRightZoom");
        puzle1RightZoom = CameraControls.registerElement("puzle1RightZoom");
        startLeftZoom = CameraControls.registerElement("startLeftZoom");
        startRightZoom = CameraControls.registerElement("startRightZoom");
        camPuzzle1LeftAction = CameraControls.registerElement("camPuzzle1LeftAction");
        camPuzzle1Left = CameraControls.registerElement("camPuzzle1Left");
        camPuzzle1Right = CameraControls.registerElement("camPuzzle1Right");
        leftStartHolder = CameraControls.registerElement("leftStartHolder");
        rightStartHolder = CameraControls.registerElement("rightStartHolder");
        camBottomleft = CameraControls.registerElement("camBottomleft");
        camBottomRight = CameraControls.registerElement("camBottomRight");
        laddersRiseLeft = CameraControls.registerElement("laddersRiseLeft");
        camMain = CameraControls.registerElement("camMain");
        Text = CameraControls.registerElement("Text");
        Cube = CameraControls.registerElement("Cube");
        keyPosition = CameraControls.registerElement("keyPosition");
        rightTempleTopDoorKeyPlacePosition = CameraControls.registerElement("rightTempleTopDoorKeyPlacePosition");
        laddersRiseRight = CameraControls.registerElement("laddersRiseRight");
        laserRightRotator = CameraControls.registerElement("laserRightRotator");
        // note1's path starts with "laserRightRotator.", unlike note2 and note3.
        note1 = CameraControls.registerElement("laserRightRotator.note1");
        item_gearRightPickup = CameraControls.registerElement("laserRightRotator.item_gearRightPickup");
        empRightCam = CameraControls.registerElement("laserRightRotator.empRightCam");
        camRightLaser = CameraControls.registerElement("laserRightRotator.empRightCam.camRightLaser");
        empLaserRight = CameraControls.registerElement("laserRightRotator.empLaserRight");
        laseRightHolder = CameraControls.registerElement("laserRightRotator.empLaserRight.laseRightHolder");
        laseRightHotCold = CameraControls.registerElement("laserRightRotator.empLaserRight.laseRightHolder.laseRightHotCold");
        // The right-hand sphere and beams follow the same nesting as the left side, under
        // laseRightHolder as the name is spelled.
        laserRightSphere = CameraControls.registerElement("laserRightRotator.empLaserRight.laseRightHolder.laserRightSphere");
        laserBeamRightCold = CameraControls.registerElement("laserRightRotator.empLaserRight.laseRightHolder.laserRightSphere.laserBeamRightCold");
        laserBeamRightHot = CameraControls.registerElement("laserRightRotator.empLaserRight.laseRightHolder.laserRightSphere.laserBeamRightHot");
        rotatorLaserRightLever = CameraControls.registerElement("laserRightRotator.empLaserRight.laseRightHolder.rotatorLaserRightLever");
        note3 = CameraControls.registerElement("note3");
        rightGearPlaced = CameraControls.registerElement("rightGearPlaced");
        rightWheelStart = CameraControls.registerElement("rightWheelStart");
        columnHits = CameraControls.registerElement("columnHits");
        portalKeyPlace = CameraControls.registerElement("portalKeyPlace");
        Empty87 = CameraControls.registerElement("Empty87");
        doorRight = CameraControls.registerElement("Empty87.doorRight");
        doorLeft = CameraControls.registerElement("Empty87.doorLeft");
        empHandle2Holder = CameraControls.registerElement("empHandle2Holder");
        handle2Base = CameraControls.registerElement("empHandle2Holder.handle2Base");
        // handle2door1 and handle2door2 are three segments deep: holder, base, door.
        handle2door1 = CameraControls.registerElement("empHandle2Holder.handle2Base.handle2door1");
        handle2door2 = CameraControls.registerElement("empHandle2Holder.handle2Base.handle2door2");
        keyBase = CameraControls.registerElement("keyBase");
        keyPlaced = CameraControls.registerElement("keyBase.keyPlaced");
        leftTopPlacement = CameraControls.registerElement("leftTopPlacement");
        pot2 = CameraControls.registerElement("pot2");
        pot2_1 = CameraControls.registerElement("pot2.pot2_1");
        pot2_2 = CameraControls.registerElement("pot2.pot2_2");
        pot2_3 = CameraControls.registerElement("pot2.pot2_3");
        pot3 = CameraControls.registerElement("pot3");
        pot3_1 = CameraControls.registerElement("pot3.pot3_1");
        pot3_2 = CameraControls.registerElement("pot3.pot3_2");
        pot3_3 = CameraControls.registerElement("pot3.pot3_3");
        pot4 = CameraControls.registerElement("pot4");
        pot4_1 = CameraControls.registerElement("pot4.pot4_1");
        pot4_2 = CameraControls.registerElement("pot4.pot4_2");
        pot4_3 = CameraControls.registerElement("pot4.pot4_3");
        pot5 = CameraControls.registerElement("pot5");
        pot5_1 = CameraControls.registerElement("pot5.pot5_1");
        pot5_2 = CameraControls.registerElement("pot5.pot5_2");
        pot5_3 = CameraControls.registerElement("pot5.pot5_3");
        pot6 = CameraControls.registerElement("pot6");
        // pot6 is registered with four children, one more than each of the other pots.
        pot6_1 = CameraControls.registerElement("pot6.pot6_1");
        pot6_2 = CameraControls.registerElement("pot6.pot6_2");
        pot6_3 = CameraControls.registerElement("pot6.pot6_3");
        pot6_4 = CameraControls.registerElement("pot6.pot6_4");
        portalGate = CameraControls.registerElement("portalGate");
        // The portalGate children share the "portalGate." prefix and are the last dotted paths
        // registered.
        item_pickPlaced = CameraControls.registerElement("portalGate.item_pickPlaced");
        portalKeyPlaced = CameraControls.registerElement("portalGate.portalKeyPlaced");
        zadnji = CameraControls.registerElement("portalGate.zadnji");
        note2 = CameraControls.registerElement("note2");


		// The arrays are built only after every registerElement call above, because each
		// initializer reads the fields. Moving an array line above the registration of one of its
		// members would copy that field's previous value, null on the first call, into the array.
		// Index 0 of frozenBRList is frozenBR1 and index 12 is frozenBR13.
		frozenBRList = new Element[]{frozenBR1, frozenBR2, frozenBR3, frozenBR4, frozenBR5, frozenBR6, frozenBR7, frozenBR8, frozenBR9, frozenBR10, frozenBR11, frozenBR12, frozenBR13};
		pot5_List = new Element[]{pot5_1, pot5_2, pot5_3};
		// Ascending mirror2PB1 to mirror2PB6, even though the fields were registered 3, 6, 2, 5,
		// 1, 4.
		mirror2PBList = new Element[]{mirror2PB1, mirror2PB2, mirror2PB3, mirror2PB4, mirror2PB5, mirror2PB6};
		// Single-entry arrays such as this one still need an index: waterRightList[0] is
		// waterRight1, and there is no other entry.
		waterRightList = new Element[]{waterRight1};
		waterLeftList = new Element[]{waterLeft1};
		// Holds camOverBridge2 only. camOverBridge is reached solely through its field.
		camOverBridgeList = new Element[]{camOverBridge2};
		rotator2bList = new Element[]{rotator2b1, rotator2b2, rotator2b3, rotator2b4};
		// Nine entries. Index i holds rotator2_(i+1), so index 8 is rotator2_9.
		rotator2_List = new Element[]{rotator2_1, rotator2_2, rotator2_3, rotator2_4, rotator2_5, rotator2_6, rotator2_7, rotator2_8, rotator2_9};
		camClimbList = new Element[]{camClimb1, camClimb2};
		pot2_List = new Element[]{pot2_1, pot2_2, pot2_3};
		// One entry, Empty87. doorLeft and doorRight stay outside the array.
		EmptyList = new Element[]{Empty87};
		// waterBack1, waterBack2 and waterBack3 at indices 0 to 2, although they were registered
		// 3, 1, 2.
		waterBackList = new Element[]{waterBack1, waterBack2, waterBack3};
		rotator1bList = new Element[]{rotator1b1, rotator1b2, rotator1b3, rotator1b4};
		// Holds camNote3 only. camNote2Action is not in it.
		camNoteList = new Element[]{camNote3};
		pot1_List = new Element[]{pot1_1, pot1_2, pot1_3};
		rotator1CircleList = new Element[]{rotator1Circle1, rotator1Circle2};
		// Holds door3 only.
		doorList = new Element[]{door3};
		rotator2CircleList = new Element[]{rotator2Circle1, rotator2Circle2, rotator2Circle3};
		// Eighteen entries spanning both right holders. For example, index 9 is rb10, the first
		// button registered under rightButtonsHolder2.
		rbList = new Element[]{rb1, rb2, rb3, rb4, rb5, rb6, rb7, rb8, rb9, rb10, rb11, rb12, rb13, rb14, rb15, rb16, rb17, rb18};
		// Holds camRotator3 only.
		camRotatorList = new Element[]{camRotator3};
		// Joins notes from different path parents: note1 from under laserRightRotator, and note2
		// and note3 from the top level.
		noteList = new Element[]{note1, note2, note3};
		// Holds Cube55675 only. Compare cubeList, which holds cube56767.
		CubeList = new Element[]{Cube55675};
		// Nine entries, rotator3b1 to rotator3b9. Registration ran b1, b2, b3, b9, b6, b8, b7, b5,
		// b4.
		rotator3bList = new Element[]{rotator3b1, rotator3b2, rotator3b3, rotator3b4, rotator3b5, rotator3b6, rotator3b7, rotator3b8, rotator3b9};
		hitterList = new Element[]{hitter1, hitter2, hitter3};
		// WaterInTubeR1 to WaterInTubeR3, with R3 last even though it was registered separately.
		WaterInTubeRList = new Element[]{WaterInTubeR1, WaterInTubeR2, WaterInTubeR3};
		frozenBLList = new Element[]{frozenBL1, frozenBL2, frozenBL3, frozenBL4, frozenBL5, frozenBL6, frozenBL7, frozenBL8, frozenBL9, frozenBL10, frozenBL11, frozenBL12, frozenBL13};
		// Holds the two numbered holders and leaves out rightButtonsHolder.
		rightButtonsHolderList = new Element[]{rightButtonsHolder1, rightButtonsHolder2};
		// iceLeft1 and iceLeft2 only. iceLeft under damLeft is not in it.
		iceLeftList = new Element[]{iceLeft1, iceLeft2};
		pot3_List = new Element[]{pot3_1, pot3_2, pot3_3};
		camLeftLadderViaList = new Element[]{camLeftLadderVia1, camLeftLadderVia2};
		// Four entries, the only per-pot array longer than three.
		pot6_List = new Element[]{pot6_1, pot6_2, pot6_3, pot6_4};
		mirrorPBList = new Element[]{mirrorPB1, mirrorPB2, mirrorPB3, mirrorPB4, mirrorPB5, mirrorPB6};
		leftButtonsHolderList = new Element[]{leftButtonsHolder1, leftButtonsHolder2};
		iceBackList = new Element[]{iceBack1, iceBack2, iceBack3};
		note2IceList = new Element[]{note2Ice1, note2Ice2, note2Ice3};
		// Eighteen entries. Indices 0 to 8 come from leftButtonsHolder1 and 9 to 17 from
		// leftButtonsHolder2, so lbList[9] is lb10.
		lbList = new Element[]{lb1, lb2, lb3, lb4, lb5, lb6, lb7, lb8, lb9, lb10, lb11, lb12, lb13, lb14, lb15, lb16, lb17, lb18};
		rotator1_List = new Element[]{rotator1_1, rotator1_2, rotator1_3, rotator1_4, rotator1_5, rotator1_6, rotator1_7, rotator1_8, rotator1_9};
		camPrijepisList = new Element[]{camPrijepis1, camPrijepis2};
		pot4_List = new Element[]{pot4_1, pot4_2, pot4_3};
		// Ten entries with gaps in the numbering, so the index does not follow from the name after
		// hit3. hitList[3] is hit5, hitList[7] is hit22 and hitList[9] is hit33.
		hitList = new Element[]{hit1, hit2, hit3, hit5, hit6, hit7, hit8, hit22, hit23, hit33};
		// Holds iceRight1 only. iceRight under damRight is not in it.
		iceRightList = new Element[]{iceRight1};
		camRightLadderViaList = new Element[]{camRightLadderVia1, camRightLadderVia2};
		// Four entries, rotator3Circle1 to rotator3Circle4. Circle4 was registered first but sits
		// at index 3.
		rotator3CircleList = new Element[]{rotator3Circle1, rotator3Circle2, rotator3Circle3, rotator3Circle4};
		// Thirteen entries starting with the separately registered frozenL1, then frozenL2 to
		// frozenL13.
		frozenLList = new Element[]{frozenL1, frozenL2, frozenL3, frozenL4, frozenL5, frozenL6, frozenL7, frozenL8, frozenL9, frozenL10, frozenL11, frozenL12, frozenL13};
		// Sixteen entries, the longest rotator array. Index i holds rotator3_(i+1), so index 15 is
		// rotator3_16.
		rotator3_List = new Element[]{rotator3_1, rotator3_2, rotator3_3, rotator3_4, rotator3_5, rotator3_6, rotator3_7, rotator3_8, rotator3_9, rotator3_10, rotator3_11, rotator3_12, rotator3_13, rotator3_14, rotator3_15, rotator3_16};
		frozen2lList = new Element[]{frozen2l1, frozen2l2, frozen2l3, frozen2l4, frozen2l5, frozen2l6, frozen2l7, frozen2l8, frozen2l9, frozen2l10, frozen2l11, frozen2l12, frozen2l13};
		frozenRList = new Element[]{frozenR1, frozenR2, frozenR3, frozenR4, frozenR5, frozenR6, frozenR7, frozenR8, frozenR9, frozenR10, frozenR11, frozenR12, frozenR13};
		frozen2rList = new Element[]{frozen2r1, frozen2r2, frozen2r3, frozen2r4, frozen2r5, frozen2r6, frozen2r7, frozen2r8, frozen2r9, frozen2r10, frozen2r11, frozen2r12, frozen2r13};
		pot7_List = new Element[]{pot7_1, pot7_2, pot7_3};
		// Holds cube56767 only. It is a separate field from CubeList.
		cubeList = new Element[]{cube56767};
		// handle2door1 at index 0 and handle2door2 at index 1, both from the three-segment handle2
		// paths.
		handle2doorList = new Element[]{handle2door1, handle2door2};
		// Seven pot parents. pot7 at index 6 comes from the laserLeftRotator subtree, and the
		// others come from top-level paths.
		potList = new Element[]{pot1, pot2, pot3, pot4, pot5, pot6, pot7};
		// WaterInTubeL1 to WaterInTubeL3, registered in the order L3, L2, L1 yet stored ascending.
		WaterInTubeLList = new Element[]{WaterInTubeL1, WaterInTubeL2, WaterInTubeL3};
	}
}
