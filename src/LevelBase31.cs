/*
 * Fills a set of static Element fields inside initLevel by passing a name string for each one to
 * CameraControls.registerElement, then packs those fields into static arrays grouped by shared
 * name stems. The fields and arrays are shared static state and hold their default values until
 * initLevel runs, so any code that reads them depends on that call having happened first. All
 * registrations come before any array is built, and that order matters because each array stores
 * the field values present at the moment it is created. Strings containing a dot pass a prefix and
 * a child name together, and the trailing comments on those fields record the prefix.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every member declared here is static, so the fields belong to the type itself and one set of
/// values is shared by all code that reads them.
/// </summary>
public class LevelBase31:LevelBase
{
    /// <summary>
    /// Each field below receives the registerElement result for the string spelled like its own
    /// name, with any prefix added for the fields marked by a trailing comment.
    /// </summary>
    public static Element camActionRightColumn;
    public static Element camActionLeftColumn;
    public static Element l2;
    public static Element note2;
    public static Element camBridgeVia;
    public static Element camActionNote3;
    public static Element note1;
    public static Element item_portalKeyPlaced;
    public static Element note3Lid;
    public static Element camVia;
    public static Element camBridgeCon1ActionCam;
    public static Element stairL1;
    public static Element stairR1;
    /// <summary>
    /// Empty8 and Empty4 each get their own field and also serve as the prefix for three LRotation
    /// children. The children are declared out of numeric order, and LRotationList later arranges
    /// them 1 to 6.
    /// </summary>
    public static Element Empty8;
    public static Element LRotation4; // Empty8
    public static Element LRotation6; // Empty8
    public static Element LRotation5; // Empty8
    public static Element Empty4;
    public static Element LRotation3; // Empty4
    public static Element LRotation1; // Empty4
    public static Element LRotation2; // Empty4
    public static Element item_portalKey;
    public static Element Empty10;
    public static Element LeftLift; // Empty10
    public static Element camBottomRightVia;
    public static Element camBottomLeftVia;
    /// <summary>
    /// empL2 is the prefix for six L2Rotation children declared in the order 5, 6, 2, 1, 3, 4.
    /// L2RotationList rebuilds the numeric order.
    /// </summary>
    public static Element empL2;
    public static Element L2Rotation5; // empL2
    public static Element L2Rotation6; // empL2
    public static Element L2Rotation2; // empL2
    public static Element L2Rotation1; // empL2
    public static Element L2Rotation3; // empL2
    public static Element L2Rotation4; // empL2
    public static Element SlidingDoorLeft;
    public static Element SlidingDoorRight;
    public static Element item_Key2;
    public static Element item_Key1;
    public static Element empStairsRight;
    public static Element empStairsLeft;
    public static Element keyArea3;
    public static Element item_keyPlaced3;
    public static Element item_keyPlaced2;
    public static Element keyArea2;
    public static Element keyDoors;
    public static Element empty17;
    public static Element bridge;
    public static Element empRightLift;
    public static Element RightLift; // empRightLift
    public static Element empFirstLid;
    public static Element FirstLid; // empFirstLid
    public static Element camGate;
    public static Element portalZoom;
    public static Element camGateOutside;
    public static Element button;
    public static Element l1;
    public static Element keyArea1;
    public static Element camBottomRightUp;
    public static Element gateZoomRightStairs;
    public static Element gateZoomTempleFront;
    public static Element gateZoomLeftStairs;
    public static Element gateZoomTempleRight;
    public static Element gateZoomTempleLeft;
    public static Element gateZoomBridgeLeftPuzzle;
    public static Element camBridgeCon1;
    public static Element gateZoomBridge;
    public static Element gateZoomFirstRight;
    public static Element gateZoomMain;
    public static Element door;
    /// <summary>
    /// The buttons sit two levels down: empButtons is registered under door, and g0 to g4 are
    /// registered under door.empButtons.
    /// </summary>
    public static Element empButtons; // door
    public static Element g2; // empButtons
    public static Element g3; // empButtons
    public static Element g0; // empButtons
    public static Element g4; // empButtons
    public static Element g1; // empButtons
    public static Element camBottomLeftUp;
    public static Element camBottomRight;
    public static Element camBottomLeft;
    public static Element camBottom;
    public static Element camBridgeCon2;
    public static Element camBridge2;
    public static Element camMain;
    public static Element waterFall3;
    public static Element waterFall1;
    public static Element waterFall2;
    public static Element Cube;
    public static Element Plane;
    public static Element doorZoomTemple;
    public static Element symbolsZoom;
    public static Element camWallRight;
    public static Element camWallLeft;
    public static Element camMenu;
    public static Element camPortalFinish;
    public static Element item_keyPlaced1;
    public static Element Portal;
    public static Element portalKeyHit;
    public static Element prednji;
    public static Element zadnji;
    public static Element note3;
    /// <summary>
    /// The pots with a parent field (pot88, pot29, pot14, pot36) have their numbered pieces
    /// registered under that parent's name. The pot33 and pot45 pieces have no parent field and are
    /// registered with plain names.
    /// </summary>
    public static Element pot88;
    public static Element pot88_1; // pot88
    public static Element pot88_2; // pot88
    public static Element pot88_3; // pot88
    public static Element pot33_1;
    public static Element pot33_2;
    public static Element pot33_3;
    public static Element pot45_1;
    public static Element pot45_2;
    public static Element pot45_3;
    public static Element pot29;
    public static Element pot29_1; // pot29
    public static Element pot29_2; // pot29
    public static Element pot29_3; // pot29
    public static Element pot14;
    public static Element pot14_1; // pot14
    public static Element pot14_2; // pot14
    public static Element pot14_3; // pot14
    public static Element pot14_4; // pot14
    public static Element pot36;
    public static Element pot35_4; // pot36
    public static Element pot36_1; // pot36
    public static Element pot36_2; // pot36
    public static Element pot36_3; // pot36
    /// <summary>
    /// Every initLevel call creates each array anew. Code that kept a reference from an earlier
    /// call still sees the old array. Lengths are fixed at creation and range from 1 (for example
    /// camBridgeList) to 6 (LRotationList and L2RotationList).
    /// </summary>
    public static Element[] noteList;
    public static Element[] waterFallList;
    public static Element[] EmptyList;
    public static Element[] item_keyPlacedList;
    public static Element[] lList;
    public static Element[] camBridgeList;
    public static Element[] pot45_List;
    public static Element[] emptyList;
    public static Element[] camBridgeConList;
    public static Element[] empLList;
    public static Element[] item_KeyList;
    public static Element[] stairRList;
    public static Element[] pot33_List;
    public static Element[] camActionNoteList;
    public static Element[] pot14_List;
    public static Element[] pot36_List;
    public static Element[] L2RotationList;
    public static Element[] keyAreaList;
    public static Element[] pot35_List;
    public static Element[] pot29_List;
    public static Element[] potList;
    public static Element[] LRotationList;
    public static Element[] gList;
    public static Element[] stairLList;
    public static Element[] pot88_List;
    /// <summary>
    /// Works in two phases: first every field is assigned from registerElement, then the arrays are
    /// built from those fields. If the phases were swapped, the arrays would be filled with the
    /// default values the fields held before registration, and later field assignments would not
    /// reach them. The method takes no arguments and returns nothing, so all of its results reach
    /// other code through the static fields.
    /// </summary>
    public static void initLevel()
    {
        // In this block, a parent's own string is always registered before its dotted children,
        // for example Empty8 before "Empty8.LRotation4" and door before "door.empButtons". New
        // entries can follow the same pattern.
        camActionRightColumn = CameraControls.registerElement("camActionRightColumn");
        camActionLeftColumn = CameraControls.registerElement("camActionLeftColumn");
        l2 = CameraControls.registerElement("l2");
        note2 = CameraControls.registerElement("note2");
        camBridgeVia = CameraControls.registerElement("camBridgeVia");
        camActionNote3 = CameraControls.registerElement("camActionNote3");
        note1 = CameraControls.registerElement("note1");
        item_portalKeyPlaced = CameraControls.registerElement("item_portalKeyPlaced");
        note3Lid = CameraControls.registerElement("note3Lid");
        camVia = CameraControls.registerElement("camVia");
        camBridgeCon1ActionCam = CameraControls.registerElement("camBridgeCon1ActionCam");
        stairL1 = CameraControls.registerElement("stairL1");
        stairR1 = CameraControls.registerElement("stairR1");
        Empty8 = CameraControls.registerElement("Empty8");
        // The string joins the parent name Empty8 and the child LRotation4 with a dot, while the
        // field is named after the child alone.
        LRotation4 = CameraControls.registerElement("Empty8.LRotation4");
        LRotation6 = CameraControls.registerElement("Empty8.LRotation6");
        LRotation5 = CameraControls.registerElement("Empty8.LRotation5");
        Empty4 = CameraControls.registerElement("Empty4");
        LRotation3 = CameraControls.registerElement("Empty4.LRotation3");
        LRotation1 = CameraControls.registerElement("Empty4.LRotation1");
        LRotation2 = CameraControls.registerElement("Empty4.LRotation2");
        item_portalKey = CameraControls.registerElement("item_portalKey");
        Empty10 = CameraControls.registerElement("Empty10");
        // LeftLift is the only child registered under Empty10, so EmptyList later reaches
        // LeftLift's parent but not LeftLift itself.
        LeftLift = CameraControls.registerElement("Empty10.LeftLift");
        camBottomRightVia = CameraControls.registerElement("camBottomRightVia");
        camBottomLeftVia = CameraControls.registerElement("camBottomLeftVia");
        empL2 = CameraControls.registerElement("empL2");
        L2Rotation5 = CameraControls.registerElement("empL2.L2Rotation5");
        L2Rotation6 = CameraControls.registerElement("empL2.L2Rotation6");
        L2Rotation2 = CameraControls.registerElement("empL2.L2Rotation2");
        L2Rotation1 = CameraControls.registerElement("empL2.L2Rotation1");
        L2Rotation3 = CameraControls.registerElement("empL2.L2Rotation3");
        L2Rotation4 = CameraControls.registerElement("empL2.L2Rotation4");
        SlidingDoorLeft = CameraControls.registerElement("SlidingDoorLeft");
        SlidingDoorRight = CameraControls.registerElement("SlidingDoorRight");
        item_Key2 = CameraControls.registerElement("item_Key2");
        item_Key1 = CameraControls.registerElement("item_Key1");
        empStairsRight = CameraControls.registerElement("empStairsRight");
        empStairsLeft = CameraControls.registerElement("empStairsLeft");
        keyArea3 = CameraControls.registerElement("keyArea3");
        item_keyPlaced3 = CameraControls.registerElement("item_keyPlaced3");
        item_keyPlaced2 = CameraControls.registerElement("item_keyPlaced2");
        keyArea2 = CameraControls.registerElement("keyArea2");
        keyDoors = CameraControls.registerElement("keyDoors");
        empty17 = CameraControls.registerElement("empty17");
        bridge = CameraControls.registerElement("bridge");
        empRightLift = CameraControls.registerElement("empRightLift");
        // Same parent-then-child pattern as above: empRightLift first, then
        // "empRightLift.RightLift", and likewise empFirstLid before FirstLid on the next lines.
        RightLift = CameraControls.registerElement("empRightLift.RightLift");
        empFirstLid = CameraControls.registerElement("empFirstLid");
        FirstLid = CameraControls.registerElement("empFirstLid.FirstLid");
        camGate = CameraControls.registerElement("camGate");
        portalZoom = CameraControls.registerElement("portalZoom");
        camGateOutside = CameraControls.registerElement("camGateOutside");
        button = CameraControls.registerElement("button");
        l1 = CameraControls.registerElement("l1");
        keyArea1 = CameraControls.registerElement("keyArea1");
        camBottomRightUp = CameraControls.registerElement("camBottomRightUp");
        gateZoomRightStairs = CameraControls.registerElement("gateZoomRightStairs");
        gateZoomTempleFront = CameraControls.registerElement("gateZoomTempleFront");
        gateZoomLeftStairs = CameraControls.registerElement("gateZoomLeftStairs");
        gateZoomTempleRight = CameraControls.registerElement("gateZoomTempleRight");
        gateZoomTempleLeft = CameraControls.registerElement("gateZoomTempleLeft");
        gateZoomBridgeLeftPuzzle = CameraControls.registerElement("gateZoomBridgeLeftPuzzle");
        camBridgeCon1 = CameraControls.registerElement("camBridgeCon1");
        gateZoomBridge = CameraControls.registerElement("gateZoomBridge");
        gateZoomFirstRight = CameraControls.registerElement("gateZoomFirstRight");
        gateZoomMain = CameraControls.registerElement("gateZoomMain");
        door = CameraControls.registerElement("door");
        // empButtons is itself a child of door, so the g entries that follow need the full
        // two-level string, for example "door.empButtons.g2", rather than "empButtons.g2".
        empButtons = CameraControls.registerElement("door.empButtons");
        g2 = CameraControls.registerElement("door.empButtons.g2");
        g3 = CameraControls.registerElement("door.empButtons.g3");
        g0 = CameraControls.registerElement("door.empButtons.g0");
        g4 = CameraControls.registerElement("door.empButtons.g4");
        g1 = CameraControls.registerElement("door.empButtons.g1");
        camBottomLeftUp = CameraControls.registerElement("camBottomLeftUp");
        camBottomRight = CameraControls.registerElement("camBottomRight");
        camBottomLeft = CameraControls.registerElement("camBottomLeft");
        camBottom = CameraControls.registerElement("camBottom");
        camBridgeCon2 = CameraControls.registerElement("camBridgeCon2");
        camBridge2 = CameraControls.registerElement("camBridge2");
        camMain = CameraControls.registerElement("camMain");
        waterFall3 = CameraControls.registerElement("waterFall3");
        waterFall1 = CameraControls.registerElement("waterFall1");
        waterFall2 = CameraControls.registerElement("waterFall2");
        Cube = CameraControls.registerElement("Cube");
        Plane = CameraControls.registerElement("Plane");
        doorZoomTemple = CameraControls.registerElement("doorZoomTemple");
        symbolsZoom = CameraControls.registerElement("symbolsZoom");
        camWallRight = CameraControls.registerElement("camWallRight");
        camWallLeft = CameraControls.registerElement("camWallLeft");
        camMenu = CameraControls.registerElement("camMenu");
        camPortalFinish = CameraControls.registerElement("camPortalFinish");
        item_keyPlaced1 = CameraControls.registerElement("item_keyPlaced1");
        Portal = CameraControls.registerElement("Portal");
        portalKeyHit = CameraControls.registerElement("portalKeyHit");
        prednji = CameraControls.registerElement("prednji");
        zadnji = CameraControls.registerElement("zadnji");
        note3 = CameraControls.registerElement("note3");
        pot88 = CameraControls.registerElement("pot88");
        // The pot88 pieces use the one-level form "pot88.pot88_1". The pot29, pot14 and pot36
        // pieces below follow the same shape under their own parents.
        pot88_1 = CameraControls.registerElement("pot88.pot88_1");
        pot88_2 = CameraControls.registerElement("pot88.pot88_2");
        pot88_3 = CameraControls.registerElement("pot88.pot88_3");
        // These six pieces carry no prefix because no pot33 or pot45 parent is registered. They
        // are grouped only through pot33_List and pot45_List.
        pot33_1 = CameraControls.registerElement("pot33_1");
        pot33_2 = CameraControls.registerElement("pot33_2");
        pot33_3 = CameraControls.registerElement("pot33_3");
        pot45_1 = CameraControls.registerElement("pot45_1");
        pot45_2 = CameraControls.registerElement("pot45_2");
        pot45_3 = CameraControls.registerElement("pot45_3");
        pot29 = CameraControls.registerElement("pot29");
        pot29_1 = CameraControls.registerElement("pot29.pot29_1");
        pot29_2 = CameraControls.registerElement("pot29.pot29_2");
        pot29_3 = CameraControls.registerElement("pot29.pot29_3");
        pot14 = CameraControls.registerElement("pot14");
        pot14_1 = CameraControls.registerElement("pot14.pot14_1");
        pot14_2 = CameraControls.registerElement("pot14.pot14_2");
        pot14_3 = CameraControls.registerElement("pot14.pot14_3");
        pot14_4 = CameraControls.registerElement("pot14.pot14_4");
        pot36 = CameraControls.registerElement("pot36");
        pot35_4 = CameraControls.registerElement("pot36.pot35_4");
        pot36_1 = CameraControls.registerElement("pot36.pot36_1");
        pot36_2 = CameraControls.registerElement("pot36.pot36_2");
        pot36_3 = CameraControls.registerElement("pot36.pot36_3");
        // Arrays list their members by numeric suffix, so in noteList index 0 is note1 and index 2
        // is note3, meaning index equals suffix minus one.
        noteList = new Element[] {note1, note2, note3};
        waterFallList = new Element[] {waterFall1, waterFall2, waterFall3};
        // The order is numeric, not alphabetical. Empty4 is at index 0, Empty8 at 1 and Empty10 at
        // 2, whereas sorting by text would put "Empty10" first.
        EmptyList = new Element[] {Empty4, Empty8, Empty10};
        item_keyPlacedList = new Element[] {item_keyPlaced1, item_keyPlaced2, item_keyPlaced3};
        lList = new Element[] {l1, l2};
        // A single-element list holds its only member at index 0 whatever that member's suffix is.
        // Here camBridgeList[0] is camBridge2, so the suffix rule from noteList does not apply to
        // this array, nor to camActionNoteList or stairRList.
        camBridgeList = new Element[] {camBridge2};
        pot45_List = new Element[] {pot45_1, pot45_2, pot45_3};
        emptyList = new Element[] {empty17};
        // camBridgeConList has two entries, camBridgeCon1 at 0 and camBridgeCon2 at 1.
        // camBridgeCon1ActionCam is not included even though its name shares the stem.
        camBridgeConList = new Element[] {camBridgeCon1, camBridgeCon2};
        empLList = new Element[] {empL2};
        item_KeyList = new Element[] {item_Key1, item_Key2};
        stairRList = new Element[] {stairR1};
        pot33_List = new Element[] {pot33_1, pot33_2, pot33_3};
        camActionNoteList = new Element[] {camActionNote3};
        // pot14 has four pieces, one more than the other pots, so this array is the only pot piece
        // array of length 4 and its last index is 3.
        pot14_List = new Element[] {pot14_1, pot14_2, pot14_3, pot14_4};
        pot36_List = new Element[] {pot36_1, pot36_2, pot36_3};
        // The registrations above ran in the order 5, 6, 2, 1, 3, 4, but this array is ordered 1
        // to 6. For example, L2RotationList[2] is L2Rotation3.
        L2RotationList = new Element[] {L2Rotation1, L2Rotation2, L2Rotation3, L2Rotation4, L2Rotation5, L2Rotation6};
        keyAreaList = new Element[] {keyArea1, keyArea2, keyArea3};
        pot35_List = new Element[] {pot35_4};
        pot29_List = new Element[] {pot29_1, pot29_2, pot29_3};
        // potList holds only the four parent pots, in ascending numeric order 14, 29, 36, 88. The
        // pot33 and pot45 groups have no parent field and therefore do not appear here.
        potList = new Element[] {pot14, pot29, pot36, pot88};
        // Mixes children of two parents: indices 0 to 2 are Empty4's LRotation1 to LRotation3 and
        // indices 3 to 5 are Empty8's LRotation4 to LRotation6. For example, LRotationList[4] is
        // LRotation5.
        LRotationList = new Element[] {LRotation1, LRotation2, LRotation3, LRotation4, LRotation5, LRotation6};
        // gList starts at g0, so here the index equals the suffix, for example gList[3] is g3. Its
        // five entries match the five registered g children.
        gList = new Element[] {g0, g1, g2, g3, g4};
        stairLList = new Element[] {stairL1};
        // This is the last assignment, so once initLevel returns every array field holds a newly
        // built array.
        pot88_List = new Element[] {pot88_1, pot88_2, pot88_3};
    }
}
