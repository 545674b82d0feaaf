/*
 * Stores this level's scene elements in static fields, plus arrays that group numbered pieces so
 * other code can reach them by index. The single method, initLevel, fills every field through
 * CameraControls.registerElement using dot-separated paths, then builds the arrays from the fields
 * it has just assigned. Because everything is static, all callers share the same references, and
 * until initLevel runs every field holds its default value and every array field is null. The
 * arrays must be built after the individual fields, because each array initializer copies the
 * field values current at that moment.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Declares only static members, so nothing in this class depends on an instance of LevelBase33.
/// Each static field stays at its default until initLevel assigns it, and keeps that value until
/// initLevel runs again.
/// </summary>
public class LevelBase33 : LevelBase
{


                    /// <summary>
                    /// The first field that initLevel assigns, from a root path with no parent
                    /// segment. Fields are declared in the same order they are registered, while
                    /// the grouping arrays further down list their members in numeric order.
                    /// </summary>
                    public static Element item_wheelTriPlace;
    
                    /// <summary>
                    /// Entry at index 1 of hitterList, even though it is declared and registered
                    /// before hitter1. The list is written out by number, so declaration order
                    /// never decides array position.
                    /// </summary>
                    public static Element hitter2;
    
                    /// <summary>
                    /// One of four laser key items that item_laserKeyList puts in numeric order.
                    /// This one sits at index 1, so code that reaches keys by index finds it at
                    /// item_laserKeyList[1].
                    /// </summary>
                    public static Element item_laserKey2;
    
                    /// <summary>
                    /// Declared in the order 4, 3, 1, 2 with the other placed laser keys.
                    /// item_laserKeyPlacedList reorders them, so this field is reached as
                    /// item_laserKeyPlacedList[3].
                    /// </summary>
                    public static Element item_laserKeyPlaced4;
    
                    public static Element item_laserKeyPlaced3;
    
                    public static Element item_laserKeyPlaced1;
    
                    public static Element item_laserKeyPlaced2;
    
                    /// <summary>
                    /// Index 1 of noteList, which holds note1, note2 and note3 in that order. note3
                    /// is declared much further down, but it still lands at index 2.
                    /// </summary>
                    public static Element note2;
    
                    public static Element note1;
    
                    /// <summary>
                    /// A parent pot that appears in potList at index 3, after pot3, pot12 and
                    /// pot14, because potList orders the parents by ascending number.
                    /// </summary>
                    public static Element pot15;
    
                    /// <summary>
                    /// Child pots are looked up under the parent's name, here as
                    /// "pot15.&lt;child&gt;". The three children are registered in the order 3, 2,
                    /// 1, but pot15_List holds them as 1, 2, 3.
                    /// </summary>
                    public static Element pot15_3;
    
                    public static Element pot15_2;
    
                    public static Element pot15_1;
    
                    public static Element ballAHit;
    
                    public static Element note3Lid;
    
                    /// <summary>
                    /// The only member of waterfallGOList, so that array has length 1 and its
                    /// single valid index is 0.
                    /// </summary>
                    public static Element waterfallGO1;
    
                    public static Element laserZoom;
    
                    public static Element camMain;
    
                    public static Element item_wheelTriPickup;
    
                    public static Element item_wheelSquarePickup;
    
                    public static Element goBackStartZoom;
    
                    /// <summary>
                    /// Registered under the path "empDoorYard.doorYard", one level below
                    /// empDoorYard. If either object in the scene is renamed, this path string must
                    /// change to match.
                    /// </summary>
                    public static Element empDoorYard;
    
                    public static Element doorYard;
    
                    /// <summary>
                    /// Sits three segments deep, below empDoorYard and doorYard, and is the parent
                    /// of the four midPuzzle pieces registered right after it.
                    /// </summary>
                    public static Element empTriTutorial;
    
                    /// <summary>
                    /// The four midPuzzle fields are declared in the order 2, 4, 3, 1.
                    /// midPuzzleList reorders them, so this one is midPuzzleList[1].
                    /// </summary>
                    public static Element midPuzzle2;
    
                    public static Element midPuzzle4;
    
                    public static Element midPuzzle3;
    
                    public static Element midPuzzle1;
    
                    public static Element Circle;
    
                    public static Element camPortalFinish;
    
                    public static Element camTempleDoorMiddleAction;
    
                    public static Element camLeftLaserVia;
    
                    public static Element camBallCVia;
    
                    public static Element Cube;
    
                    public static Element Plane;
    
                    public static Element camTempleDoorRightAction;
    
                    public static Element camTempleDoorLeftAction;
    
                    /// <summary>
                    /// Grouped with ballDHitframe1 into ballDHitframeList, which has length 2.
                    /// ballCHitframe1 and ballCHitframe2 follow the same pattern in
                    /// ballCHitframeList.
                    /// </summary>
                    public static Element ballDHitframe2;
    
                    public static Element ballDHitframe1;
    
                    public static Element ballCHitframe2;
    
                    public static Element ballCHitframe1;
    
                    /// <summary>
                    /// The four ballMiddleframe fields are declared from 4 down to 1.
                    /// ballMiddleframeList puts them back in order, so this field is at index 3.
                    /// </summary>
                    public static Element ballMiddleframe4;
    
                    public static Element ballMiddleframe3;
    
                    public static Element ballMiddleframe2;
    
                    public static Element ballMiddleframe1;
    
                    /// <summary>
                    /// Differs from ballBHitframe below only in letter case and the trailing digit.
                    /// ballbhitframeList is built from this field alone, not from ballBHitframe.
                    /// </summary>
                    public static Element ballbhitframe1;
    
                    public static Element ballBHitframe;
    
                    /// <summary>
                    /// Registered at the root path. The matching lid below is looked up as its
                    /// child, so this object must exist under this exact name for the lid path to
                    /// resolve the same way.
                    /// </summary>
                    public static Element empballMiddleLid;
    
                    /// <summary>
                    /// Uses the path "empballMiddleLid.ballMiddleLid". The same parent-then-lid
                    /// pattern repeats below for the B, C, D and A lids.
                    /// </summary>
                    public static Element ballMiddleLid;
    
                    public static Element empballBLid;
    
                    public static Element ballBLid;
    
                    public static Element empballCLid;
    
                    public static Element ballCLid;
    
                    public static Element empballDLid;
    
                    public static Element ballDLid;
    
                    public static Element empballALid;
    
                    public static Element ballALid;
    
                    /// <summary>
                    /// The four laser key slots are declared in the order 2, 1, 3, 4.
                    /// laserKeySlotList sorts them by number, so this slot is index 1 there.
                    /// </summary>
                    public static Element laserKeySlot2;
    
                    public static Element laserKeySlot1;
    
                    public static Element laserKeySlot3;
    
                    public static Element laserKeySlot4;
    
                    public static Element empRightInsideBox;
    
                    /// <summary>
                    /// Looked up as a child of empRightInsideBox. empLeftInsideBox, further down,
                    /// has three children: item_keyPlaced, item_keyPlace and leftInsideBoxLid.
                    /// </summary>
                    public static Element rightInsideBoxLid;
    
                    public static Element item_laserKey3;
    
                    public static Element empLeftInsideBox;
    
                    public static Element item_keyPlaced;
    
                    public static Element item_keyPlace;
    
                    public static Element leftInsideBoxLid;
    
                    /// <summary>
                    /// Parent of ballDCenter, camBallD, ballDLaser and ballDcollider, all
                    /// registered through paths that begin with "ballD.". Balls A, B and C follow
                    /// the same four-child layout, although their children are registered in
                    /// different orders.
                    /// </summary>
                    public static Element ballD;
    
                    public static Element ballDCenter;
    
                    public static Element camBallD;
    
                    public static Element ballDLaser;
    
                    public static Element ballDcollider;
    
                    public static Element ballMiddleFrontZoom;
    
                    public static Element ballDFrontZoom;
    
                    public static Element ballCFrontZoom;
    
                    public static Element ballBFrontZoom;
    
                    public static Element ballAFrontZoom;
    
                    public static Element camBallMiddleFront;
    
                    /// <summary>
                    /// The four middle-ball hit fields are declared from 4 down to 1.
                    /// ballMiddleHitList reorders them, so this field is index 3 there.
                    /// </summary>
                    public static Element ballMiddleHit4;
    
                    public static Element ballMiddleHit3;
    
                    public static Element ballMiddleHit2;
    
                    public static Element ballMiddleHit1;
    
                    public static Element camBallDFront;
    
                    public static Element camBallCFront;
    
                    public static Element camBallBFront;
    
                    /// <summary>
                    /// The left and right hit fields for balls B, C and D are registered singly and
                    /// are not placed in any array here, so callers reach them only through these
                    /// fields.
                    /// </summary>
                    public static Element ballDHitRight;
    
                    public static Element ballDHitLeft;
    
                    public static Element ballCHitLeft;
    
                    public static Element ballCHitRight;
    
                    public static Element ballBHitRight;
    
                    public static Element ballBHitLeft;
    
                    /// <summary>
                    /// Registered as a root path named "ballaframe" and kept only as a single
                    /// field. No array built in initLevel includes it.
                    /// </summary>
                    public static Element ballaframe;
    
                    public static Element camBallAFront;
    
                    public static Element item_gateKeyPickup;
    
                    public static Element templeDoorLeftInsideZoom;
    
                    public static Element templeDoorRightInsideZoom;
    
                    public static Element item_keyPickup;
    
                    public static Element item_laserKey4;
    
                    public static Element item_laserKey1;
    
                    public static Element camTempleDoorRightInside;
    
                    public static Element camTempleDoorLeftInside;
    
                    public static Element camGate;
    
                    public static Element gateZoom;
    
                    public static Element camTempleDoorMiddle;
    
                    public static Element camTempleDoorRight;
    
                    public static Element camTempleDoorLeft;
    
                    public static Element templeDoorMiddleZoom;
    
                    public static Element templeDoorRightZoom;
    
                    public static Element templeDoorLeftZoom;
    
                    public static Element camTempleEnter;
    
                    public static Element templeEnterZoom;
    
                    public static Element camTempleFront;
    
                    public static Element templeFrontZoom;
    
                    public static Element ballBZoom;
    
                    public static Element ballAZoom;
    
                    public static Element ballCZoom;
    
                    public static Element ballDZoom;
    
                    public static Element ballA;
    
                    public static Element ballAcollider;
    
                    public static Element ballACenter;
    
                    public static Element ballALaser;
    
                    public static Element camBallA;
    
                    public static Element ballC;
    
                    public static Element ballCCenter;
    
                    public static Element ballCLaser;
    
                    public static Element camBallC;
    
                    public static Element ballCcollider;
    
                    /// <summary>
                    /// A root-level field registered under the bare name "Puzzle". It is not a
                    /// parent segment in any path used in initLevel.
                    /// </summary>
                    public static Element Puzzle;
    
                    public static Element empCenterGate;
    
                    public static Element CenterGate;
    
                    public static Element empTempleMirror;
    
                    public static Element empRightGate;
    
                    public static Element RightGate;
    
                    /// <summary>
                    /// Nested under empRightGate and RightGate. The nine RightPuzzle fields below
                    /// are all registered as children of this object.
                    /// </summary>
                    public static Element empTriPuzzleHard;
    
                    /// <summary>
                    /// The nine right-gate puzzle fields are declared in the order 7, 4, 2, 8, 9,
                    /// 6, 5, 3, 1. RightPuzzleList sorts them, so RightPuzzle1 is index 0 and
                    /// RightPuzzle9 is index 8.
                    /// </summary>
                    public static Element RightPuzzle7;
    
                    public static Element RightPuzzle4;
    
                    public static Element RightPuzzle2;
    
                    public static Element RightPuzzle8;
    
                    public static Element RightPuzzle9;
    
                    public static Element RightPuzzle6;
    
                    public static Element RightPuzzle5;
    
                    public static Element RightPuzzle3;
    
                    public static Element RightPuzzle1;
    
                    public static Element empLeftGate;
    
                    public static Element LeftGate;
    
                    /// <summary>
                    /// Nested under empLeftGate and LeftGate. It is the parent of the nine
                    /// LeftPuzzle fields, which mirror the right-gate pieces.
                    /// </summary>
                    public static Element empTriPuzzleEasy;
    
                    /// <summary>
                    /// Declared in the order 1, 3, 5, 6, 9, 8, 2, 4, 7. LeftPuzzleList reorders
                    /// them by number, so this field is LeftPuzzleList[0].
                    /// </summary>
                    public static Element LeftPuzzle1;
    
                    public static Element LeftPuzzle3;
    
                    public static Element LeftPuzzle5;
    
                    public static Element LeftPuzzle6;
    
                    public static Element LeftPuzzle9;
    
                    public static Element LeftPuzzle8;
    
                    public static Element LeftPuzzle2;
    
                    public static Element LeftPuzzle4;
    
                    public static Element LeftPuzzle7;
    
                    public static Element waterfallLeft;
    
                    public static Element ballB;
    
                    public static Element ballBcollider;
    
                    public static Element ballBCenter;
    
                    public static Element ballBLaser;
    
                    public static Element camBallB;
    
                    /// <summary>
                    /// Registered at the root path and kept as a single field, like Portal and
                    /// portalKeyHit just below it.
                    /// </summary>
                    public static Element item_portalKeyPlaced;
    
                    public static Element Portal;
    
                    public static Element portalKeyHit;
    
                    public static Element prednji;
    
                    public static Element zadnji;
    
                    public static Element item_wheelSquarePlace;
    
                    public static Element note3;
    
                    /// <summary>
                    /// The first parent pot registered in initLevel. It becomes potList[0] and is
                    /// the parent in the three paths "pot3.pot3_1" through "pot3.pot3_3".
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
    
                    public static Element pot35;
    
                    public static Element pot35_1;
    
                    public static Element pot35_2;
    
                    public static Element pot35_3;
    
                    public static Element pot45;
    
                    public static Element pot45_1;
    
                    public static Element pot45_2;
    
                    public static Element pot45_3;
    
                    /// <summary>
                    /// Its three children are registered under "pot12." and collected into
                    /// pot12_List. The parent itself sits in potList at index 1.
                    /// </summary>
                    public static Element pot12;
    
                    public static Element pot12_1;
    
                    public static Element pot12_2;
    
                    public static Element pot12_3;
    
                    public static Element pot48;
    
                    public static Element pot48_1;
    
                    public static Element pot48_2;
    
                    public static Element pot48_3;
    
                    /// <summary>
                    /// The only pot parent declared with four children. pot14_List therefore has
                    /// length 4, with valid indices 0 to 3.
                    /// </summary>
                    public static Element pot14;
    
                    public static Element pot14_1;
    
                    public static Element pot14_2;
    
                    public static Element pot14_3;
    
                    public static Element pot14_4;
    
                    public static Element pot36;
    
                    public static Element pot36_1;
    
                    public static Element pot36_2;
    
                    public static Element pot36_3;
    
                    public static Element pot35_4;
    
                    /// <summary>
                    /// The last single field. It becomes hitterList[0], so the hitter array's order
                    /// does not follow declaration order.
                    /// </summary>
                    public static Element hitter1;
    
            /// <summary>
            /// Like every array field below, this stays null until initLevel runs. Each run
            /// replaces it with a new array instead of changing the old one, so a reference to the
            /// previous array kept elsewhere still holds the old entries.
            /// </summary>
            public static Element[] ballMiddleframeList;
        
            public static Element[] waterfallGOList;
        
            /// <summary>
            /// Built from the four midPuzzle children of empTriTutorial in numeric order, so
            /// midPuzzleList[i] is midPuzzle(i+1).
            /// </summary>
            public static Element[] midPuzzleList;
        
            public static Element[] ballMiddleHitList;
        
            public static Element[] hitterList;
        
            public static Element[] ballDHitframeList;
        
            public static Element[] pot48_List;
        
            /// <summary>
            /// Holds the four loose laser key items. Index i matches laserKeySlotList[i] and
            /// item_laserKeyPlacedList[i] only in that all three lists use the same 1-to-4 numeric
            /// order.
            /// </summary>
            public static Element[] item_laserKeyList;
        
            public static Element[] pot14_List;
        
            public static Element[] pot12_List;
        
            /// <summary>
            /// Nine entries in numeric order. For example, LeftPuzzleList[4] is LeftPuzzle5, no
            /// matter when that field was registered.
            /// </summary>
            public static Element[] LeftPuzzleList;
        
            public static Element[] item_laserKeyPlacedList;
        
            public static Element[] pot36_List;
        
            public static Element[] pot3_List;
        
            public static Element[] pot88_List;
        
            public static Element[] ballCHitframeList;
        
            public static Element[] RightPuzzleList;
        
            public static Element[] laserKeySlotList;
        
            public static Element[] pot29_List;
        
            public static Element[] pot45_List;
        
            public static Element[] pot15_List;
        
            public static Element[] noteList;
        
            /// <summary>
            /// Holds the eleven parent pots, not their children: pot3, pot12, pot14, pot15, pot29,
            /// pot33, pot35, pot36, pot45, pot48 and pot88. Each parent's children are kept in a
            /// separate per-pot array.
            /// </summary>
            public static Element[] potList;
        
            public static Element[] pot33_List;
        
            public static Element[] pot35_List;
        
            /// <summary>
            /// A one-element array whose only entry is ballbhitframe1.
            /// </summary>
            public static Element[] ballbhitframeList;


    /// <summary>
    /// Assigns every single field in the order they are declared, then builds all the arrays from
    /// those fields. It must run before any field is read, and running it again reassigns each
    /// field and rebuilds each array.
    /// </summary>
    public static void initLevel()
    {
        // Each call passes a scene path whose segments are separated by dots, with the parent's
        // name first. The value registerElement returns is stored directly in the static field.
        item_wheelTriPlace = CameraControls.registerElement("item_wheelTriPlace");
        
        hitter2 = CameraControls.registerElement("hitter2");
        
        item_laserKey2 = CameraControls.registerElement("item_laserKey2");
        
        item_laserKeyPlaced4 = CameraControls.registerElement("item_laserKeyPlaced4");
        
        item_laserKeyPlaced3 = CameraControls.registerElement("item_laserKeyPlaced3");
        
        item_laserKeyPlaced1 = CameraControls.registerElement("item_laserKeyPlaced1");
        
        item_laserKeyPlaced2 = CameraControls.registerElement("item_laserKeyPlaced2");
        
        note2 = CameraControls.registerElement("note2");
        
        note1 = CameraControls.registerElement("note1");
        
        pot15 = CameraControls.registerElement("pot15");
        
        // The pot15 children are registered in the order 3, 2, 1. The order of these calls does
        // not affect pot15_List, which is written out explicitly later.
        pot15_3 = CameraControls.registerElement("pot15.pot15_3");
        
        pot15_2 = CameraControls.registerElement("pot15.pot15_2");
        
        pot15_1 = CameraControls.registerElement("pot15.pot15_1");
        
        ballAHit = CameraControls.registerElement("ballAHit");
        
        note3Lid = CameraControls.registerElement("note3Lid");
        
        waterfallGO1 = CameraControls.registerElement("waterfallGO1");
        
        laserZoom = CameraControls.registerElement("laserZoom");
        
        camMain = CameraControls.registerElement("camMain");
        
        item_wheelTriPickup = CameraControls.registerElement("item_wheelTriPickup");
        
        item_wheelSquarePickup = CameraControls.registerElement("item_wheelSquarePickup");
        
        goBackStartZoom = CameraControls.registerElement("goBackStartZoom");
        
        empDoorYard = CameraControls.registerElement("empDoorYard");
        
        // Each nested path here includes the full chain from the root object. That chain gets
        // longer until the midPuzzle calls, which are four segments deep.
        doorYard = CameraControls.registerElement("empDoorYard.doorYard");
        
        empTriTutorial = CameraControls.registerElement("empDoorYard.doorYard.empTriTutorial");
        
        // The four midPuzzle paths share the prefix "empDoorYard.doorYard.empTriTutorial.", so
        // renaming any of those three scene objects means changing all four strings.
        midPuzzle2 = CameraControls.registerElement("empDoorYard.doorYard.empTriTutorial.midPuzzle2");
        
        midPuzzle4 = CameraControls.registerElement("empDoorYard.doorYard.empTriTutorial.midPuzzle4");
        
        midPuzzle3 = CameraControls.registerElement("empDoorYard.doorYard.empTriTutorial.midPuzzle3");
        
        midPuzzle1 = CameraControls.registerElement("empDoorYard.doorYard.empTriTutorial.midPuzzle1");
        
        Circle = CameraControls.registerElement("Circle");
        
        camPortalFinish = CameraControls.registerElement("camPortalFinish");
        
        camTempleDoorMiddleAction = CameraControls.registerElement("camTempleDoorMiddleAction");
        
        camLeftLaserVia = CameraControls.registerElement("camLeftLaserVia");
        
        camBallCVia = CameraControls.registerElement("camBallCVia");
        
        Cube = CameraControls.registerElement("Cube");
        
        Plane = CameraControls.registerElement("Plane");
        
        camTempleDoorRightAction = CameraControls.registerElement("camTempleDoorRightAction");
        
        camTempleDoorLeftAction = CameraControls.registerElement("camTempleDoorLeftAction");
        
        ballDHitframe2 = CameraControls.registerElement("ballDHitframe2");
        
        ballDHitframe1 = CameraControls.registerElement("ballDHitframe1");
        
        ballCHitframe2 = CameraControls.registerElement("ballCHitframe2");
        
        ballCHitframe1 = CameraControls.registerElement("ballCHitframe1");
        
        ballMiddleframe4 = CameraControls.registerElement("ballMiddleframe4");
        
        ballMiddleframe3 = CameraControls.registerElement("ballMiddleframe3");
        
        ballMiddleframe2 = CameraControls.registerElement("ballMiddleframe2");
        
        ballMiddleframe1 = CameraControls.registerElement("ballMiddleframe1");
        
        ballbhitframe1 = CameraControls.registerElement("ballbhitframe1");
        
        ballBHitframe = CameraControls.registerElement("ballBHitframe");
        
        empballMiddleLid = CameraControls.registerElement("empballMiddleLid");
        
        // Each lid is registered directly after its parent. The pattern is the same for all five
        // ball lids: Middle, B, C, D and A.
        ballMiddleLid = CameraControls.registerElement("empballMiddleLid.ballMiddleLid");
        
        empballBLid = CameraControls.registerElement("empballBLid");
        
        ballBLid = CameraControls.registerElement("empballBLid.ballBLid");
        
        empballCLid = CameraControls.registerElement("empballCLid");
        
        ballCLid = CameraControls.registerElement("empballCLid.ballCLid");
        
        empballDLid = CameraControls.registerElement("empballDLid");
        
        ballDLid = CameraControls.registerElement("empballDLid.ballDLid");
        
        empballALid = CameraControls.registerElement("empballALid");
        
        ballALid = CameraControls.registerElement("empballALid.ballALid");
        
        laserKeySlot2 = CameraControls.registerElement("laserKeySlot2");
        
        laserKeySlot1 = CameraControls.registerElement("laserKeySlot1");
        
        laserKeySlot3 = CameraControls.registerElement("laserKeySlot3");
        
        laserKeySlot4 = CameraControls.registerElement("laserKeySlot4");
        
        empRightInsideBox = CameraControls.registerElement("empRightInsideBox");
        
        rightInsideBoxLid = CameraControls.registerElement("empRightInsideBox.rightInsideBoxLid");
        
        item_laserKey3 = CameraControls.registerElement("item_laserKey3");
        
        empLeftInsideBox = CameraControls.registerElement("empLeftInsideBox");
        
        // empLeftInsideBox is the only inside box with three registered children.
        // empRightInsideBox has only rightInsideBoxLid.
        item_keyPlaced = CameraControls.registerElement("empLeftInsideBox.item_keyPlaced");
        
        item_keyPlace = CameraControls.registerElement("empLeftInsideBox.item_keyPlace");
        
        leftInsideBoxLid = CameraControls.registerElement("empLeftInsideBox.leftInsideBoxLid");
        
        ballD = CameraControls.registerElement("ballD");
        
        // Ball D's center, camera, laser and collider are found through the "ballD." prefix. For
        // ball A, the collider is registered before the center, and ball C and ball B use their
        // own orders.
        ballDCenter = CameraControls.registerElement("ballD.ballDCenter");
        
        camBallD = CameraControls.registerElement("ballD.camBallD");
        
        ballDLaser = CameraControls.registerElement("ballD.ballDLaser");
        
        ballDcollider = CameraControls.registerElement("ballD.ballDcollider");
        
        ballMiddleFrontZoom = CameraControls.registerElement("ballMiddleFrontZoom");
        
        ballDFrontZoom = CameraControls.registerElement("ballDFrontZoom");
        
        ballCFrontZoom = CameraControls.registerElement("ballCFrontZoom");
        
        ballBFrontZoom = CameraControls.registerElement("ballBFrontZoom");
        
        ballAFrontZoom = CameraControls.registerElement("ballAFrontZoom");
        
        camBallMiddleFront = CameraControls.registerElement("camBallMiddleFront");
        
        ballMiddleHit4 = CameraControls.registerElement("ballMiddleHit4");
        
        ballMiddleHit3 = CameraControls.registerElement("ballMiddleHit3");
        
        ballMiddleHit2 = CameraControls.registerElement("ballMiddleHit2");
        
        ballMiddleHit1 = CameraControls.registerElement("ballMiddleHit1");
        
        camBallDFront = CameraControls.registerElement("camBallDFront");
        
        camBallCFront = CameraControls.registerElement("camBallCFront");
        
        camBallBFront = CameraControls.registerElement("camBallBFront");
        
        ballDHitRight = CameraControls.registerElement("ballDHitRight");
        
        ballDHitLeft = CameraControls.registerElement("ballDHitLeft");
        
        ballCHitLeft = CameraControls.registerElement("ballCHitLeft");
        
        ballCHitRight = CameraControls.registerElement("ballCHitRight");
        
        ballBHitRight = CameraControls.registerElement("ballBHitRight");
        
        ballBHitLeft = CameraControls.registerElement("ballBHitLeft");
        
        ballaframe = CameraControls.registerElement("ballaframe");
        
        camBallAFront = CameraControls.registerElement("camBallAFront");
        
        item_gateKeyPickup = CameraControls.registerElement("item_gateKeyPickup");
        
        templeDoorLeftInsideZoom = CameraControls.registerElement("templeDoorLeftInsideZoom");
        
        templeDoorRightInsideZoom = CameraControls.registerElement("templeDoorRightInsideZoom");
        
        item_keyPickup = CameraControls.registerElement("item_keyPickup");
        
        item_laserKey4 = CameraControls.registerElement("item_laserKey4");
        
        item_laserKey1 = CameraControls.registerElement("item_laserKey1");
        
        camTempleDoorRightInside = CameraControls.registerElement("camTempleDoorRightInside");
        
        camTempleDoorLeftInside = CameraControls.registerElement("camTempleDoorLeftInside");
        
        camGate = CameraControls.registerElement("camGate");
        
        gateZoom = CameraControls.registerElement("gateZoom");
        
        camTempleDoorMiddle = CameraControls.registerElement("camTempleDoorMiddle");
        
        camTempleDoorRight = CameraControls.registerElement("camTempleDoorRight");
        
        camTempleDoorLeft = CameraControls.registerElement("camTempleDoorLeft");
        
        templeDoorMiddleZoom = CameraControls.registerElement("templeDoorMiddleZoom");
        
        templeDoorRightZoom = CameraControls.registerElement("templeDoorRightZoom");
        
        templeDoorLeftZoom = CameraControls.registerElement("templeDoorLeftZoom");
        
        camTempleEnter = CameraControls.registerElement("camTempleEnter");
        
        templeEnterZoom = CameraControls.registerElement("templeEnterZoom");
        
        camTempleFront = CameraControls.registerElement("camTempleFront");
        
        templeFrontZoom = CameraControls.registerElement("templeFrontZoom");
        
        ballBZoom = CameraControls.registerElement("ballBZoom");
        
        ballAZoom = CameraControls.registerElement("ballAZoom");
        
        ballCZoom = CameraControls.registerElement("ballCZoom");
        
        ballDZoom = CameraControls.registerElement("ballDZoom");
        
        // Ball A's children are registered in the order collider, center, laser, camera. The order
        // only affects when each field is assigned, because none of these fields are grouped into
        // an array.
        ballA = CameraControls.registerElement("ballA");
        
        ballAcollider = CameraControls.registerElement("ballA.ballAcollider");
        
        ballACenter = CameraControls.registerElement("ballA.ballACenter");
        
        ballALaser = CameraControls.registerElement("ballA.ballALaser");
        
        camBallA = CameraControls.registerElement("ballA.camBallA");
        
        ballC = CameraControls.registerElement("ballC");
        
        ballCCenter = CameraControls.registerElement("ballC.ballCCenter");
        
        ballCLaser = CameraControls.registerElement("ballC.ballCLaser");
        
        camBallC = CameraControls.registerElement("ballC.camBallC");
        
        ballCcollider = CameraControls.registerElement("ballC.ballCcollider");
        
        Puzzle = CameraControls.registerElement("Puzzle");
        
        empCenterGate = CameraControls.registerElement("empCenterGate");
        
        CenterGate = CameraControls.registerElement("empCenterGate.CenterGate");
        
        empTempleMirror = CameraControls.registerElement("empTempleMirror");
        
        empRightGate = CameraControls.registerElement("empRightGate");
        
        RightGate = CameraControls.registerElement("empRightGate.RightGate");
        
        empTriPuzzleHard = CameraControls.registerElement("empRightGate.RightGate.empTriPuzzleHard");
        
        // Right puzzle pieces are four segments deep, under
        // "empRightGate.RightGate.empTriPuzzleHard.". They are registered in declaration order,
        // not numeric order.
        RightPuzzle7 = CameraControls.registerElement("empRightGate.RightGate.empTriPuzzleHard.RightPuzzle7");
        
        RightPuzzle4 = CameraControls.registerElement("empRightGate.RightGate.empTriPuzzleHard.RightPuzzle4");
        
        RightPuzzle2 = CameraControls.registerElement("empRightGate.RightGate.empTriPuzzleHard.RightPuzzle2");
        
        RightPuzzle8 = CameraControls.registerElement("empRightGate.RightGate.empTriPuzzleHard.RightPuzzle8");
        
        RightPuzzle9 = CameraControls.registerElement("empRightGate.RightGate.empTriPuzzleHard.RightPuzzle9");
        
        RightPuzzle6 = CameraControls.registerElement("empRightGate.RightGate.empTriPuzzleHard.RightPuzzle6");
        
        RightPuzzle5 = CameraControls.registerElement("empRightGate.RightGate.empTriPuzzleHard.RightPuzzle5");
        
        RightPuzzle3 = CameraControls.registerElement("empRightGate.RightGate.empTriPuzzleHard.RightPuzzle3");
        
        RightPuzzle1 = CameraControls.registerElement("empRightGate.RightGate.empTriPuzzleHard.RightPuzzle1");
        
        empLeftGate = CameraControls.registerElement("empLeftGate");
        
        LeftGate = CameraControls.registerElement("empLeftGate.LeftGate");
        
        empTriPuzzleEasy = CameraControls.registerElement("empLeftGate.LeftGate.empTriPuzzleEasy");
        
        // Left puzzle pieces use the prefix "empLeftGate.LeftGate.empTriPuzzleEasy." and are
        // registered in the same scattered order in which they are declared.
        LeftPuzzle1 = CameraControls.registerElement("empLeftGate.LeftGate.empTriPuzzleEasy.LeftPuzzle1");
        
        LeftPuzzle3 = CameraControls.registerElement("empLeftGate.LeftGate.empTriPuzzleEasy.LeftPuzzle3");
        
        LeftPuzzle5 = CameraControls.registerElement("empLeftGate.LeftGate.empTriPuzzleEasy.LeftPuzzle5");
        
        LeftPuzzle6 = CameraControls.registerElement("empLeftGate.LeftGate.empTriPuzzleEasy.LeftPuzzle6");
        
        LeftPuzzle9 = CameraControls.registerElement("empLeftGate.LeftGate.empTriPuzzleEasy.LeftPuzzle9");
        
        LeftPuzzle8 = CameraControls.registerElement("empLeftGate.LeftGate.empTriPuzzleEasy.LeftPuzzle8");
        
        LeftPuzzle2 = CameraControls.registerElement("empLeftGate.LeftGate.empTriPuzzleEasy.LeftPuzzle2");
        
        LeftPuzzle4 = CameraControls.registerElement("empLeftGate.LeftGate.empTriPuzzleEasy.LeftPuzzle4");
        
        LeftPuzzle7 = CameraControls.registerElement("empLeftGate.LeftGate.empTriPuzzleEasy.LeftPuzzle7");
        
        waterfallLeft = CameraControls.registerElement("waterfallLeft");
        
        ballB = CameraControls.registerElement("ballB");
        
        ballBcollider = CameraControls.registerElement("ballB.ballBcollider");
        
        ballBCenter = CameraControls.registerElement("ballB.ballBCenter");
        
        ballBLaser = CameraControls.registerElement("ballB.ballBLaser");
        
        camBallB = CameraControls.registerElement("ballB.camBallB");
        
        item_portalKeyPlaced = CameraControls.registerElement("item_portalKeyPlaced");
        
        Portal = CameraControls.registerElement("Portal");
        
        portalKeyHit = CameraControls.registerElement("portalKeyHit");
        
        prednji = CameraControls.registerElement("prednji");
        
        zadnji = CameraControls.registerElement("zadnji");
        
        item_wheelSquarePlace = CameraControls.registerElement("item_wheelSquarePlace");
        
        note3 = CameraControls.registerElement("note3");
        
        // Registration of the pot groups starts here. Each parent is followed by its children,
        // whose paths use "<parent>.<child>" form.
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
        
        pot35 = CameraControls.registerElement("pot35");
        
        pot35_1 = CameraControls.registerElement("pot35.pot35_1");
        
        pot35_2 = CameraControls.registerElement("pot35.pot35_2");
        
        pot35_3 = CameraControls.registerElement("pot35.pot35_3");
        
        pot45 = CameraControls.registerElement("pot45");
        
        pot45_1 = CameraControls.registerElement("pot45.pot45_1");
        
        pot45_2 = CameraControls.registerElement("pot45.pot45_2");
        
        pot45_3 = CameraControls.registerElement("pot45.pot45_3");
        
        pot12 = CameraControls.registerElement("pot12");
        
        pot12_1 = CameraControls.registerElement("pot12.pot12_1");
        
        pot12_2 = CameraControls.registerElement("pot12.pot12_2");
        
        pot12_3 = CameraControls.registerElement("pot12.pot12_3");
        
        pot48 = CameraControls.registerElement("pot48");
        
        pot48_1 = CameraControls.registerElement("pot48.pot48_1");
        
        pot48_2 = CameraControls.registerElement("pot48.pot48_2");
        
        pot48_3 = CameraControls.registerElement("pot48.pot48_3");
        
        pot14 = CameraControls.registerElement("pot14");
        
        // pot14 has four children, so four calls follow its parent, whereas most pots have three.
        pot14_1 = CameraControls.registerElement("pot14.pot14_1");
        
        pot14_2 = CameraControls.registerElement("pot14.pot14_2");
        
        pot14_3 = CameraControls.registerElement("pot14.pot14_3");
        
        pot14_4 = CameraControls.registerElement("pot14.pot14_4");
        
        pot36 = CameraControls.registerElement("pot36");
        
        pot36_1 = CameraControls.registerElement("pot36.pot36_1");
        
        pot36_2 = CameraControls.registerElement("pot36.pot36_2");
        
        pot36_3 = CameraControls.registerElement("pot36.pot36_3");
        
        pot35_4 = CameraControls.registerElement("pot36.pot35_4");
        
        // The last single registration. From this point on every field used by the array
        // initializers below has been assigned.
        hitter1 = CameraControls.registerElement("hitter1");

        
      
        // Building the arrays after all the registrations is required. An array initializer copies
        // each field's current value, so building one earlier would capture default values, and
        // later assignments would not update it.
        ballMiddleframeList = new Element[] { ballMiddleframe1, ballMiddleframe2, ballMiddleframe3, ballMiddleframe4,
                 };
        
          // The trailing comma inside these initializers adds no element. For example,
          // waterfallGOList has length 1 and hitterList has length 2.
          waterfallGOList = new Element[] { waterfallGO1,       };
        
          midPuzzleList = new Element[] { midPuzzle1, midPuzzle2, midPuzzle3, midPuzzle4,
                 };
        
          ballMiddleHitList = new Element[] { ballMiddleHit1, ballMiddleHit2, ballMiddleHit3, ballMiddleHit4,
                 };
        
          hitterList = new Element[] { hitter1, hitter2,       };
        
          ballDHitframeList = new Element[] { ballDHitframe1, ballDHitframe2,       };
        
          pot48_List = new Element[] { pot48_1, pot48_2, pot48_3,       };
        
          // Four laser keys in numeric order, so item_laserKeyList[3] is item_laserKey4, although
          // item_laserKey3 was registered before the first two keys were.
          item_laserKeyList = new Element[] { item_laserKey1, item_laserKey2, item_laserKey3, item_laserKey4,
                 };
        
          pot14_List = new Element[] { pot14_1, pot14_2, pot14_3, pot14_4,
                 };
        
          pot12_List = new Element[] { pot12_1, pot12_2, pot12_3,       };
        
          // Nine entries indexed 0 to 8. Index i holds LeftPuzzle(i+1), whatever the order of
          // registration.
          LeftPuzzleList = new Element[] { LeftPuzzle1, LeftPuzzle2, LeftPuzzle3, LeftPuzzle4, LeftPuzzle5, LeftPuzzle6, LeftPuzzle7, LeftPuzzle8, LeftPuzzle9,
                 };
        
          item_laserKeyPlacedList = new Element[] { item_laserKeyPlaced1, item_laserKeyPlaced2, item_laserKeyPlaced3, item_laserKeyPlaced4,
                 };
        
          pot36_List = new Element[] { pot36_1, pot36_2, pot36_3,       };
        
          pot3_List = new Element[] { pot3_1, pot3_2, pot3_3,       };
        
          pot88_List = new Element[] { pot88_1, pot88_2, pot88_3,       };
        
          ballCHitframeList = new Element[] { ballCHitframe1, ballCHitframe2,       };
        
          // Mirrors LeftPuzzleList for the right gate: nine entries where index i holds
          // RightPuzzle(i+1).
          RightPuzzleList = new Element[] { RightPuzzle1, RightPuzzle2, RightPuzzle3, RightPuzzle4, RightPuzzle5, RightPuzzle6, RightPuzzle7, RightPuzzle8, RightPuzzle9,
                 };
        
          laserKeySlotList = new Element[] { laserKeySlot1, laserKeySlot2, laserKeySlot3, laserKeySlot4,
                 };
        
          pot29_List = new Element[] { pot29_1, pot29_2, pot29_3,       };
        
          pot45_List = new Element[] { pot45_1, pot45_2, pot45_3,       };
        
          pot15_List = new Element[] { pot15_1, pot15_2, pot15_3,       };
        
          noteList = new Element[] { note1, note2, note3,       };
        
          // Lists the parent pots by ascending number rather than in the order they were
          // registered (3, 88, 29, 33, 35, 45, 12, 48, 14, 36, with pot15 registered much
          // earlier).
          potList = new Element[] { pot3, pot12, pot14, pot15, pot29, pot33, pot35, pot36, pot45, pot48, pot88,
                 };
        
          pot33_List = new Element[] { pot33_1, pot33_2, pot33_3,       };
        
          pot35_List = new Element[] { pot35_1, pot35_2, pot35_3, pot35_4,
                 };
        
          // A single-entry array, so its only valid index is 0.
          ballbhitframeList = new Element[] { ballbhitframe1,       };
        
    }

}
