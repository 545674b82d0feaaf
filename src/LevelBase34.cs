/*
 * Looks up each named object of one level's scene through CameraControls.registerElement and keeps
 * the returned Element in a static field, then gathers numbered families of those fields into
 * arrays so puzzle code can reach them by index. All state is static and shared, so initLevel has
 * to run before anything reads a field or list; until then every field and array is null. In every
 * dotted path here, the parent's path is registered before its children. The arrays copy field
 * values at the moment they are built, which is why all of them are built only after the last
 * registration call.
 */
using UnityEngine;

/// <summary>
/// The class holds no instance state, because every member is static. Nothing resets these fields
/// except running initLevel again, which overwrites each field with a fresh registerElement result
/// and replaces every array with a new instance.
/// </summary>
public class LevelBase34 : LevelBase
{
    /// <summary>
    /// Each pot parent field is paired with three child fields suffixed _1, _2 and _3. The parents
    /// later go into potList, and each trio goes into that pot's own _List array in 1, 2, 3 order,
    /// whatever the order of declaration or registration.
    /// </summary>
    public static Element pot49;
    public static Element pot49_3;
    public static Element pot49_2;
    public static Element pot49_1;
    public static Element pot48;
    public static Element pot48_3;
    public static Element pot48_2;
    public static Element pot48_1;
    /// <summary>
    /// Registered as a top-level object and left out of noteList, which holds only note1, note2 and
    /// note3.
    /// </summary>
    public static Element note3Lid;
    /// <summary>
    /// Belongs to no array, neither item_KeyList nor item_placedKeyList, so code that walks keys by
    /// index never reaches it.
    /// </summary>
    public static Element innerKey;
    /// <summary>
    /// Via1 and Via2 are the only members of camCenterTempleLeftViaList, at indexes 0 and 1, even
    /// though Via2 is declared and registered first.
    /// </summary>
    public static Element camCenterTempleLeftVia2;
    public static Element centerTempleLeftZoom;
    public static Element camCenterTempleLeftVia1;
    /// <summary>
    /// Parent of the three centerColumnRotate pieces. Each of those pieces in turn parents one
    /// HitButton and one HitButtonDown, and empColumnLeft and empColumnRight spread the rest of the
    /// nine buttons the same way.
    /// </summary>
    public static Element empColumnMid;
    public static Element centerColumnRotate3;
    public static Element HitButtonDown2;
    public static Element HitButton2;
    public static Element centerColumnRotate2;
    public static Element HitButtonDown5;
    public static Element HitButton5;
    public static Element centerColumnRotate1;
    public static Element HitButtonDown8;
    public static Element HitButton8;
    /// <summary>
    /// The LaserBlocker fields are declared and registered in the order 6, 5, 4, 3, 1, 8, 9, 2, 7,
    /// but LaserBlockerList sorts them so that index k holds LaserBlocker k+1.
    /// </summary>
    public static Element LaserBlocker6;
    public static Element LaserBlocker5;
    public static Element LaserBlocker4;
    public static Element LaserBlocker3;
    public static Element empColumnRight;
    public static Element rightColumnRotate3;
    public static Element HitButtonDown9;
    public static Element HitButton9;
    public static Element rightColumnRotate2;
    public static Element HitButtonDown6;
    public static Element HitButton6;
    public static Element rightColumnRotate1;
    public static Element HitButtonDown3;
    public static Element HitButton3;
    public static Element empColumnLeft;
    public static Element leftColumnRotate1;
    public static Element HitButtonDown1;
    public static Element HitButton1;
    public static Element leftColumnRotate3;
    public static Element HitButtonDown7;
    public static Element HitButton7;
    public static Element leftColumnRotate2;
    public static Element HitButtonDown4;
    public static Element HitButton4;
    public static Element LaserBlocker1;
    /// <summary>
    /// Lowercase empty and the capitalised Empty further down are two separate fields, since C#
    /// names are case-sensitive. This one is the top-level parent of item_portalKeyPlaced, while
    /// Empty sits under pillarBottomRight and parents item_Key2.
    /// </summary>
    public static Element empty;
    /// <summary>
    /// Neither portal key field is part of item_KeyList or item_placedKeyList, so each is reached
    /// only by its own name.
    /// </summary>
    public static Element item_portalKeyPlaced;
    public static Element item_PortalKey;
    public static Element LaserBlocker8;
    public static Element LaserBlocker9;
    public static Element LaserBlocker2;
    /// <summary>
    /// Segments 7 and 8 each get a parent field of their own, unlike the other eight segments,
    /// which share empSegment. Only these two parents go into empsegmentList.
    /// </summary>
    public static Element empsegment8;
    public static Element segment8;
    public static Element empsegment7;
    public static Element segment7;
    public static Element item_Key3;
    public static Element item_Key5;
    /// <summary>
    /// The ten item_placedKey fields are declared out of numeric order, and item_placedKey7 is
    /// declared far below, next to PortalGate. item_placedKeyList still puts placed key N at index
    /// N - 1.
    /// </summary>
    public static Element item_placedKey8;
    /// <summary>
    /// This field and the similarly named fields among the placed keys (sadasdas through zkuki) are
    /// registered like the rest but join no array, so each is reached only through its own field.
    /// </summary>
    public static Element xcvcv;
    public static Element sadasdas;
    public static Element item_placedKey9;
    public static Element item_placedKey5;
    public static Element adasdasd;
    public static Element sadasd;
    public static Element item_placedKey2;
    public static Element item_placedKey10;
    public static Element asdasdasd;
    public static Element adasd;
    public static Element item_placedKey4;
    public static Element item_placedKey1;
    public static Element dasdas;
    public static Element asdasvcxcv;
    public static Element item_placedKey3;
    public static Element item_placedKey6;
    public static Element tzjjtzj;
    public static Element zkuki;
    public static Element camPortal;
    public static Element camMainHelp;
    public static Element LaserBlocker7;
    public static Element pillarsTopStairsLeftBack;
    public static Element pillarsTopStairsRightBack;
    public static Element camGoingUpstairsLeftTempleFourAction;
    public static Element ButtonUpFrame;
    public static Element pillarsTopStairs;
    public static Element HitButtonUp;
    public static Element camCenterTempleInsideStairSecond;
    public static Element pillarsTopFromRToLZoom;
    public static Element pillarsBottomFromRToLZoom;
    public static Element rightTempleZoomInside;
    public static Element leftTempleZoomInside;
    public static Element centerTempleZoomInfrontFromLeft;
    public static Element centerTempleHintRightZoom;
    public static Element centerTempleHintLeftZoom;
    public static Element Cylinder;
    /// <summary>
    /// The ten clickers are top-level and declared in a shuffled order. segmentClickerList puts
    /// clicker N at index N - 1, the same index at which segmentList puts segment N, so the two
    /// arrays line up position for position.
    /// </summary>
    public static Element segmentClicker10;
    public static Element segmentClicker7;
    public static Element segmentClicker8;
    public static Element segmentClicker9;
    public static Element segmentClicker6;
    public static Element segmentClicker3;
    public static Element segmentClicker5;
    public static Element segmentClicker2;
    public static Element segmentClicker4;
    public static Element segmentClicker1;
    public static Element camPillarsTopRight;
    /// <summary>
    /// Shared parent of eight of the ten segments (1 to 6, 9 and 10). segment7 and segment8 hang
    /// under empsegment7 and empsegment8 instead.
    /// </summary>
    public static Element empSegment;
    public static Element segment10;
    public static Element segment9;
    public static Element segment6;
    public static Element segment5;
    public static Element segment4;
    public static Element segment3;
    public static Element segment2;
    public static Element segment1;
    /// <summary>
    /// Top of a three-level chain: this parent holds rightTempleKeyRiser, which holds item_Key4.
    /// That makes item_Key4 the only key registered with a three-part path.
    /// </summary>
    public static Element empRightTempleKeyRiser;
    public static Element rightTempleKeyRiser;
    public static Element item_Key4;
    public static Element rightTempleKeyPlace;
    /// <summary>
    /// None of the fields from here down to camMain join any array, so each of these camera, zoom
    /// and center temple puzzle objects is used only through its own name.
    /// </summary>
    public static Element camCenterTempleInsideHintLeft;
    public static Element camCenterTempleInsideHintRight;
    public static Element camCenterTempleFrontAction;
    public static Element camLeftTempleFrontAction;
    public static Element camRightTempleFrontAction;
    public static Element camGoingUpstairsRightTempleFourAction;
    public static Element camCenterTempleInsideMiddleUpstairsAction;
    public static Element camGoingUpstairsLeftTempleFive;
    public static Element camCenterTempleOutsideStairs;
    public static Element camCenterTempleInsideMiddleDownstairsLadders;
    public static Element camGoingUpstairsRightTempleThree;
    public static Element camGoingUpstairsRightTempleTwo;
    public static Element camGoingUpstairsRightTempleOne;
    public static Element templeTopRightInsideZoom;
    public static Element camGoingUpstairsRightTempleFour;
    public static Element templeTopLeftInsideZoom;
    public static Element camGoingUpstairsLeftTempleFour;
    public static Element camGoingUpstairsLeftTempleThree;
    public static Element camGoingUpstairsLeftTempleTwo;
    public static Element camGoingUpstairsLeftTempleOne;
    public static Element camCenterTempleInsideMiddleUpstairsLadders;
    /// <summary>
    /// Each center temple puzzle piece has an emp parent. The TopLeft trio is declared in the order
    /// Three, Two, One and the TopRight trio further down in the order One, Three, Two, and no
    /// array puts either trio in numeric order.
    /// </summary>
    public static Element empCenterTemplePuzzleTopLeftThree;
    public static Element centerTemplePuzzleTopLeftThree;
    public static Element empCenterTemplePuzzleTopLeftTwo;
    public static Element centerTemplePuzzleTopLeftTwo;
    public static Element empCenterTemplePuzzleTopLeftOne;
    public static Element centerTemplePuzzleTopLeftOne;
    public static Element camCenterTempleInsideRightPuzzleUpstairs;
    public static Element camCenterTempleInsideLeftPuzzleUpstairs;
    public static Element centerTempleZoomLadders;
    public static Element centerTempleZoomRightPuzzleUpstairs;
    public static Element centerTempleZoomLeftPuzzleUpstairs;
    public static Element centerTempleZoomGoUpstairs;
    public static Element camCenterTempleInsideMiddleUpstairs;
    public static Element camCenterTempleInsideStairs;
    public static Element camCenterTempleInsideHint;
    public static Element centerTempleZoomInFrontPuzzle;
    public static Element centerTempleZoomGoInside;
    public static Element camCenterTemplePuzzle;
    public static Element camLeftTempleInside;
    public static Element leftTempleZoomTo;
    public static Element camRightTempleInside;
    public static Element rightTempleZoomTo;
    public static Element camRightTempleFront;
    public static Element camLeftTempleFront;
    public static Element camCenterTempleFront;
    public static Element centerTempleZoomInfront;
    public static Element pillarsTopRightZoom;
    public static Element pillarsTopLeftZoom;
    public static Element camPillarsTopLeft;
    public static Element pillarsBottomLeftZoom;
    public static Element camPillarsBottomLeft;
    public static Element pillarsBottomRightZoom;
    public static Element camPillarsBottomRight;
    public static Element camMain;
    /// <summary>
    /// The nine pillar pieces follow the emp-parent pattern. pillarTopRight also parents note2, and
    /// pillarBottomRight parents key2Pickup and the Empty holder of item_Key2, so those objects sit
    /// three or four path levels deep.
    /// </summary>
    public static Element empPillarTopRight;
    public static Element pillarTopRight;
    public static Element note2;
    public static Element note1;
    public static Element empPillarMiddleMiddle;
    public static Element pillarMiddleMiddle;
    public static Element empPillarMIddleRight;
    public static Element pillarMiddleRight;
    public static Element empPillarBottomRight;
    public static Element pillarBottomRight;
    public static Element key2Pickup;
    public static Element Empty;
    public static Element item_Key2;
    public static Element empPillarBottomMiddle;
    public static Element pillarBottomMiddle;
    public static Element item_Key1;
    public static Element empPillarBottomLeft;
    public static Element pillarBottomLeft;
    public static Element empPillarMiddleLeft;
    public static Element pillarMiddleLeft;
    public static Element empPillarTopLeft;
    public static Element pillarTopLeft;
    public static Element empPillarTopMiddle;
    public static Element pillarTopMiddle;
    /// <summary>
    /// Stairs, Hatch and each of the five doors come as a parent-then-child pair. In initLevel each
    /// parent is registered on the line before its child.
    /// </summary>
    public static Element empStairs;
    public static Element Stairs;
    public static Element empHatch;
    public static Element Hatch;
    public static Element empCenterTemplePuzzleTopRightOne;
    public static Element centerTemplePuzzleTopRightOne;
    public static Element empCenterTemplePuzzleTopRightThree;
    public static Element centerTemplePuzzleTopRightThree;
    public static Element empCenterTemplePuzzleTopRightTwo;
    public static Element centerTemplePuzzleTopRightTwo;
    /// <summary>
    /// Adds an extra outer level: the three right-temple puzzle parents are themselves children of
    /// this field, so the paths of their pieces have three parts.
    /// </summary>
    public static Element empTempleRightPuzzleAll;
    public static Element empTempleRightPuzzleOne;
    public static Element templeRightPuzzleOne;
    public static Element empTempleRightPuzzleTwo;
    public static Element templeRightPuzzleTwo;
    public static Element empTempleRightPuzzleThree;
    public static Element templeRightPuzzleThree;
    public static Element empDoorRightTempleUpstairs;
    public static Element doorRightTempleUpstairs;
    public static Element empDoorLeftTempleUpstairs;
    public static Element doorLeftTempleUpstairs;
    public static Element empDoorRightTemple;
    public static Element doorRightTemple;
    public static Element empDoorLeftTemple;
    public static Element doorLeftTemple;
    public static Element empDoorMiddleTemple;
    public static Element doorMiddleTemple;
    public static Element Plane;
    public static Element Cube;
    /// <summary>
    /// Inside this class, an expression such as Camera.main binds to this Element field, not to
    /// UnityEngine's Camera type, so such code must write UnityEngine.Camera in full. A declaration
    /// like Camera c still resolves to the type.
    /// </summary>
    public static Element Camera;
    public static Element camThroughPortal;
    /// <summary>
    /// Parent of camBallMain and ballMainLaser, which are registered right after it as its two
    /// children.
    /// </summary>
    public static Element ballMain;
    public static Element camBallMain;
    public static Element ballMainLaser;
    public static Element item_placedKey7;
    public static Element PortalGate;
    public static Element prednji;
    public static Element zadnji;
    public static Element portalKeyHit;
    public static Element note3;
    /// <summary>
    /// From pot3 through pot31, the declaration order matches the registration order in initLevel,
    /// with each parent followed by its _1, _2 and _3 children.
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
    public static Element pot80;
    public static Element pot80_1;
    public static Element pot80_2;
    public static Element pot80_3;
    public static Element pot12;
    public static Element pot12_1;
    public static Element pot12_2;
    public static Element pot12_3;
    public static Element pot69;
    public static Element pot69_1;
    public static Element pot69_2;
    public static Element pot69_3;
    public static Element pot70;
    public static Element pot70_1;
    public static Element pot70_2;
    public static Element pot70_3;
    public static Element pot2;
    public static Element pot2_1;
    public static Element pot2_2;
    public static Element pot2_3;
    public static Element pot31;
    public static Element pot31_1;
    public static Element pot31_2;
    public static Element pot31_3;

    /// <summary>
    /// Every array below stays null until initLevel builds it, and each call to initLevel assigns a
    /// new instance. Code that cached an older array keeps the old one and its old element
    /// references.
    /// </summary>
    public static Element[] pot33_List;

    public static Element[] pot12_List;

    /// <summary>
    /// Index k holds leftColumnRotate k+1. Which HitButton each piece carries is worked out at the
    /// left column registrations in initLevel.
    /// </summary>
    public static Element[] leftColumnRotateList;

    public static Element[] pot48_List;

    /// <summary>
    /// Index i holds HitButton i+1. This matches HitButtonDownList index for index, so entry i of
    /// both lists is the button pair that sits on the same column piece.
    /// </summary>
    public static Element[] HitButtonList;

    public static Element[] pot88_List;

    /// <summary>
    /// Two entries only, so valid indexes are 0 and 1.
    /// </summary>
    public static Element[] camCenterTempleLeftViaList;

    public static Element[] segmentClickerList;

    /// <summary>
    /// Index k holds centerColumnRotate k+1. Along the center column the button numbers run
    /// opposite to the piece numbers, so index 0 is the piece that carries the eighth button.
    /// </summary>
    public static Element[] centerColumnRotateList;

    /// <summary>
    /// Ten entries, where segment N is at index N - 1, aligned with segmentClickerList.
    /// </summary>
    public static Element[] segmentList;

    /// <summary>
    /// Five keys in number order, taken from top-level objects and from objects nested two and
    /// three levels deep.
    /// </summary>
    public static Element[] item_KeyList;

    public static Element[] pot70_List;

    public static Element[] rightColumnRotateList;

    /// <summary>
    /// Holds only the fourteen pot parents, in ascending numeric order. The children are reachable
    /// only through the per-pot _List arrays.
    /// </summary>
    public static Element[] potList;

    public static Element[] HitButtonDownList;

    public static Element[] pot2_List;

    /// <summary>
    /// Index 0 is empsegment7 and index 1 is empsegment8, so the index here is the segment number
    /// minus 7, not minus 1 as in segmentList.
    /// </summary>
    public static Element[] empsegmentList;

    public static Element[] pot35_List;

    public static Element[] pot45_List;

    public static Element[] pot29_List;

    /// <summary>
    /// Nine entries, where LaserBlocker N is at index N - 1.
    /// </summary>
    public static Element[] LaserBlockerList;

    public static Element[] pot69_List;

    /// <summary>
    /// Three notes in number order, taken from different nesting depths.
    /// </summary>
    public static Element[] noteList;

    public static Element[] pot49_List;

    /// <summary>
    /// Ten entries, where item_placedKey N is at index N - 1, including item_placedKey7, which is
    /// registered apart from the others.
    /// </summary>
    public static Element[] item_placedKeyList;

    public static Element[] pot31_List;

    public static Element[] pot3_List;

    public static Element[] pot80_List;

    /// <summary>
    /// Must finish before any reader touches these fields. It makes no checks, so whatever
    /// registerElement returns for each path is stored in a field as is, and that same value is
    /// later copied into the arrays.
    /// </summary>
    public static void initLevel()
    {
        // The parent is registered before its children. For pot49 and pot48 the children are
        // registered in 3, 2, 1 order, which does not affect their lists because those are built
        // from the fields afterwards.
        pot49 = CameraControls.registerElement("pot49");
        pot49_3 = CameraControls.registerElement("pot49.pot49_3");
        pot49_2 = CameraControls.registerElement("pot49.pot49_2");
        pot49_1 = CameraControls.registerElement("pot49.pot49_1");
        pot48 = CameraControls.registerElement("pot48");
        pot48_3 = CameraControls.registerElement("pot48.pot48_3");
        pot48_2 = CameraControls.registerElement("pot48.pot48_2");
        pot48_1 = CameraControls.registerElement("pot48.pot48_1");
        note3Lid = CameraControls.registerElement("note3Lid");
        innerKey = CameraControls.registerElement("innerKey");
        camCenterTempleLeftVia2 = CameraControls.registerElement("camCenterTempleLeftVia2");
        centerTempleLeftZoom = CameraControls.registerElement("centerTempleLeftZoom");
        camCenterTempleLeftVia1 = CameraControls.registerElement("camCenterTempleLeftVia1");
        empColumnMid = CameraControls.registerElement("empColumnMid");
        // In the center column the numbering runs in reverse: centerColumnRotate k carries button
        // 11 - 3k. For example, k = 3 gives button 2, k = 2 gives button 5 and k = 1 gives button
        // 8.
        centerColumnRotate3 = CameraControls.registerElement("empColumnMid.centerColumnRotate3");
        HitButtonDown2 = CameraControls.registerElement("empColumnMid.centerColumnRotate3.HitButtonDown2");
        HitButton2 = CameraControls.registerElement("empColumnMid.centerColumnRotate3.HitButton2");
        centerColumnRotate2 = CameraControls.registerElement("empColumnMid.centerColumnRotate2");
        HitButtonDown5 = CameraControls.registerElement("empColumnMid.centerColumnRotate2.HitButtonDown5");
        HitButton5 = CameraControls.registerElement("empColumnMid.centerColumnRotate2.HitButton5");
        centerColumnRotate1 = CameraControls.registerElement("empColumnMid.centerColumnRotate1");
        HitButtonDown8 = CameraControls.registerElement("empColumnMid.centerColumnRotate1.HitButtonDown8");
        HitButton8 = CameraControls.registerElement("empColumnMid.centerColumnRotate1.HitButton8");
        LaserBlocker6 = CameraControls.registerElement("LaserBlocker6");
        LaserBlocker5 = CameraControls.registerElement("LaserBlocker5");
        LaserBlocker4 = CameraControls.registerElement("LaserBlocker4");
        LaserBlocker3 = CameraControls.registerElement("LaserBlocker3");
        // In the right column, rightColumnRotate k carries button 3k: k = 3 holds button 9, k = 2
        // holds button 6 and k = 1 holds button 3.
        empColumnRight = CameraControls.registerElement("empColumnRight");
        rightColumnRotate3 = CameraControls.registerElement("empColumnRight.rightColumnRotate3");
        HitButtonDown9 = CameraControls.registerElement("empColumnRight.rightColumnRotate3.HitButtonDown9");
        HitButton9 = CameraControls.registerElement("empColumnRight.rightColumnRotate3.HitButton9");
        rightColumnRotate2 = CameraControls.registerElement("empColumnRight.rightColumnRotate2");
        HitButtonDown6 = CameraControls.registerElement("empColumnRight.rightColumnRotate2.HitButtonDown6");
        HitButton6 = CameraControls.registerElement("empColumnRight.rightColumnRotate2.HitButton6");
        rightColumnRotate1 = CameraControls.registerElement("empColumnRight.rightColumnRotate1");
        HitButtonDown3 = CameraControls.registerElement("empColumnRight.rightColumnRotate1.HitButtonDown3");
        HitButton3 = CameraControls.registerElement("empColumnRight.rightColumnRotate1.HitButton3");
        // In the left column, leftColumnRotate k carries button 3k - 2. The pieces are registered
        // as 1, 3, 2, so k = 1 holds button 1, k = 3 holds button 7 and k = 2 holds button 4.
        empColumnLeft = CameraControls.registerElement("empColumnLeft");
        leftColumnRotate1 = CameraControls.registerElement("empColumnLeft.leftColumnRotate1");
        HitButtonDown1 = CameraControls.registerElement("empColumnLeft.leftColumnRotate1.HitButtonDown1");
        HitButton1 = CameraControls.registerElement("empColumnLeft.leftColumnRotate1.HitButton1");
        leftColumnRotate3 = CameraControls.registerElement("empColumnLeft.leftColumnRotate3");
        HitButtonDown7 = CameraControls.registerElement("empColumnLeft.leftColumnRotate3.HitButtonDown7");
        HitButton7 = CameraControls.registerElement("empColumnLeft.leftColumnRotate3.HitButton7");
        leftColumnRotate2 = CameraControls.registerElement("empColumnLeft.leftColumnRotate2");
        HitButtonDown4 = CameraControls.registerElement("empColumnLeft.leftColumnRotate2.HitButtonDown4");
        HitButton4 = CameraControls.registerElement("empColumnLeft.leftColumnRotate2.HitButton4");
        LaserBlocker1 = CameraControls.registerElement("LaserBlocker1");
        // Top-level holder registered first, with the placed portal key as its only registered
        // child.
        empty = CameraControls.registerElement("empty");
        item_portalKeyPlaced = CameraControls.registerElement("empty.item_portalKeyPlaced");
        item_PortalKey = CameraControls.registerElement("item_PortalKey");
        LaserBlocker8 = CameraControls.registerElement("LaserBlocker8");
        LaserBlocker9 = CameraControls.registerElement("LaserBlocker9");
        LaserBlocker2 = CameraControls.registerElement("LaserBlocker2");
        // Each of segments 8 and 7 is registered with its own parent directly ahead of it.
        empsegment8 = CameraControls.registerElement("empsegment8");
        segment8 = CameraControls.registerElement("empsegment8.segment8");
        empsegment7 = CameraControls.registerElement("empsegment7");
        segment7 = CameraControls.registerElement("empsegment7.segment7");
        item_Key3 = CameraControls.registerElement("item_Key3");
        item_Key5 = CameraControls.registerElement("item_Key5");
        item_placedKey8 = CameraControls.registerElement("item_placedKey8");
        xcvcv = CameraControls.registerElement("xcvcv");
        sadasdas = CameraControls.registerElement("sadasdas");
        item_placedKey9 = CameraControls.registerElement("item_placedKey9");
        item_placedKey5 = CameraControls.registerElement("item_placedKey5");
        adasdasd = CameraControls.registerElement("adasdasd");
        sadasd = CameraControls.registerElement("sadasd");
        item_placedKey2 = CameraControls.registerElement("item_placedKey2");
        item_placedKey10 = CameraControls.registerElement("item_placedKey10");
        asdasdasd = CameraControls.registerElement("asdasdasd");
        adasd = CameraControls.registerElement("adasd");
        item_placedKey4 = CameraControls.registerElement("item_placedKey4");
        item_placedKey1 = CameraControls.registerElement("item_placedKey1");
        dasdas = CameraControls.registerElement("dasdas");
        asdasvcxcv = CameraControls.registerElement("asdasvcxcv");
        item_placedKey3 = CameraControls.registerElement("item_placedKey3");
        item_placedKey6 = CameraControls.registerElement("item_placedKey6");
        tzjjtzj = CameraControls.registerElement("tzjjtzj");
        zkuki = CameraControls.registerElement("zkuki");
        camPortal = CameraControls.registerElement("camPortal");
        camMainHelp = CameraControls.registerElement("camMainHelp");
        LaserBlocker7 = CameraControls.registerElement("LaserBlocker7");
        pillarsTopStairsLeftBack = CameraControls.registerElement("pillarsTopStairsLeftBack");
        pillarsTopStairsRightBack = CameraControls.registerElement("pillarsTopStairsRightBack");
        camGoingUpstairsLeftTempleFourAction = CameraControls.registerElement("camGoingUpstairsLeftTempleFourAction");
        ButtonUpFrame = CameraControls.registerElement("ButtonUpFrame");
        pillarsTopStairs = CameraControls.registerElement("pillarsTopStairs");
        HitButtonUp = CameraControls.registerElement("HitButtonUp");
        camCenterTempleInsideStairSecond = CameraControls.registerElement("camCenterTempleInsideStairSecond");
        pillarsTopFromRToLZoom = CameraControls.registerElement("pillarsTopFromRToLZoom");
        pillarsBottomFromRToLZoom = CameraControls.registerElement("pillarsBottomFromRToLZoom");
        rightTempleZoomInside = CameraControls.registerElement("rightTempleZoomInside");
        leftTempleZoomInside = CameraControls.registerElement("leftTempleZoomInside");
        centerTempleZoomInfrontFromLeft = CameraControls.registerElement("centerTempleZoomInfrontFromLeft");
        centerTempleHintRightZoom = CameraControls.registerElement("centerTempleHintRightZoom");
        centerTempleHintLeftZoom = CameraControls.registerElement("centerTempleHintLeftZoom");
        Cylinder = CameraControls.registerElement("Cylinder");
        segmentClicker10 = CameraControls.registerElement("segmentClicker10");
        segmentClicker7 = CameraControls.registerElement("segmentClicker7");
        segmentClicker8 = CameraControls.registerElement("segmentClicker8");
        segmentClicker9 = CameraControls.registerElement("segmentClicker9");
        segmentClicker6 = CameraControls.registerElement("segmentClicker6");
        segmentClicker3 = CameraControls.registerElement("segmentClicker3");
        segmentClicker5 = CameraControls.registerElement("segmentClicker5");
        segmentClicker2 = CameraControls.registerElement("segmentClicker2");
        segmentClicker4 = CameraControls.registerElement("segmentClicker4");
        segmentClicker1 = CameraControls.registerElement("segmentClicker1");
        camPillarsTopRight = CameraControls.registerElement("camPillarsTopRight");
        empSegment = CameraControls.registerElement("empSegment");
        // The eight empSegment children are registered from 10 down to 1, skipping 7 and 8.
        // segmentList still ends up ascending, because it is built from the fields.
        segment10 = CameraControls.registerElement("empSegment.segment10");
        segment9 = CameraControls.registerElement("empSegment.segment9");
        segment6 = CameraControls.registerElement("empSegment.segment6");
        segment5 = CameraControls.registerElement("empSegment.segment5");
        segment4 = CameraControls.registerElement("empSegment.segment4");
        segment3 = CameraControls.registerElement("empSegment.segment3");
        segment2 = CameraControls.registerElement("empSegment.segment2");
        segment1 = CameraControls.registerElement("empSegment.segment1");
        empRightTempleKeyRiser = CameraControls.registerElement("empRightTempleKeyRiser");
        rightTempleKeyRiser = CameraControls.registerElement("empRightTempleKeyRiser.rightTempleKeyRiser");
        // This is the deepest key path: the riser parent, the riser and then the key, each
        // registered after the one that holds it.
        item_Key4 = CameraControls.registerElement("empRightTempleKeyRiser.rightTempleKeyRiser.item_Key4");
        rightTempleKeyPlace = CameraControls.registerElement("rightTempleKeyPlace");
        camCenterTempleInsideHintLeft = CameraControls.registerElement("camCenterTempleInsideHintLeft");
        camCenterTempleInsideHintRight = CameraControls.registerElement("camCenterTempleInsideHintRight");
        camCenterTempleFrontAction = CameraControls.registerElement("camCenterTempleFrontAction");
        camLeftTempleFrontAction = CameraControls.registerElement("camLeftTempleFrontAction");
        camRightTempleFrontAction = CameraControls.registerElement("camRightTempleFrontAction");
        camGoingUpstairsRightTempleFourAction = CameraControls.registerElement("camGoingUpstairsRightTempleFourAction");
        camCenterTempleInsideMiddleUpstairsAction = CameraControls.registerElement("camCenterTempleInsideMiddleUpstairsAction");
        camGoingUpstairsLeftTempleFive = CameraControls.registerElement("camGoingUpstairsLeftTempleFive");
        camCenterTempleOutsideStairs = CameraControls.registerElement("camCenterTempleOutsideStairs");
        camCenterTempleInsideMiddleDownstairsLadders = CameraControls.registerElement("camCenterTempleInsideMiddleDownstairsLadders");
        camGoingUpstairsRightTempleThree = CameraControls.registerElement("camGoingUpstairsRightTempleThree");
        camGoingUpstairsRightTempleTwo = CameraControls.registerElement("camGoingUpstairsRightTempleTwo");
        camGoingUpstairsRightTempleOne = CameraControls.registerElement("camGoingUpstairsRightTempleOne");
        templeTopRightInsideZoom = CameraControls.registerElement("templeTopRightInsideZoom");
        camGoingUpstairsRightTempleFour = CameraControls.registerElement("camGoingUpstairsRightTempleFour");
        templeTopLeftInsideZoom = CameraControls.registerElement("templeTopLeftInsideZoom");
        camGoingUpstairsLeftTempleFour = CameraControls.registerElement("camGoingUpstairsLeftTempleFour");
        camGoingUpstairsLeftTempleThree = CameraControls.registerElement("camGoingUpstairsLeftTempleThree");
        camGoingUpstairsLeftTempleTwo = CameraControls.registerElement("camGoingUpstairsLeftTempleTwo");
        camGoingUpstairsLeftTempleOne = CameraControls.registerElement("camGoingUpstairsLeftTempleOne");
        camCenterTempleInsideMiddleUpstairsLadders = CameraControls.registerElement("camCenterTempleInsideMiddleUpstairsLadders");
        empCenterTemplePuzzleTopLeftThree = CameraControls.registerElement("empCenterTemplePuzzleTopLeftThree");
        centerTemplePuzzleTopLeftThree = CameraControls.registerElement("empCenterTemplePuzzleTopLeftThree.centerTemplePuzzleTopLeftThree");
        empCenterTemplePuzzleTopLeftTwo = CameraControls.registerElement("empCenterTemplePuzzleTopLeftTwo");
        centerTemplePuzzleTopLeftTwo = CameraControls.registerElement("empCenterTemplePuzzleTopLeftTwo.centerTemplePuzzleTopLeftTwo");
        empCenterTemplePuzzleTopLeftOne = CameraControls.registerElement("empCenterTemplePuzzleTopLeftOne");
        centerTemplePuzzleTopLeftOne = CameraControls.registerElement("empCenterTemplePuzzleTopLeftOne.centerTemplePuzzleTopLeftOne");
        camCenterTempleInsideRightPuzzleUpstairs = CameraControls.registerElement("camCenterTempleInsideRightPuzzleUpstairs");
        camCenterTempleInsideLeftPuzzleUpstairs = CameraControls.registerElement("camCenterTempleInsideLeftPuzzleUpstairs");
        centerTempleZoomLadders = CameraControls.registerElement("centerTempleZoomLadders");
        centerTempleZoomRightPuzzleUpstairs = CameraControls.registerElement("centerTempleZoomRightPuzzleUpstairs");
        centerTempleZoomLeftPuzzleUpstairs = CameraControls.registerElement("centerTempleZoomLeftPuzzleUpstairs");
        centerTempleZoomGoUpstairs = CameraControls.registerElement("centerTempleZoomGoUpstairs");
        camCenterTempleInsideMiddleUpstairs = CameraControls.registerElement("camCenterTempleInsideMiddleUpstairs");
        camCenterTempleInsideStairs = CameraControls.registerElement("camCenterTempleInsideStairs");
        camCenterTempleInsideHint = CameraControls.registerElement("camCenterTempleInsideHint");
        centerTempleZoomInFrontPuzzle = CameraControls.registerElement("centerTempleZoomInFrontPuzzle");
        centerTempleZoomGoInside = CameraControls.registerElement("centerTempleZoomGoInside");
        camCenterTemplePuzzle = CameraControls.registerElement("camCenterTemplePuzzle");
        camLeftTempleInside = CameraControls.registerElement("camLeftTempleInside");
        leftTempleZoomTo = CameraControls.registerElement("leftTempleZoomTo");
        camRightTempleInside = CameraControls.registerElement("camRightTempleInside");
        rightTempleZoomTo = CameraControls.registerElement("rightTempleZoomTo");
        camRightTempleFront = CameraControls.registerElement("camRightTempleFront");
        camLeftTempleFront = CameraControls.registerElement("camLeftTempleFront");
        camCenterTempleFront = CameraControls.registerElement("camCenterTempleFront");
        centerTempleZoomInfront = CameraControls.registerElement("centerTempleZoomInfront");
        pillarsTopRightZoom = CameraControls.registerElement("pillarsTopRightZoom");
        pillarsTopLeftZoom = CameraControls.registerElement("pillarsTopLeftZoom");
        camPillarsTopLeft = CameraControls.registerElement("camPillarsTopLeft");
        pillarsBottomLeftZoom = CameraControls.registerElement("pillarsBottomLeftZoom");
        camPillarsBottomLeft = CameraControls.registerElement("camPillarsBottomLeft");
        pillarsBottomRightZoom = CameraControls.registerElement("pillarsBottomRightZoom");
        camPillarsBottomRight = CameraControls.registerElement("camPillarsBottomRight");
        camMain = CameraControls.registerElement("camMain");
        empPillarTopRight = CameraControls.registerElement("empPillarTopRight");
        pillarTopRight = CameraControls.registerElement("empPillarTopRight.pillarTopRight");
        // note2 is a child of the pillar, so its path repeats the full emp-parent and pillar
        // chain.
        note2 = CameraControls.registerElement("empPillarTopRight.pillarTopRight.note2");
        note1 = CameraControls.registerElement("note1");
        empPillarMiddleMiddle = CameraControls.registerElement("empPillarMiddleMiddle");
        pillarMiddleMiddle = CameraControls.registerElement("empPillarMiddleMiddle.pillarMiddleMiddle");
        empPillarMIddleRight = CameraControls.registerElement("empPillarMIddleRight");
        pillarMiddleRight = CameraControls.registerElement("empPillarMIddleRight.pillarMiddleRight");
        empPillarBottomRight = CameraControls.registerElement("empPillarBottomRight");
        pillarBottomRight = CameraControls.registerElement("empPillarBottomRight.pillarBottomRight");
        // key2Pickup and Empty are siblings under pillarBottomRight, and item_Key2 sits one level
        // further down, making it a four-part path.
        key2Pickup = CameraControls.registerElement("empPillarBottomRight.pillarBottomRight.key2Pickup");
        Empty = CameraControls.registerElement("empPillarBottomRight.pillarBottomRight.Empty");
        item_Key2 = CameraControls.registerElement("empPillarBottomRight.pillarBottomRight.Empty.item_Key2");
        empPillarBottomMiddle = CameraControls.registerElement("empPillarBottomMiddle");
        pillarBottomMiddle = CameraControls.registerElement("empPillarBottomMiddle.pillarBottomMiddle");
        // Registered as a top-level object even though it sits among the pillar registrations, so
        // its path has no parent part.
        item_Key1 = CameraControls.registerElement("item_Key1");
        empPillarBottomLeft = CameraControls.registerElement("empPillarBottomLeft");
        pillarBottomLeft = CameraControls.registerElement("empPillarBottomLeft.pillarBottomLeft");
        empPillarMiddleLeft = CameraControls.registerElement("empPillarMiddleLeft");
        pillarMiddleLeft = CameraControls.registerElement("empPillarMiddleLeft.pillarMiddleLeft");
        empPillarTopLeft = CameraControls.registerElement("empPillarTopLeft");
        pillarTopLeft = CameraControls.registerElement("empPillarTopLeft.pillarTopLeft");
        empPillarTopMiddle = CameraControls.registerElement("empPillarTopMiddle");
        pillarTopMiddle = CameraControls.registerElement("empPillarTopMiddle.pillarTopMiddle");
        empStairs = CameraControls.registerElement("empStairs");
        Stairs = CameraControls.registerElement("empStairs.Stairs");
        empHatch = CameraControls.registerElement("empHatch");
        Hatch = CameraControls.registerElement("empHatch.Hatch");
        empCenterTemplePuzzleTopRightOne = CameraControls.registerElement("empCenterTemplePuzzleTopRightOne");
        centerTemplePuzzleTopRightOne = CameraControls.registerElement("empCenterTemplePuzzleTopRightOne.centerTemplePuzzleTopRightOne");
        empCenterTemplePuzzleTopRightThree = CameraControls.registerElement("empCenterTemplePuzzleTopRightThree");
        centerTemplePuzzleTopRightThree = CameraControls.registerElement("empCenterTemplePuzzleTopRightThree.centerTemplePuzzleTopRightThree");
        empCenterTemplePuzzleTopRightTwo = CameraControls.registerElement("empCenterTemplePuzzleTopRightTwo");
        centerTemplePuzzleTopRightTwo = CameraControls.registerElement("empCenterTemplePuzzleTopRightTwo.centerTemplePuzzleTopRightTwo");
        empTempleRightPuzzleAll = CameraControls.registerElement("empTempleRightPuzzleAll");
        // The right-temple puzzle chain runs three levels deep: the All parent, then a per-piece
        // parent, then the piece itself.
        empTempleRightPuzzleOne = CameraControls.registerElement("empTempleRightPuzzleAll.empTempleRightPuzzleOne");
        templeRightPuzzleOne = CameraControls.registerElement("empTempleRightPuzzleAll.empTempleRightPuzzleOne.templeRightPuzzleOne");
        empTempleRightPuzzleTwo = CameraControls.registerElement("empTempleRightPuzzleAll.empTempleRightPuzzleTwo");
        templeRightPuzzleTwo = CameraControls.registerElement("empTempleRightPuzzleAll.empTempleRightPuzzleTwo.templeRightPuzzleTwo");
        empTempleRightPuzzleThree = CameraControls.registerElement("empTempleRightPuzzleAll.empTempleRightPuzzleThree");
        templeRightPuzzleThree = CameraControls.registerElement("empTempleRightPuzzleAll.empTempleRightPuzzleThree.templeRightPuzzleThree");
        empDoorRightTempleUpstairs = CameraControls.registerElement("empDoorRightTempleUpstairs");
        doorRightTempleUpstairs = CameraControls.registerElement("empDoorRightTempleUpstairs.doorRightTempleUpstairs");
        empDoorLeftTempleUpstairs = CameraControls.registerElement("empDoorLeftTempleUpstairs");
        doorLeftTempleUpstairs = CameraControls.registerElement("empDoorLeftTempleUpstairs.doorLeftTempleUpstairs");
        empDoorRightTemple = CameraControls.registerElement("empDoorRightTemple");
        doorRightTemple = CameraControls.registerElement("empDoorRightTemple.doorRightTemple");
        empDoorLeftTemple = CameraControls.registerElement("empDoorLeftTemple");
        doorLeftTemple = CameraControls.registerElement("empDoorLeftTemple.doorLeftTemple");
        empDoorMiddleTemple = CameraControls.registerElement("empDoorMiddleTemple");
        doorMiddleTemple = CameraControls.registerElement("empDoorMiddleTemple.doorMiddleTemple");
        Plane = CameraControls.registerElement("Plane");
        Cube = CameraControls.registerElement("Cube");
        Camera = CameraControls.registerElement("Camera");
        camThroughPortal = CameraControls.registerElement("camThroughPortal");
        ballMain = CameraControls.registerElement("ballMain");
        // Both children of ballMain are registered after their parent.
        camBallMain = CameraControls.registerElement("ballMain.camBallMain");
        ballMainLaser = CameraControls.registerElement("ballMain.ballMainLaser");
        // Registered apart from the other nine placed keys, but it still lands at index 6 of
        // item_placedKeyList, because that array is filled from the field and not from
        // registration order.
        item_placedKey7 = CameraControls.registerElement("item_placedKey7");
        PortalGate = CameraControls.registerElement("PortalGate");
        prednji = CameraControls.registerElement("prednji");
        zadnji = CameraControls.registerElement("zadnji");
        portalKeyHit = CameraControls.registerElement("portalKeyHit");
        note3 = CameraControls.registerElement("note3");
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
        pot80 = CameraControls.registerElement("pot80");
        pot80_1 = CameraControls.registerElement("pot80.pot80_1");
        pot80_2 = CameraControls.registerElement("pot80.pot80_2");
        pot80_3 = CameraControls.registerElement("pot80.pot80_3");
        pot12 = CameraControls.registerElement("pot12");
        pot12_1 = CameraControls.registerElement("pot12.pot12_1");
        pot12_2 = CameraControls.registerElement("pot12.pot12_2");
        pot12_3 = CameraControls.registerElement("pot12.pot12_3");
        pot69 = CameraControls.registerElement("pot69");
        pot69_1 = CameraControls.registerElement("pot69.pot69_1");
        pot69_2 = CameraControls.registerElement("pot69.pot69_2");
        pot69_3 = CameraControls.registerElement("pot69.pot69_3");
        pot70 = CameraControls.registerElement("pot70");
        pot70_1 = CameraControls.registerElement("pot70.pot70_1");
        pot70_2 = CameraControls.registerElement("pot70.pot70_2");
        pot70_3 = CameraControls.registerElement("pot70.pot70_3");
        pot2 = CameraControls.registerElement("pot2");
        pot2_1 = CameraControls.registerElement("pot2.pot2_1");
        pot2_2 = CameraControls.registerElement("pot2.pot2_2");
        pot2_3 = CameraControls.registerElement("pot2.pot2_3");
        pot31 = CameraControls.registerElement("pot31");
        pot31_1 = CameraControls.registerElement("pot31.pot31_1");
        pot31_2 = CameraControls.registerElement("pot31.pot31_2");
        pot31_3 = CameraControls.registerElement("pot31.pot31_3");
        // An array initializer copies each field's current reference into the new array. These
        // lists therefore hold what the calls above returned, and a later reassignment of pot33_1
        // would not change pot33_List[0].
        pot33_List = new Element[]
        {
            pot33_1,
            pot33_2,
            pot33_3
        };
        pot12_List = new Element[]
        {
            pot12_1,
            pot12_2,
            pot12_3
        };
        // Built in numeric order even though the pieces were registered as 1, 3, 2.
        leftColumnRotateList = new Element[]
        {
            leftColumnRotate1,
            leftColumnRotate2,
            leftColumnRotate3
        };
        pot48_List = new Element[]
        {
            pot48_1,
            pot48_2,
            pot48_3
        };
        // For entry k, k mod 3 picks the column (0 left, 1 center, 2 right) and k / 3 picks the
        // row. The row index gives the left and right piece directly, and the center piece at 2 -
        // k / 3. For example, k = 3 is HitButton4 under leftColumnRotate2, and k = 1 is HitButton2
        // under centerColumnRotate3, which is centerColumnRotateList[2].
        HitButtonList = new Element[]
        {
            HitButton1,
            HitButton2,
            HitButton3,
            HitButton4,
            HitButton5,
            HitButton6,
            HitButton7,
            HitButton8,
            HitButton9
        };
        pot88_List = new Element[]
        {
            pot88_1,
            pot88_2,
            pot88_3
        };
        // Via1 is placed before Via2 here, the reverse of their declaration order.
        camCenterTempleLeftViaList = new Element[]
        {
            camCenterTempleLeftVia1,
            camCenterTempleLeftVia2
        };
        // Built from the fields in numeric order, so the shuffled registration order has no effect
        // on the indexes.
        segmentClickerList = new Element[]
        {
            segmentClicker1,
            segmentClicker2,
            segmentClicker3,
            segmentClicker4,
            segmentClicker5,
            segmentClicker6,
            segmentClicker7,
            segmentClicker8,
            segmentClicker9,
            segmentClicker10
        };
        centerColumnRotateList = new Element[]
        {
            centerColumnRotate1,
            centerColumnRotate2,
            centerColumnRotate3
        };
        // segmentList[6] and segmentList[7] come from the two separately parented segments. The
        // other eight entries all hang under empSegment.
        segmentList = new Element[]
        {
            segment1,
            segment2,
            segment3,
            segment4,
            segment5,
            segment6,
            segment7,
            segment8,
            segment9,
            segment10
        };
        // item_Key4 at index 3 and item_Key2 at index 1 are the nested keys. Indexes 0, 2 and 4
        // are top-level objects.
        item_KeyList = new Element[]
        {
            item_Key1,
            item_Key2,
            item_Key3,
            item_Key4,
            item_Key5
        };
        // Same 1, 2, 3 layout as every other per-pot list.
        pot70_List = new Element[]
        {
            pot70_1,
            pot70_2,
            pot70_3
        };
        // Index k holds rightColumnRotate k+1, which carries button 3(k+1).
        rightColumnRotateList = new Element[]
        {
            rightColumnRotate1,
            rightColumnRotate2,
            rightColumnRotate3
        };
        // In ascending numeric order, potList[0] is pot2 and potList[13] is pot88. This differs
        // from the registration order, which starts with pot49, so the index here does not follow
        // the order of the calls above.
        potList = new Element[]
        {
            pot2,
            pot3,
            pot12,
            pot29,
            pot31,
            pot33,
            pot35,
            pot45,
            pot48,
            pot49,
            pot69,
            pot70,
            pot80,
            pot88
        };
        // Pairs with HitButtonList entry for entry: for example, index 7 holds HitButtonDown8 and
        // HitButtonList[7] holds HitButton8, both under centerColumnRotate1.
        HitButtonDownList = new Element[]
        {
            HitButtonDown1,
            HitButtonDown2,
            HitButtonDown3,
            HitButtonDown4,
            HitButtonDown5,
            HitButtonDown6,
            HitButtonDown7,
            HitButtonDown8,
            HitButtonDown9
        };
        pot2_List = new Element[]
        {
            pot2_1,
            pot2_2,
            pot2_3
        };
        // Only two entries, so valid indexes are 0 and 1.
        empsegmentList = new Element[]
        {
            empsegment7,
            empsegment8
        };
        pot35_List = new Element[]
        {
            pot35_1,
            pot35_2,
            pot35_3
        };
        pot45_List = new Element[]
        {
            pot45_1,
            pot45_2,
            pot45_3
        };
        pot29_List = new Element[]
        {
            pot29_1,
            pot29_2,
            pot29_3
        };
        // Puts the scattered registrations in order, so LaserBlocker N ends up at index N - 1.
        LaserBlockerList = new Element[]
        {
            LaserBlocker1,
            LaserBlocker2,
            LaserBlocker3,
            LaserBlocker4,
            LaserBlocker5,
            LaserBlocker6,
            LaserBlocker7,
            LaserBlocker8,
            LaserBlocker9
        };
        pot69_List = new Element[]
        {
            pot69_1,
            pot69_2,
            pot69_3
        };
        // note2 comes from inside pillarTopRight, while note1 and note3 are top-level. note3Lid is
        // left out of the list.
        noteList = new Element[]
        {
            note1,
            note2,
            note3
        };
        pot49_List = new Element[]
        {
            pot49_1,
            pot49_2,
            pot49_3
        };
        // item_placedKey10 is the last entry, at index 9.
        item_placedKeyList = new Element[]
        {
            item_placedKey1,
            item_placedKey2,
            item_placedKey3,
            item_placedKey4,
            item_placedKey5,
            item_placedKey6,
            item_placedKey7,
            item_placedKey8,
            item_placedKey9,
            item_placedKey10
        };
        pot31_List = new Element[]
        {
            pot31_1,
            pot31_2,
            pot31_3
        };
        pot3_List = new Element[]
        {
            pot3_1,
            pot3_2,
            pot3_3
        };
        // This is the last array built. After this line runs, every one of the twenty-eight array
        // fields refers to an array.
        pot80_List = new Element[]
        {
            pot80_1,
            pot80_2,
            pot80_3
        };
    }
}
