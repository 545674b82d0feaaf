/*
 * Fills a large set of static fields, one per named object of a level, and then bundles numbered
 * siblings into arrays that the puzzle code can index. The single static method initLevel does all
 * the work in two phases. First it resolves each name, or dotted parent.child path, through
 * CameraControls.registerElement and stores the result in the matching field. Only after all of
 * those calls does it build the arrays from the filled fields. Because every member is static, the
 * values are shared by any code that reads LevelBase54, and they keep their default values until
 * initLevel has run.
 */
using UnityEngine;
using UnityEngine.UI;
using static GameManager;
using static CameraControls;
using static Element;


/// <summary>
/// Declares only static members, so nothing here depends on an instance of the class. The inherited
/// LevelBase contributes nothing to this file, and callers reach the objects as LevelBase54.name or
/// through the arrays.
/// </summary>
public class LevelBase54 : LevelBase
{
    
    /// <summary>
    /// The first group of swapper fields is declared out of numeric order (2, 4, 6, 3, 1 and then
    /// 5, 9, 8, 7 further down). That order has no effect, because swapperList later puts all nine
    /// in order 1 to 9.
    /// </summary>
    public static Element swapper2;

    public static Element swapper4;

    public static Element swapper6;

    public static Element swapper3;

    public static Element swapper1;

    /// <summary>
    /// The nine swapper2_ fields are also declared out of order. swapper2_List sorts them, so
    /// swapper2_List[0] is swapper2_1 and swapper2_List[8] is swapper2_9.
    /// </summary>
    public static Element swapper2_2;

    public static Element swapper2_4;

    public static Element swapper2_6;

    public static Element swapper2_9;

    public static Element swapper2_8;

    public static Element swapper2_7;

    public static Element swapper2_5;

    public static Element swapper2_3;

    public static Element swapper2_1;

    /// <summary>
    /// These are declared from 9 down to 1. empP2_List reverses that, so index i holds empP2_(i+1);
    /// for example, index 4 holds empP2_5.
    /// </summary>
    public static Element empP2_9;

    public static Element empP2_8;

    public static Element empP2_7;

    public static Element empP2_6;

    public static Element empP2_5;

    public static Element empP2_4;

    public static Element empP2_3;

    public static Element empP2_2;

    public static Element empP2_1;

    /// <summary>
    /// These complete the plain swapper set started above. They are registered right after the
    /// empP2_ objects, yet they still land at indices 4, 6, 7 and 8 of swapperList.
    /// </summary>
    public static Element swapper5;

    public static Element swapper9;

    public static Element swapper8;

    public static Element swapper7;

    /// <summary>
    /// The empS fields feed empSList in the order 1 to 9, whatever order they are declared and
    /// registered in here.
    /// </summary>
    public static Element empS3;

    public static Element empS2;

    public static Element empS1;

    public static Element empS4;

    public static Element empS5;

    public static Element empS6;

    public static Element empS9;

    public static Element empS8;

    public static Element empS7;

    /// <summary>
    /// Only camActions2 goes into camActionsList. camActionUp has no group and is reachable only
    /// through this field.
    /// </summary>
    public static Element camActions2;

    public static Element camActionUp;

    /// <summary>
    /// empP1 is the root of a two-level path. p1Holds is registered as "empP1.p1Holds", and every
    /// empP1_ child and p1 child below is registered under "empP1.p1Holds.".
    /// </summary>
    public static Element empP1;

    public static Element p1Holds;

    /// <summary>
    /// empP1_10 to empP1_9 make up empP1_List in numeric order 2 to 11. empP1_start and empP1_end
    /// are kept out of that list and are used by name only.
    /// </summary>
    public static Element empP1_10;

    public static Element empP1_11;

    public static Element empP1_2;

    public static Element empP1_3;

    public static Element empP1_4;

    public static Element empP1_5;

    public static Element empP1_6;

    public static Element empP1_7;

    public static Element empP1_8;

    public static Element empP1_9;

    public static Element empP1_end;

    public static Element empP1_start;

    /// <summary>
    /// The four p1B fields become p1BList in order 1 to 4.
    /// </summary>
    public static Element p1B1;

    public static Element p1B2;

    public static Element p1B3;

    public static Element p1B4;

    /// <summary>
    /// p1Mover sits under the same p1Holds path but belongs to no array.
    /// </summary>
    public static Element p1Mover;

    /// <summary>
    /// The four p1Roto fields become p1RotoList, indexed 0 to 3 for Roto1 to Roto4.
    /// </summary>
    public static Element p1Roto1;

    public static Element p1Roto2;

    public static Element p1Roto3;

    public static Element p1Roto4;

    /// <summary>
    /// The three implode fields are declared in the order 2, 1, 3. iceImplodeList stores them as 1,
    /// 2, 3.
    /// </summary>
    public static Element iceImplode2;

    public static Element iceImplode1;

    public static Element iceImplode3;

    /// <summary>
    /// ice3 and ice2 join ice1, which is declared further down, to form iceList in order 1, 2, 3.
    /// iceCrack1 is alone in iceCrackList.
    /// </summary>
    public static Element ice3;

    public static Element iceCrack1;

    public static Element ice2;

    /// <summary>
    /// These secret fields have no group. Only the numbered secretPlace and keySecretPlaced fields
    /// are collected into arrays.
    /// </summary>
    public static Element gateSecret;

    public static Element doorSecret;

    public static Element secretZoom;

    public static Element camSecretClose;

    /// <summary>
    /// secretPlace1 is declared separately further down, yet secretPlaceList still holds it at
    /// index 0 ahead of these three.
    /// </summary>
    public static Element secretPlace3;

    public static Element secretPlace4;

    public static Element secretPlace2;

    /// <summary>
    /// Like the secretPlace fields, these are completed by keySecretPlaced1 further down.
    /// keySecretPlacedList orders all four from 1 to 4, matching secretPlaceList index for index.
    /// </summary>
    public static Element keySecretPlaced4;

    public static Element keySecretPlaced2;

    public static Element keySecretPlaced3;

    /// <summary>
    /// note2 becomes the middle entry of noteList, between note1 and note3, which are declared near
    /// the end.
    /// </summary>
    public static Element note2;

    /// <summary>
    /// pot1 is the parent path for the three fields that follow. pot1 itself goes into potList, not
    /// into pot1_List.
    /// </summary>
    public static Element pot1;

    public static Element pot1_3;

    public static Element pot2_2;

    /// <summary>
    /// pot1_List holds only pot1_1 and pot1_3. Because there is no pot1_2 entry, pot1_List[1] is
    /// pot1_3.
    /// </summary>
    public static Element pot1_1;

    /// <summary>
    /// These camera and zoom fields are used by name. Only camP1, camP3 and camP5 go into an array
    /// (camPList), together with camWheel2 and camMine2, each of which has an array of its own.
    /// </summary>
    public static Element camStart;

    public static Element camPortalInside;

    public static Element camLeftVia;

    public static Element camStairs;

    public static Element camRightVia;

    public static Element bottomRightZoom;

    public static Element bottomLeftZoom;

    public static Element topRightHider;

    public static Element camTopPortalKey;

    /// <summary>
    /// wheel2 is registered under "wheel2Holder." and is the only entry of wheelList. The holder is
    /// not grouped.
    /// </summary>
    public static Element wheel2Holder;

    public static Element wheel2;

    public static Element topRightZoom;

    public static Element topRightMidZoom;

    public static Element topRightPortZoom;

    /// <summary>
    /// camP5 is the last entry of camPList, at index 2.
    /// </summary>
    public static Element camP5;

    public static Element camTopRightIn;

    public static Element camWheel2;

    /// <summary>
    /// item_key2 sits at index 1 of item_keyList, between item_key1 (under p2Bottom) and item_key3.
    /// </summary>
    public static Element item_key2;

    public static Element camP3;

    /// <summary>
    /// doorKeyBottom2 is the only member of doorKeyBottomList, so that array's index 0 holds the
    /// object numbered 2.
    /// </summary>
    public static Element doorKeyBottom2;

    public static Element camTopLever;

    public static Element mine2Zoom;

    public static Element camMine2;

    public static Element item_DoorBottom;

    public static Element camTopWheel;

    /// <summary>
    /// leftWheelStart is a child of wheel1Holder. Neither of them is placed in wheelList.
    /// </summary>
    public static Element wheel1Holder;

    public static Element leftWheelStart;

    public static Element camTopLeftIn;

    /// <summary>
    /// mine2Hider and doorKey2 both live under "mine2Holder_2.". The holder alone forms
    /// mine2Holder_List, and doorKey2 becomes index 0 of doorKeyList.
    /// </summary>
    public static Element mine2Holder_2;

    public static Element mine2Hider;

    public static Element doorKey2;

    /// <summary>
    /// These column and key-place fields have no group and are used by name only.
    /// </summary>
    public static Element rightcolumnUp;

    public static Element leftcolumnUp;

    public static Element columnCoverRight;

    public static Element columnCoverLeft;

    public static Element keyLeftPlaced;

    public static Element rigthKeyPlace;

    public static Element camDoorRightBottom;

    public static Element rightDoorZoom;

    public static Element leftDoorInZoom;

    public static Element destroyIce;

    public static Element ice1;

    public static Element middleZoom;

    /// <summary>
    /// dLefth2 pairs with dLefth1, which is declared much later. dLefthList stores them as 1 then
    /// 2.
    /// </summary>
    public static Element dLefth2;

    public static Element camDoorLeftBottom;

    /// <summary>
    /// The primitive-named objects Cylinder, Cube, Sphere and Plane are registered by these exact
    /// names and belong to no array.
    /// </summary>
    public static Element Cylinder;

    public static Element topLeftDoor;

    public static Element topRightDoor;

    public static Element Cube;

    public static Element doorRightBottom;

    public static Element camMain;

    public static Element camP1;

    public static Element base_hand_o;

    public static Element Sphere;

    /// <summary>
    /// holderKeys is the parent path for the square, circle and triangle place fields and their
    /// matching placed fields.
    /// </summary>
    public static Element holderKeys;

    /// <summary>
    /// squarePlaceList and circlePlaceList order these as 1, 2 and 1, 2, 3. triPlace has no array.
    /// </summary>
    public static Element squarePlace1;

    public static Element squarePlace2;

    public static Element circlePlace3;

    public static Element circlePlace2;

    public static Element circlePlace1;

    public static Element triPlace;

    /// <summary>
    /// circledPlacedList and squarePlacedList line up index for index with circlePlaceList and
    /// squarePlaceList. For example, index 2 of both circle arrays holds the objects numbered 3.
    /// triPlaced stays ungrouped.
    /// </summary>
    public static Element circledPlaced3;

    public static Element squarePlaced2;

    public static Element squarePlaced1;

    public static Element circledPlaced2;

    public static Element circledPlaced1;

    public static Element triPlaced;

    public static Element secretPlace1;

    public static Element keySecretPlaced1;

    public static Element Plane;

    /// <summary>
    /// rotatingStairs is the parent of the four fields that follow, all registered under
    /// "rotatingStairs.". None of them is grouped.
    /// </summary>
    public static Element rotatingStairs;

    public static Element topInsideZoom;

    public static Element camTopStairs;

    public static Element stairsUpZoom;

    public static Element camStairsVia;

    public static Element topLeftZoom;

    /// <summary>
    /// item_portalKey and doorPkey are children of mine5Holder and are used by name, with no array.
    /// </summary>
    public static Element mine5Holder;

    public static Element item_portalKey;

    public static Element doorPkey;

    public static Element item_key3;

    /// <summary>
    /// mine4Holder is the parent of doorKey3, the m4 groups and all 21 mine4b fields.
    /// </summary>
    public static Element mine4Holder;

    public static Element doorKey3;

    /// <summary>
    /// These m4 fields form four small arrays: m4double1_List and m4double2_List with two entries
    /// each, m4triple1_List with three and m4Solo1_List with one. Each array is ordered by its
    /// trailing number.
    /// </summary>
    public static Element m4double1_1;

    public static Element m4Solo1_1;

    public static Element m4triple1_2;

    public static Element m4triple1_3;

    public static Element m4triple1_1;

    public static Element m4double2_2;

    public static Element m4double2_1;

    public static Element m4double1_2;

    /// <summary>
    /// The mine4b fields are declared in runs (21 to 18, 14 to 17, 13 to 9, 5 to 8, 4 to 1).
    /// mine4bList still stores them from 1 to 21, so mine4bList[i] is mine4b(i+1); for example,
    /// index 20 is mine4b21.
    /// </summary>
    public static Element mine4b21;

    public static Element mine4b20;

    public static Element mine4b19;

    public static Element mine4b18;

    public static Element mine4b14;

    public static Element mine4b15;

    public static Element mine4b16;

    public static Element mine4b17;

    public static Element mine4b13;

    public static Element mine4b12;

    public static Element mine4b11;

    public static Element mine4b10;

    public static Element mine4b9;

    public static Element mine4b5;

    public static Element mine4b6;

    public static Element mine4b7;

    public static Element mine4b8;

    public static Element mine4b4;

    public static Element mine4b3;

    public static Element mine4b2;

    public static Element mine4b1;

    public static Element doorLeftBottom;

    /// <summary>
    /// dLefth1 becomes index 0 of dLefthList.
    /// </summary>
    public static Element dLefth1;

    public static Element portalKeyPlace;

    public static Element portalKeyPlaced;

    /// <summary>
    /// These fields sit on a three-level chain. leverPortal and both handle2door fields are
    /// registered under "empHandle2Holder.handle2Base.".
    /// </summary>
    public static Element empHandle2Holder;

    public static Element handle2Base;

    public static Element leverPortal;

    /// <summary>
    /// handle2door1 and handle2door2 make up handle2doorList in that order.
    /// </summary>
    public static Element handle2door1;

    public static Element handle2door2;

    public static Element zadnji;

    public static Element portalGate;

    /// <summary>
    /// pot2 to pot6 take indices 1 to 5 of potList after pot1, and each has its own child array
    /// below.
    /// </summary>
    public static Element pot2;

    /// <summary>
    /// pot2_List is ordered pot2_1, pot2_2, pot2_3. pot2_2 is the field declared among the pot1
    /// fields above.
    /// </summary>
    public static Element pot2_1;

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

    /// <summary>
    /// pot6 is the only pot with four children, so pot6_List has indices 0 to 3. The other pot
    /// arrays stop at index 2 or lower.
    /// </summary>
    public static Element pot6;

    public static Element pot6_1;

    public static Element pot6_2;

    public static Element pot6_3;

    public static Element pot6_4;

    public static Element note1;

    public static Element note3;

    /// <summary>
    /// p2Bottom is the parent path of item_key1, which opens item_keyList at index 0.
    /// </summary>
    public static Element p2Bottom;

    public static Element item_key1;

    /// <summary>
    /// Every array below is assigned only at the end of initLevel, and stays null until then. Each
    /// array is ordered by the trailing number of its members, not by declaration order. Some
    /// arrays hold a single element (wheelList, empPList, camActionsList, mine2Holder_List,
    /// camWheelList, camMineList, doorKeyBottomList, iceCrackList, m4Solo1_List). Others skip
    /// numbers (camPList holds 1, 3, 5; pot1_List holds 1, 3; doorKeyList holds 2, 3), so an index
    /// does not always equal the number minus one.
    /// </summary>
    public static Element[] wheelList;

    public static Element[] empPList;

    public static Element[] camActionsList;

    public static Element[] mine2Holder_List;

    public static Element[] handle2doorList;

    public static Element[] pot3_List;

    public static Element[] secretPlaceList;

    public static Element[] swapper2_List;

    public static Element[] pot4_List;

    public static Element[] empP2_List;

    public static Element[] doorKeyList;

    public static Element[] potList;

    public static Element[] squarePlacedList;

    public static Element[] circledPlacedList;

    public static Element[] m4triple1_List;

    public static Element[] empP1_List;

    public static Element[] noteList;

    public static Element[] m4double2_List;

    public static Element[] item_keyList;

    public static Element[] keySecretPlacedList;

    public static Element[] camWheelList;

    public static Element[] camMineList;

    public static Element[] swapperList;

    public static Element[] iceList;

    public static Element[] pot5_List;

    public static Element[] doorKeyBottomList;

    public static Element[] iceCrackList;

    public static Element[] p1BList;

    public static Element[] m4Solo1_List;

    public static Element[] dLefthList;

    public static Element[] m4double1_List;

    public static Element[] mine4bList;

    public static Element[] empSList;

    public static Element[] iceImplodeList;

    public static Element[] camPList;

    public static Element[] circlePlaceList;

    public static Element[] squarePlaceList;

    public static Element[] p1RotoList;

    public static Element[] pot6_List;

    public static Element[] pot1_List;

    public static Element[] pot2_List;

    /// <summary>
    /// Runs in two strict phases. All registerElement calls come first, and every array is built
    /// afterwards from the fields. Moving an array above a registration it reads would store that
    /// field's earlier value, which is the default on a first call. Each call assigns the fields
    /// again and allocates new arrays, so code that kept a reference to an old array keeps the old
    /// contents.
    /// </summary>
    public static void initLevel()
    {
        // Top-level objects are registered by their bare name. Children use a dotted path whose
        // first part names a parent registered earlier in this method.
        swapper2 = CameraControls.registerElement("swapper2");

        swapper4 = CameraControls.registerElement("swapper4");

        swapper6 = CameraControls.registerElement("swapper6");

        swapper3 = CameraControls.registerElement("swapper3");

        swapper1 = CameraControls.registerElement("swapper1");

        swapper2_2 = CameraControls.registerElement("swapper2_2");

        swapper2_4 = CameraControls.registerElement("swapper2_4");

        swapper2_6 = CameraControls.registerElement("swapper2_6");

        swapper2_9 = CameraControls.registerElement("swapper2_9");

        swapper2_8 = CameraControls.registerElement("swapper2_8");

        swapper2_7 = CameraControls.registerElement("swapper2_7");

        swapper2_5 = CameraControls.registerElement("swapper2_5");

        swapper2_3 = CameraControls.registerElement("swapper2_3");

        swapper2_1 = CameraControls.registerElement("swapper2_1");

        empP2_9 = CameraControls.registerElement("empP2_9");

        empP2_8 = CameraControls.registerElement("empP2_8");

        empP2_7 = CameraControls.registerElement("empP2_7");

        empP2_6 = CameraControls.registerElement("empP2_6");

        empP2_5 = CameraControls.registerElement("empP2_5");

        empP2_4 = CameraControls.registerElement("empP2_4");

        empP2_3 = CameraControls.registerElement("empP2_3");

        empP2_2 = CameraControls.registerElement("empP2_2");

        empP2_1 = CameraControls.registerElement("empP2_1");

        swapper5 = CameraControls.registerElement("swapper5");

        swapper9 = CameraControls.registerElement("swapper9");

        swapper8 = CameraControls.registerElement("swapper8");

        swapper7 = CameraControls.registerElement("swapper7");

        empS3 = CameraControls.registerElement("empS3");

        empS2 = CameraControls.registerElement("empS2");

        empS1 = CameraControls.registerElement("empS1");

        empS4 = CameraControls.registerElement("empS4");

        empS5 = CameraControls.registerElement("empS5");

        empS6 = CameraControls.registerElement("empS6");

        empS9 = CameraControls.registerElement("empS9");

        empS8 = CameraControls.registerElement("empS8");

        empS7 = CameraControls.registerElement("empS7");

        camActions2 = CameraControls.registerElement("camActions2");

        camActionUp = CameraControls.registerElement("camActionUp");

        empP1 = CameraControls.registerElement("empP1");

        // The first nested path. The parent empP1 was registered on the line above, and all
        // entries from here to p1Roto4 share the prefix "empP1.p1Holds.".
        p1Holds = CameraControls.registerElement("empP1.p1Holds");

        empP1_10 = CameraControls.registerElement("empP1.p1Holds.empP1_10");

        empP1_11 = CameraControls.registerElement("empP1.p1Holds.empP1_11");

        empP1_2 = CameraControls.registerElement("empP1.p1Holds.empP1_2");

        empP1_3 = CameraControls.registerElement("empP1.p1Holds.empP1_3");

        empP1_4 = CameraControls.registerElement("empP1.p1Holds.empP1_4");

        empP1_5 = CameraControls.registerElement("empP1.p1Holds.empP1_5");

        empP1_6 = CameraControls.registerElement("empP1.p1Holds.empP1_6");

        empP1_7 = CameraControls.registerElement("empP1.p1Holds.empP1_7");

        empP1_8 = CameraControls.registerElement("empP1.p1Holds.empP1_8");

        empP1_9 = CameraControls.registerElement("empP1.p1Holds.empP1_9");

        empP1_end = CameraControls.registerElement("empP1.p1Holds.empP1_end");

        empP1_start = CameraControls.registerElement("empP1.p1Holds.empP1_start");

        p1B1 = CameraControls.registerElement("empP1.p1Holds.p1B1");

        p1B2 = CameraControls.registerElement("empP1.p1Holds.p1B2");

        p1B3 = CameraControls.registerElement("empP1.p1Holds.p1B3");

        p1B4 = CameraControls.registerElement("empP1.p1Holds.p1B4");

        p1Mover = CameraControls.registerElement("empP1.p1Holds.p1Mover");

        p1Roto1 = CameraControls.registerElement("empP1.p1Holds.p1Roto1");

        p1Roto2 = CameraControls.registerElement("empP1.p1Holds.p1Roto2");

        p1Roto3 = CameraControls.registerElement("empP1.p1Holds.p1Roto3");

        p1Roto4 = CameraControls.registerElement("empP1.p1Holds.p1Roto4");

        iceImplode2 = CameraControls.registerElement("iceImplode2");

        iceImplode1 = CameraControls.registerElement("iceImplode1");

        iceImplode3 = CameraControls.registerElement("iceImplode3");

        ice3 = CameraControls.registerElement("ice3");

        iceCrack1 = CameraControls.registerElement("iceCrack1");

        ice2 = CameraControls.registerElement("ice2");

        gateSecret = CameraControls.registerElement("gateSecret");

        doorSecret = CameraControls.registerElement("doorSecret");

        secretZoom = CameraControls.registerElement("secretZoom");

        camSecretClose = CameraControls.registerElement("camSecretClose");

        secretPlace3 = CameraControls.registerElement("secretPlace3");

        secretPlace4 = CameraControls.registerElement("secretPlace4");

        secretPlace2 = CameraControls.registerElement("secretPlace2");

        keySecretPlaced4 = CameraControls.registerElement("keySecretPlaced4");

        keySecretPlaced2 = CameraControls.registerElement("keySecretPlaced2");

        keySecretPlaced3 = CameraControls.registerElement("keySecretPlaced3");

        note2 = CameraControls.registerElement("note2");

        pot1 = CameraControls.registerElement("pot1");

        // The pot children are registered under their pot's name. The pot2_2 registration that
        // follows uses the "pot1." prefix.
        pot1_3 = CameraControls.registerElement("pot1.pot1_3");

        pot2_2 = CameraControls.registerElement("pot1.pot2_2");

        pot1_1 = CameraControls.registerElement("pot1.pot1_1");

        camStart = CameraControls.registerElement("camStart");

        camPortalInside = CameraControls.registerElement("camPortalInside");

        camLeftVia = CameraControls.registerElement("camLeftVia");

        camStairs = CameraControls.registerElement("camStairs");

        camRightVia = CameraControls.registerElement("camRightVia");

        bottomRightZoom = CameraControls.registerElement("bottomRightZoom");

        bottomLeftZoom = CameraControls.registerElement("bottomLeftZoom");

        topRightHider = CameraControls.registerElement("topRightHider");

        camTopPortalKey = CameraControls.registerElement("camTopPortalKey");

        wheel2Holder = CameraControls.registerElement("wheel2Holder");

        // The child path repeats the holder name that was registered just above it.
        wheel2 = CameraControls.registerElement("wheel2Holder.wheel2");

        topRightZoom = CameraControls.registerElement("topRightZoom");

        topRightMidZoom = CameraControls.registerElement("topRightMidZoom");

        topRightPortZoom = CameraControls.registerElement("topRightPortZoom");

        camP5 = CameraControls.registerElement("camP5");

        camTopRightIn = CameraControls.registerElement("camTopRightIn");

        camWheel2 = CameraControls.registerElement("camWheel2");

        item_key2 = CameraControls.registerElement("item_key2");

        camP3 = CameraControls.registerElement("camP3");

        doorKeyBottom2 = CameraControls.registerElement("doorKeyBottom2");

        camTopLever = CameraControls.registerElement("camTopLever");

        mine2Zoom = CameraControls.registerElement("mine2Zoom");

        camMine2 = CameraControls.registerElement("camMine2");

        item_DoorBottom = CameraControls.registerElement("item_DoorBottom");

        camTopWheel = CameraControls.registerElement("camTopWheel");

        wheel1Holder = CameraControls.registerElement("wheel1Holder");

        leftWheelStart = CameraControls.registerElement("wheel1Holder.leftWheelStart");

        camTopLeftIn = CameraControls.registerElement("camTopLeftIn");

        mine2Holder_2 = CameraControls.registerElement("mine2Holder_2");

        mine2Hider = CameraControls.registerElement("mine2Holder_2.mine2Hider");

        // doorKey2 shares the mine2Holder_2 prefix with mine2Hider. Only doorKey2 is later placed
        // in a key array.
        doorKey2 = CameraControls.registerElement("mine2Holder_2.doorKey2");

        rightcolumnUp = CameraControls.registerElement("rightcolumnUp");

        leftcolumnUp = CameraControls.registerElement("leftcolumnUp");

        columnCoverRight = CameraControls.registerElement("columnCoverRight");

        columnCoverLeft = CameraControls.registerElement("columnCoverLeft");

        keyLeftPlaced = CameraControls.registerElement("keyLeftPlaced");

        rigthKeyPlace = CameraControls.registerElement("rigthKeyPlace");

        camDoorRightBottom = CameraControls.registerElement("camDoorRightBottom");

        rightDoorZoom = CameraControls.registerElement("rightDoorZoom");

        leftDoorInZoom = CameraControls.registerElement("leftDoorInZoom");

        destroyIce = CameraControls.registerElement("destroyIce");

        ice1 = CameraControls.registerElement("ice1");

        middleZoom = CameraControls.registerElement("middleZoom");

        dLefth2 = CameraControls.registerElement("dLefth2");

        camDoorLeftBottom = CameraControls.registerElement("camDoorLeftBottom");

        Cylinder = CameraControls.registerElement("Cylinder");

        topLeftDoor = CameraControls.registerElement("topLeftDoor");

        topRightDoor = CameraControls.registerElement("topRightDoor");

        Cube = CameraControls.registerElement("Cube");

        doorRightBottom = CameraControls.registerElement("doorRightBottom");

        camMain = CameraControls.registerElement("camMain");

        camP1 = CameraControls.registerElement("camP1");

        base_hand_o = CameraControls.registerElement("base_hand_o");

        Sphere = CameraControls.registerElement("Sphere");

        holderKeys = CameraControls.registerElement("holderKeys");

        // The holderKeys children are registered places first, then placed objects. The arrays
        // later pair them by number.
        squarePlace1 = CameraControls.registerElement("holderKeys.squarePlace1");

        squarePlace2 = CameraControls.registerElement("holderKeys.squarePlace2");

        circlePlace3 = CameraControls.registerElement("holderKeys.circlePlace3");

        circlePlace2 = CameraControls.registerElement("holderKeys.circlePlace2");

        circlePlace1 = CameraControls.registerElement("holderKeys.circlePlace1");

        triPlace = CameraControls.registerElement("holderKeys.triPlace");

        circledPlaced3 = CameraControls.registerElement("holderKeys.circledPlaced3");

        squarePlaced2 = CameraControls.registerElement("holderKeys.squarePlaced2");

        squarePlaced1 = CameraControls.registerElement("holderKeys.squarePlaced1");

        circledPlaced2 = CameraControls.registerElement("holderKeys.circledPlaced2");

        circledPlaced1 = CameraControls.registerElement("holderKeys.circledPlaced1");

        triPlaced = CameraControls.registerElement("holderKeys.triPlaced");

        secretPlace1 = CameraControls.registerElement("secretPlace1");

        keySecretPlaced1 = CameraControls.registerElement("keySecretPlaced1");

        Plane = CameraControls.registerElement("Plane");

        rotatingStairs = CameraControls.registerElement("rotatingStairs");

        // Each of these four children is reached through the rotatingStairs path registered on the
        // line above.
        topInsideZoom = CameraControls.registerElement("rotatingStairs.topInsideZoom");

        camTopStairs = CameraControls.registerElement("rotatingStairs.camTopStairs");

        stairsUpZoom = CameraControls.registerElement("rotatingStairs.stairsUpZoom");

        camStairsVia = CameraControls.registerElement("rotatingStairs.camStairsVia");

        topLeftZoom = CameraControls.registerElement("topLeftZoom");

        mine5Holder = CameraControls.registerElement("mine5Holder");

        item_portalKey = CameraControls.registerElement("mine5Holder.item_portalKey");

        doorPkey = CameraControls.registerElement("mine5Holder.doorPkey");

        item_key3 = CameraControls.registerElement("item_key3");

        mine4Holder = CameraControls.registerElement("mine4Holder");

        doorKey3 = CameraControls.registerElement("mine4Holder.doorKey3");

        m4double1_1 = CameraControls.registerElement("mine4Holder.m4double1_1");

        m4Solo1_1 = CameraControls.registerElement("mine4Holder.m4Solo1_1");

        m4triple1_2 = CameraControls.registerElement("mine4Holder.m4triple1_2");

        m4triple1_3 = CameraControls.registerElement("mine4Holder.m4triple1_3");

        m4triple1_1 = CameraControls.registerElement("mine4Holder.m4triple1_1");

        m4double2_2 = CameraControls.registerElement("mine4Holder.m4double2_2");

        m4double2_1 = CameraControls.registerElement("mine4Holder.m4double2_1");

        m4double1_2 = CameraControls.registerElement("mine4Holder.m4double1_2");

        // The registration order here is the same as the declaration order and unlike the array
        // order. Only mine4bList fixes the numbering.
        mine4b21 = CameraControls.registerElement("mine4Holder.mine4b21");

        mine4b20 = CameraControls.registerElement("mine4Holder.mine4b20");

        mine4b19 = CameraControls.registerElement("mine4Holder.mine4b19");

        mine4b18 = CameraControls.registerElement("mine4Holder.mine4b18");

        mine4b14 = CameraControls.registerElement("mine4Holder.mine4b14");

        mine4b15 = CameraControls.registerElement("mine4Holder.mine4b15");

        mine4b16 = CameraControls.registerElement("mine4Holder.mine4b16");

        mine4b17 = CameraControls.registerElement("mine4Holder.mine4b17");

        mine4b13 = CameraControls.registerElement("mine4Holder.mine4b13");

        mine4b12 = CameraControls.registerElement("mine4Holder.mine4b12");

        mine4b11 = CameraControls.registerElement("mine4Holder.mine4b11");

        mine4b10 = CameraControls.registerElement("mine4Holder.mine4b10");

        mine4b9 = CameraControls.registerElement("mine4Holder.mine4b9");

        mine4b5 = CameraControls.registerElement("mine4Holder.mine4b5");

        mine4b6 = CameraControls.registerElement("mine4Holder.mine4b6");

        mine4b7 = CameraControls.registerElement("mine4Holder.mine4b7");

        mine4b8 = CameraControls.registerElement("mine4Holder.mine4b8");

        mine4b4 = CameraControls.registerElement("mine4Holder.mine4b4");

        mine4b3 = CameraControls.registerElement("mine4Holder.mine4b3");

        mine4b2 = CameraControls.registerElement("mine4Holder.mine4b2");

        mine4b1 = CameraControls.registerElement("mine4Holder.mine4b1");

        doorLeftBottom = CameraControls.registerElement("doorLeftBottom");

        dLefth1 = CameraControls.registerElement("dLefth1");

        portalKeyPlace = CameraControls.registerElement("portalKeyPlace");

        portalKeyPlaced = CameraControls.registerElement("portalKeyPlaced");

        empHandle2Holder = CameraControls.registerElement("empHandle2Holder");

        handle2Base = CameraControls.registerElement("empHandle2Holder.handle2Base");

        // A three-part path whose two parents were registered on the two lines above.
        leverPortal = CameraControls.registerElement("empHandle2Holder.handle2Base.leverPortal");

        handle2door1 = CameraControls.registerElement("empHandle2Holder.handle2Base.handle2door1");

        handle2door2 = CameraControls.registerElement("empHandle2Holder.handle2Base.handle2door2");

        zadnji = CameraControls.registerElement("zadnji");

        portalGate = CameraControls.registerElement("portalGate");

        pot2 = CameraControls.registerElement("pot2");

        pot2_1 = CameraControls.registerElement("pot2.pot2_1");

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

        pot6_1 = CameraControls.registerElement("pot6.pot6_1");

        pot6_2 = CameraControls.registerElement("pot6.pot6_2");

        pot6_3 = CameraControls.registerElement("pot6.pot6_3");

        pot6_4 = CameraControls.registerElement("pot6.pot6_4");

        note1 = CameraControls.registerElement("note1");

        note3 = CameraControls.registerElement("note3");

        p2Bottom = CameraControls.registerElement("p2Bottom");

        // This is the last registration. Nothing after this line calls registerElement.
        item_key1 = CameraControls.registerElement("p2Bottom.item_key1");

        // The grouping phase starts here. Each array is filled from fields that are already set
        // above.
        wheelList = new Element[] {
            wheel2
        };

        empPList = new Element[] {
            empP1
        };

        camActionsList = new Element[] {
            camActions2
        };

        mine2Holder_List = new Element[] {
            mine2Holder_2
        };

        // handle2doorList[0] is handle2door1 and handle2doorList[1] is handle2door2.
        handle2doorList = new Element[] {
            handle2door1,
            handle2door2
        };

        pot3_List = new Element[] {
            pot3_1,
            pot3_2,
            pot3_3
        };

        secretPlaceList = new Element[] {
            secretPlace1,
            secretPlace2,
            secretPlace3,
            secretPlace4
        };

        // Order 1 to 9 regardless of registration order, so swapper2_List[i] is swapper2_(i+1);
        // for example, index 3 is swapper2_4.
        swapper2_List = new Element[] {
            swapper2_1,
            swapper2_2,
            swapper2_3,
            swapper2_4,
            swapper2_5,
            swapper2_6,
            swapper2_7,
            swapper2_8,
            swapper2_9
        };

        pot4_List = new Element[] {
            pot4_1,
            pot4_2,
            pot4_3
        };

        empP2_List = new Element[] {
            empP2_1,
            empP2_2,
            empP2_3,
            empP2_4,
            empP2_5,
            empP2_6,
            empP2_7,
            empP2_8,
            empP2_9
        };

        // There is no doorKey1 entry, so doorKeyList[0] is doorKey2 and doorKeyList[1] is
        // doorKey3.
        doorKeyList = new Element[] {
            doorKey2,
            doorKey3
        };

        // Only the six parent pots go here. Their children are in the separate pot1_List to
        // pot6_List arrays.
        potList = new Element[] {
            pot1,
            pot2,
            pot3,
            pot4,
            pot5,
            pot6
        };

        squarePlacedList = new Element[] {
            squarePlaced1,
            squarePlaced2
        };

        circledPlacedList = new Element[] {
            circledPlaced1,
            circledPlaced2,
            circledPlaced3
        };

        m4triple1_List = new Element[] {
            m4triple1_1,
            m4triple1_2,
            m4triple1_3
        };

        // This array starts at empP1_2, so empP1_List[i] is empP1_(i+2); for example, index 8 is
        // empP1_10 and index 9 is empP1_11. empP1_start and empP1_end are not included.
        empP1_List = new Element[] {
            empP1_2,
            empP1_3,
            empP1_4,
            empP1_5,
            empP1_6,
            empP1_7,
            empP1_8,
            empP1_9,
            empP1_10,
            empP1_11
        };

        noteList = new Element[] {
            note1,
            note2,
            note3
        };

        m4double2_List = new Element[] {
            m4double2_1,
            m4double2_2
        };

        item_keyList = new Element[] {
            item_key1,
            item_key2,
            item_key3
        };

        // Built with the same 1 to 4 order as secretPlaceList, so the two arrays can be read with
        // the same index.
        keySecretPlacedList = new Element[] {
            keySecretPlaced1,
            keySecretPlaced2,
            keySecretPlaced3,
            keySecretPlaced4
        };

        camWheelList = new Element[] {
            camWheel2
        };

        camMineList = new Element[] {
            camMine2
        };

        // swapperList[i] is swapper(i+1), even though swapper5, 7, 8 and 9 were registered after
        // the swapper2_ and empP2_ objects.
        swapperList = new Element[] {
            swapper1,
            swapper2,
            swapper3,
            swapper4,
            swapper5,
            swapper6,
            swapper7,
            swapper8,
            swapper9
        };

        iceList = new Element[] {
            ice1,
            ice2,
            ice3
        };

        pot5_List = new Element[] {
            pot5_1,
            pot5_2,
            pot5_3
        };

        doorKeyBottomList = new Element[] {
            doorKeyBottom2
        };

        iceCrackList = new Element[] {
            iceCrack1
        };

        p1BList = new Element[] {
            p1B1,
            p1B2,
            p1B3,
            p1B4
        };

        m4Solo1_List = new Element[] {
            m4Solo1_1
        };

        dLefthList = new Element[] {
            dLefth1,
            dLefth2
        };

        m4double1_List = new Element[] {
            m4double1_1,
            m4double1_2
        };

        // Holds all 21 mine4b objects in numeric order, index 0 to 20.
        mine4bList = new Element[] {
            mine4b1,
            mine4b2,
            mine4b3,
            mine4b4,
            mine4b5,
            mine4b6,
            mine4b7,
            mine4b8,
            mine4b9,
            mine4b10,
            mine4b11,
            mine4b12,
            mine4b13,
            mine4b14,
            mine4b15,
            mine4b16,
            mine4b17,
            mine4b18,
            mine4b19,
            mine4b20,
            mine4b21
        };

        empSList = new Element[] {
            empS1,
            empS2,
            empS3,
            empS4,
            empS5,
            empS6,
            empS7,
            empS8,
            empS9
        };

        iceImplodeList = new Element[] {
            iceImplode1,
            iceImplode2,
            iceImplode3
        };

        // The numbers skip, so camPList[0] is camP1, [1] is camP3 and [2] is camP5.
        camPList = new Element[] {
            camP1,
            camP3,
            camP5
        };

        circlePlaceList = new Element[] {
            circlePlace1,
            circlePlace2,
            circlePlace3
        };

        squarePlaceList = new Element[] {
            squarePlace1,
            squarePlace2
        };

        p1RotoList = new Element[] {
            p1Roto1,
            p1Roto2,
            p1Roto3,
            p1Roto4
        };

        pot6_List = new Element[] {
            pot6_1,
            pot6_2,
            pot6_3,
            pot6_4
        };

        // There is no pot1_2 entry, so pot1_List[1] is pot1_3.
        pot1_List = new Element[] {
            pot1_1,
            pot1_3
        };

        // The middle entry pot2_2 is the field registered under the "pot1." path above. The other
        // two come from "pot2.".
        pot2_List = new Element[] {
            pot2_1,
            pot2_2,
            pot2_3
        };
    }
}
