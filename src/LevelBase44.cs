/*
 * Looks up each named object of one level through CameraControls.registerElement and keeps every
 * result in a static field of LevelBase44. It then gathers those fields into static arrays so
 * groups can be handled together. initLevel does all of this in one pass. First it registers the
 * single elements, writing each child as a dotted path after its holder has been registered. Then
 * it builds the arrays, which copy the field values as they are at that moment. Every member is
 * static, so all code that reads LevelBase44 shares these references, and they stay until
 * initLevel runs again.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Resources;

/// <summary>
/// Adds only static members to LevelBase and declares no instance state, so an instance of this
/// class carries nothing extra. Code reaches every element through the class name, for example
/// LevelBase44.p2Ring1.
/// </summary>
public class LevelBase44 : LevelBase {

    /// <summary>
    /// The three note elements are registered by top-level names. noteList later orders them note1,
    /// note2, note3, so index 0 is note1 even though note3 is registered first.
    /// </summary>
    public static Element note3Hider;
    public static Element note3;
    public static Element note2;
    public static Element camWindowsPuzzleAction;
    public static Element camKey2Action;
    /// <summary>
    /// The path of this holder is the prefix for the p3 elements, not the p1 ones: p3b1 to p3b5,
    /// their movers and h elements, p3Reset and the empP3_ fields. The field name prefix and the
    /// holder name therefore differ, and the path strings must stay exactly as written.
    /// </summary>
    public static Element p1ButtonsHolder;
    public static Element p3b1_mover2;
    public static Element p3b1_mover1;
    public static Element p3Reset;
    public static Element p3b5_mover2;
    public static Element p3b5_mover1;
    public static Element p3b4_mover1;
    public static Element p3b3_mover1;
    public static Element p3b2_mover1;
    /// <summary>
    /// The empP3_ fields are declared in mixed order. empP3_List puts them in numeric order, so the
    /// order of these declarations has no effect on the indexes.
    /// </summary>
    public static Element empP3_14;
    public static Element empP3_13;
    public static Element empP3_9;
    public static Element empP3_1;
    public static Element empP3_2;
    public static Element empP3_12;
    public static Element empP3_11;
    public static Element empP3_10;
    public static Element empP3_6;
    public static Element empP3_7;
    public static Element empP3_8;
    public static Element empP3_5;
    public static Element empP3_4;
    public static Element empP3_3;
    /// <summary>
    /// Each p3bN button has one or two h elements registered under its own path, for example
    /// "p1ButtonsHolder.p3b1.p3b1_h1". That is one level deeper than the movers, which sit directly
    /// under the holder.
    /// </summary>
    public static Element p3b1;
    public static Element p3b1_h1;
    public static Element p3b1_h2;
    public static Element p3b5;
    public static Element p3b5_h2;
    public static Element p3b5_h1;
    public static Element p3b4;
    public static Element p3b4_h1;
    public static Element p3b3;
    public static Element p3b3_h1;
    public static Element p3b2;
    public static Element p3b2_h1;
    /// <summary>
    /// The path of this holder is the prefix for the p1 elements: p1b1 to p1b4, their movers and h
    /// elements, and the empP2_ fields.
    /// </summary>
    public static Element p2ButtonsHolder;
    public static Element p1b2;
    public static Element p1b2_h1;
    public static Element p1b4_mover1;
    public static Element p1b2_mover1;
    public static Element p1b1_mover1;
    public static Element p1b3_mover1;
    public static Element empP2_7;
    public static Element empP2_3;
    public static Element empP2_2;
    public static Element empP2_1;
    public static Element empP2_5;
    public static Element empP2_8;
    public static Element empP2_6;
    public static Element empP2_4;
    public static Element p1b4;
    /// <summary>
    /// This field is the only h element registered under p1b4, at "p2ButtonsHolder.p1b4.p1b14h1".
    /// p1b14hList holds it alone, so its name stands apart from the p1bN_h1 pattern of the other
    /// three buttons.
    /// </summary>
    public static Element p1b14h1;
    public static Element p1b3;
    public static Element p1b3_h1;
    public static Element p1b1;
    public static Element p1b1_h1;
    public static Element rings2MoverZoom;
    public static Element camRingsMover;
    public static Element rings2Mover;
    public static Element p2Hider;
    /// <summary>
    /// The path of this holder is the prefix for the p2 elements: p2b1 to p2b9 with their movers
    /// and h elements, every empP1_ field, p2Reset and portalKeyHider.
    /// </summary>
    public static Element p3ButtonsHolder;
    public static Element portalKeyHider;
    public static Element p2Reset;
    /// <summary>
    /// This field is declared apart from the other empP1_ fields but is registered under the same
    /// holder. empP1_List places it at index 20, between empP1_20 and empP1_22.
    /// </summary>
    public static Element empP1_21;
    public static Element p2b9_mover1;
    public static Element p2b8_mover1;
    public static Element p2b7_mover1;
    public static Element p2b7_mover2;
    public static Element p2b6_mover1;
    public static Element p2b5_mover1;
    public static Element p2b4_mover1;
    public static Element p2b3_mover2;
    public static Element p2b3_mover1;
    public static Element p2b2_mover1;
    public static Element p2b1_mover3;
    public static Element p2b1_mover2;
    public static Element p2b1_mover1;
    public static Element empP1_24;
    public static Element empP1_25;
    public static Element empP1_19;
    public static Element empP1_10;
    public static Element empP1_9;
    public static Element empP1_4;
    public static Element empP1_3;
    public static Element empP1_2;
    public static Element empP1_1;
    public static Element empP1_14;
    public static Element empP1_17;
    public static Element empP1_16;
    public static Element empP1_23;
    public static Element empP1_18;
    public static Element empP1_15;
    public static Element empP1_22;
    public static Element empP1_20;
    public static Element empP1_11;
    public static Element empP1_12;
    public static Element empP1_13;
    public static Element empP1_8;
    public static Element empP1_7;
    public static Element empP1_6;
    public static Element empP1_5;
    public static Element p2b4;
    public static Element p2b4_h1;
    public static Element p2b3;
    public static Element p2b3_h1;
    public static Element p2b3_h2;
    public static Element p2b2;
    public static Element p2b2_h1;
    public static Element p2b1;
    public static Element p2b1_h1;
    public static Element p2b1_h3;
    public static Element p2b1_h2;
    public static Element p2b8;
    public static Element p2b8_h1;
    public static Element p2b9;
    public static Element p2b9_h1;
    public static Element p2b5;
    public static Element p2b5_h1;
    public static Element p2b7;
    public static Element p2b7_h1;
    public static Element p2b7_h2;
    public static Element p2b6;
    public static Element p2b6_h1;
    /// <summary>
    /// p1Reset is registered by a top-level name. p2Reset and p3Reset are reached through holder
    /// paths instead, so the three reset elements do not follow one pattern.
    /// </summary>
    public static Element p1Reset;
    public static Element note2Rock;
    /// <summary>
    /// po7 is the holder whose path prefixes pot7_1 to pot7_3. poList holds po7 alone, and potList
    /// does not include it.
    /// </summary>
    public static Element po7;
    public static Element pot7_3;
    public static Element pot7_2;
    public static Element pot7_1;
    public static Element camPuzzle3Action;
    public static Element camPuzzle3_3;
    public static Element camPuzzle3_2;
    public static Element puzzle3_3Zoom;
    public static Element puzzle3_2Zoom;
    public static Element camPuzzle3Choose;
    /// <summary>
    /// p3Holder_1 holds rings 1 and 2 and all eight p3 lasers. p3Holder_2 and p3Holder_3 hold rings
    /// 3 and 4 and rings 5 and 6. p3RingList gathers all six rings in numeric order across the
    /// three holders.
    /// </summary>
    public static Element p3Holder_2;
    public static Element p3Ring3;
    public static Element p3Ring4;
    public static Element p3Holder_1;
    public static Element empP3Laser4;
    public static Element empP3Laser5;
    public static Element empP3Laser3;
    public static Element empP3Laser1;
    public static Element p3Ring2;
    public static Element p3Ring1;
    public static Element empP3Laser2;
    public static Element empP3Laser6;
    public static Element empP3Laser8;
    public static Element empP3Laser7;
    public static Element p3Holder_3;
    public static Element p3Ring5;
    public static Element p3Ring6;
    public static Element p2GoToZoom;
    public static Element p2RightZoom;
    public static Element camPuzzle2Action;
    public static Element camPuzzle2_2;
    /// <summary>
    /// p2Holder_1 holds all four p2 rings, the six p2 lasers and empRings2Wall. p2Holder_2 is
    /// registered with no children, yet p2Holder_List still includes it at index 1.
    /// </summary>
    public static Element p2Holder_2;
    public static Element p2Holder_1;
    public static Element empP2Laser5;
    public static Element empP2Laser6;
    public static Element empP2Laser4;
    public static Element p2Ring4;
    public static Element p2Ring3;
    public static Element empP2Laser2;
    public static Element p2Ring1;
    public static Element p2Ring2;
    public static Element empP2Laser1;
    public static Element empP2Laser3;
    public static Element empRings2Wall;
    /// <summary>
    /// From here to camPuzzle1, the camera spots, zoom points, doors and similar objects are
    /// registered by top-level names with no holder prefix.
    /// </summary>
    public static Element RightPanelZoom;
    public static Element templePanelZoom;
    public static Element camPuzzle1Action;
    public static Element bridgeCrossZoom;
    public static Element camPkey;
    public static Element leverRings2;
    public static Element camPortal;
    public static Element portalZoom;
    public static Element camLaddersTop;
    public static Element camLaddersVia1;
    public static Element goUpZoom;
    public static Element camTowerDoor;
    public static Element towerZoom;
    public static Element doorTower;
    public static Element puzzle3_1Zoom;
    public static Element camPuzzle3_1;
    public static Element camAcrossBridge2;
    public static Element acrossBridge2Zoom;
    public static Element camp2Via;
    public static Element p2LeftZoom;
    public static Element Plane;
    public static Element camKey2;
    public static Element camStartVia;
    public static Element templeDoorInsideZoom;
    public static Element camTempleInsideDoor;
    public static Element camPuzzle2_1;
    public static Element doorTempleIn;
    public static Element windowsZoom;
    public static Element camWindowsPuzzle;
    public static Element temple1InsideZoom;
    public static Element camTempleInside;
    public static Element camTempleFront;
    public static Element camAcrossBridge1;
    public static Element bridge1Zoom;
    public static Element laser1Zoom;
    public static Element startZoom;
    public static Element camBridge1;
    public static Element camMain;
    public static Element camPuzzle1;
    /// <summary>
    /// p1Holder holds the two p1 rings, the p1 lasers and empLaser1Static2. Its lasers are numbered
    /// 1, 2 and 4, so the laser number is not the index plus one in empP1LaserList.
    /// </summary>
    public static Element p1Holder;
    public static Element empLaser1Static2;
    public static Element empP1Laser4;
    public static Element empP1Laser1;
    public static Element p1Ring2;
    public static Element p1Ring1;
    public static Element empP1Laser2;
    public static Element Cube;
    /// <summary>
    /// bridgeList orders these as bridge1, bridge2, the reverse of their declaration order.
    /// </summary>
    public static Element bridge2;
    public static Element bridge1;
    public static Element portalHolder;
    public static Element camThroughPortal;
    public static Element portalKeyPlace;
    public static Element item_PortalKey;
    public static Element camChoose1;
    public static Element doorLeft;
    /// <summary>
    /// Each potN holder has three or four children named potN_K. The holders themselves are
    /// gathered in potList, and each set of children is gathered in its own potN_List.
    /// </summary>
    public static Element pot1;
    public static Element pot1_1;
    public static Element pot1_2;
    public static Element pot1_3;
    public static Element pot3;
    public static Element pot3_1;
    public static Element pot3_2;
    public static Element pot3_3;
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
    /// portalKeyPlaced and zadnji are registered as children of portalGate. Neither is placed in
    /// any array.
    /// </summary>
    public static Element portalGate;
    public static Element portalKeyPlaced;
    public static Element zadnji;
    public static Element note1;
    /// <summary>
    /// Every array below stays null until initLevel assigns it, because static reference fields
    /// start as null. Code that indexes one of these arrays before initLevel has run fails with a
    /// NullReferenceException.
    /// </summary>
    public static Element[] p2b4_hList;
    public static Element[] p3b5_hList;
    public static Element[] p2b9_hList;
    public static Element[] p2b3_hList;
    public static Element[] camPuzzleList;
    public static Element[] p2b8_moverList;
    public static Element[] p1b1_moverList;
    public static Element[] p2RingList;
    public static Element[] p2b2_moverList;
    public static Element[] p2Holder_List;
    public static Element[] empP1LaserList;
    public static Element[] p1b4_moverList;
    public static Element[] empP2LaserList;
    public static Element[] pot1_List;
    public static Element[] camBridgeList;
    public static Element[] p1b3_moverList;
    public static Element[] p1b1_hList;
    public static Element[] p3b4_moverList;
    public static Element[] p2b5_hList;
    public static Element[] p2b8_hList;
    public static Element[] empP1_List;
    public static Element[] p3b2_moverList;
    public static Element[] p1RingList;
    public static Element[] pot6_List;
    public static Element[] p1b2_hList;
    public static Element[] p2bList;
    public static Element[] p2b4_moverList;
    public static Element[] pot3_List;
    public static Element[] p3b2_hList;
    public static Element[] p2b1_moverList;
    public static Element[] p3b1_hList;
    public static Element[] camPuzzle2_List;
    public static Element[] camLaddersViaList;
    public static Element[] p2b2_hList;
    public static Element[] empLaser1StaticList;
    public static Element[] empP3_List;
    public static Element[] p3b4_hList;
    public static Element[] camKeyList;
    public static Element[] empP2_List;
    public static Element[] p3b5_moverList;
    public static Element[] p2b7_hList;
    public static Element[] empP3LaserList;
    public static Element[] pot5_List;
    public static Element[] p2b6_hList;
    public static Element[] p2b1_hList;
    public static Element[] p1bList;
    public static Element[] p3Holder_List;
    public static Element[] p2b7_moverList;
    public static Element[] noteList;
    public static Element[] camChooseList;
    public static Element[] pot7_List;
    public static Element[] leverRingsList;
    public static Element[] p3b3_moverList;
    public static Element[] p1b14hList;
    public static Element[] p2b6_moverList;
    public static Element[] p3bList;
    public static Element[] p1b3_hList;
    public static Element[] bridgeList;
    public static Element[] poList;
    public static Element[] p3b1_moverList;
    public static Element[] p3RingList;
    public static Element[] p2b3_moverList;
    public static Element[] p2b9_moverList;
    public static Element[] camPuzzle3_List;
    public static Element[] p1b2_moverList;
    public static Element[] p2b5_moverList;
    public static Element[] potList;
    public static Element[] p3b3_hList;
    public static Element[] camAcrossBridgeList;

    /// <summary>
    /// The new modifier hides LevelBase.initLevel instead of overriding it. Static methods have no
    /// virtual dispatch, so only a call written as LevelBase44.initLevel, or made from inside this
    /// class, runs this body. Each run calls registerElement again for every name, replaces every
    /// field, and builds fresh arrays. Any array reference kept elsewhere from an earlier run still
    /// points at the old array with the old elements.
    /// </summary>
    public static new void initLevel() {
        // A name with no dot is passed as written. A name with dots starts with the name of a
        // holder registered just before it, followed by each child level.
        note3Hider = CameraControls.registerElement ("note3Hider");
        note3 = CameraControls.registerElement ("note3");
        note2 = CameraControls.registerElement ("note2");
        camWindowsPuzzleAction = CameraControls.registerElement ("camWindowsPuzzleAction");
        camKey2Action = CameraControls.registerElement ("camKey2Action");
        // The holder is registered before its children, so the field for a holder is already
        // assigned when the lines that use its name in a path run.
        p1ButtonsHolder = CameraControls.registerElement ("p1ButtonsHolder");
        // These p3 movers, markers and p3Reset are passed under "p1ButtonsHolder". Changing that
        // prefix to match the p3 field names would pass a different path to registerElement.
        p3b1_mover2 = CameraControls.registerElement ("p1ButtonsHolder.p3b1_mover2");
        p3b1_mover1 = CameraControls.registerElement ("p1ButtonsHolder.p3b1_mover1");
        p3Reset = CameraControls.registerElement ("p1ButtonsHolder.p3Reset");
        p3b5_mover2 = CameraControls.registerElement ("p1ButtonsHolder.p3b5_mover2");
        p3b5_mover1 = CameraControls.registerElement ("p1ButtonsHolder.p3b5_mover1");
        p3b4_mover1 = CameraControls.registerElement ("p1ButtonsHolder.p3b4_mover1");
        p3b3_mover1 = CameraControls.registerElement ("p1ButtonsHolder.p3b3_mover1");
        p3b2_mover1 = CameraControls.registerElement ("p1ButtonsHolder.p3b2_mover1");
        empP3_14 = CameraControls.registerElement ("p1ButtonsHolder.empP3_14");
        empP3_13 = CameraControls.registerElement ("p1ButtonsHolder.empP3_13");
        empP3_9 = CameraControls.registerElement ("p1ButtonsHolder.empP3_9");
        empP3_1 = CameraControls.registerElement ("p1ButtonsHolder.empP3_1");
        empP3_2 = CameraControls.registerElement ("p1ButtonsHolder.empP3_2");
        empP3_12 = CameraControls.registerElement ("p1ButtonsHolder.empP3_12");
        empP3_11 = CameraControls.registerElement ("p1ButtonsHolder.empP3_11");
        empP3_10 = CameraControls.registerElement ("p1ButtonsHolder.empP3_10");
        empP3_6 = CameraControls.registerElement ("p1ButtonsHolder.empP3_6");
        empP3_7 = CameraControls.registerElement ("p1ButtonsHolder.empP3_7");
        empP3_8 = CameraControls.registerElement ("p1ButtonsHolder.empP3_8");
        empP3_5 = CameraControls.registerElement ("p1ButtonsHolder.empP3_5");
        empP3_4 = CameraControls.registerElement ("p1ButtonsHolder.empP3_4");
        empP3_3 = CameraControls.registerElement ("p1ButtonsHolder.empP3_3");
        p3b1 = CameraControls.registerElement ("p1ButtonsHolder.p3b1");
        // Button h elements use a three-part path of holder, button and h element, so each depends
        // on both names matching.
        p3b1_h1 = CameraControls.registerElement ("p1ButtonsHolder.p3b1.p3b1_h1");
        p3b1_h2 = CameraControls.registerElement ("p1ButtonsHolder.p3b1.p3b1_h2");
        p3b5 = CameraControls.registerElement ("p1ButtonsHolder.p3b5");
        p3b5_h2 = CameraControls.registerElement ("p1ButtonsHolder.p3b5.p3b5_h2");
        p3b5_h1 = CameraControls.registerElement ("p1ButtonsHolder.p3b5.p3b5_h1");
        p3b4 = CameraControls.registerElement ("p1ButtonsHolder.p3b4");
        p3b4_h1 = CameraControls.registerElement ("p1ButtonsHolder.p3b4.p3b4_h1");
        p3b3 = CameraControls.registerElement ("p1ButtonsHolder.p3b3");
        p3b3_h1 = CameraControls.registerElement ("p1ButtonsHolder.p3b3.p3b3_h1");
        p3b2 = CameraControls.registerElement ("p1ButtonsHolder.p3b2");
        p3b2_h1 = CameraControls.registerElement ("p1ButtonsHolder.p3b2.p3b2_h1");
        // The p1 buttons and the empP2_ markers are passed under "p2ButtonsHolder", the same
        // holder-to-prefix offset used for the p3 group above.
        p2ButtonsHolder = CameraControls.registerElement ("p2ButtonsHolder");
        p1b2 = CameraControls.registerElement ("p2ButtonsHolder.p1b2");
        p1b2_h1 = CameraControls.registerElement ("p2ButtonsHolder.p1b2.p1b2_h1");
        p1b4_mover1 = CameraControls.registerElement ("p2ButtonsHolder.p1b4_mover1");
        p1b2_mover1 = CameraControls.registerElement ("p2ButtonsHolder.p1b2_mover1");
        p1b1_mover1 = CameraControls.registerElement ("p2ButtonsHolder.p1b1_mover1");
        p1b3_mover1 = CameraControls.registerElement ("p2ButtonsHolder.p1b3_mover1");
        empP2_7 = CameraControls.registerElement ("p2ButtonsHolder.empP2_7");
        empP2_3 = CameraControls.registerElement ("p2ButtonsHolder.empP2_3");
        empP2_2 = CameraControls.registerElement ("p2ButtonsHolder.empP2_2");
        empP2_1 = CameraControls.registerElement ("p2ButtonsHolder.empP2_1");
        empP2_5 = CameraControls.registerElement ("p2ButtonsHolder.empP2_5");
        empP2_8 = CameraControls.registerElement ("p2ButtonsHolder.empP2_8");
        empP2_6 = CameraControls.registerElement ("p2ButtonsHolder.empP2_6");
        empP2_4 = CameraControls.registerElement ("p2ButtonsHolder.empP2_4");
        p1b4 = CameraControls.registerElement ("p2ButtonsHolder.p1b4");
        // p1b14h1 is the h element of p1b4, even though its name breaks the pattern used for
        // p1b1_h1 and p1b3_h1.
        p1b14h1 = CameraControls.registerElement ("p2ButtonsHolder.p1b4.p1b14h1");
        p1b3 = CameraControls.registerElement ("p2ButtonsHolder.p1b3");
        p1b3_h1 = CameraControls.registerElement ("p2ButtonsHolder.p1b3.p1b3_h1");
        p1b1 = CameraControls.registerElement ("p2ButtonsHolder.p1b1");
        p1b1_h1 = CameraControls.registerElement ("p2ButtonsHolder.p1b1.p1b1_h1");
        rings2MoverZoom = CameraControls.registerElement ("rings2MoverZoom");
        camRingsMover = CameraControls.registerElement ("camRingsMover");
        rings2Mover = CameraControls.registerElement ("rings2Mover");
        p2Hider = CameraControls.registerElement ("p2Hider");
        // The p2 group, every empP1_ marker, p2Reset and portalKeyHider are passed under
        // "p3ButtonsHolder".
        p3ButtonsHolder = CameraControls.registerElement ("p3ButtonsHolder");
        portalKeyHider = CameraControls.registerElement ("p3ButtonsHolder.portalKeyHider");
        p2Reset = CameraControls.registerElement ("p3ButtonsHolder.p2Reset");
        // empP1_21 is registered here before the other empP1_ markers. The order of these calls
        // does not affect empP1_List, which is written out in numeric order.
        empP1_21 = CameraControls.registerElement ("p3ButtonsHolder.empP1_21");
        p2b9_mover1 = CameraControls.registerElement ("p3ButtonsHolder.p2b9_mover1");
        p2b8_mover1 = CameraControls.registerElement ("p3ButtonsHolder.p2b8_mover1");
        p2b7_mover1 = CameraControls.registerElement ("p3ButtonsHolder.p2b7_mover1");
        p2b7_mover2 = CameraControls.registerElement ("p3ButtonsHolder.p2b7_mover2");
        p2b6_mover1 = CameraControls.registerElement ("p3ButtonsHolder.p2b6_mover1");
        p2b5_mover1 = CameraControls.registerElement ("p3ButtonsHolder.p2b5_mover1");
        p2b4_mover1 = CameraControls.registerElement ("p3ButtonsHolder.p2b4_mover1");
        p2b3_mover2 = CameraControls.registerElement ("p3ButtonsHolder.p2b3_mover2");
        p2b3_mover1 = CameraControls.registerElement ("p3ButtonsHolder.p2b3_mover1");
        p2b2_mover1 = CameraControls.registerElement ("p3ButtonsHolder.p2b2_mover1");
        p2b1_mover3 = CameraControls.registerElement ("p3ButtonsHolder.p2b1_mover3");
        p2b1_mover2 = CameraControls.registerElement ("p3ButtonsHolder.p2b1_mover2");
        p2b1_mover1 = CameraControls.registerElement ("p3ButtonsHolder.p2b1_mover1");
        empP1_24 = CameraControls.registerElement ("p3ButtonsHolder.empP1_24");
        empP1_25 = CameraControls.registerElement ("p3ButtonsHolder.empP1_25");
        empP1_19 = CameraControls.registerElement ("p3ButtonsHolder.empP1_19");
        empP1_10 = CameraControls.registerElement ("p3ButtonsHolder.empP1_10");
        empP1_9 = CameraControls.registerElement ("p3ButtonsHolder.empP1_9");
        empP1_4 = CameraControls.registerElement ("p3ButtonsHolder.empP1_4");
        empP1_3 = CameraControls.registerElement ("p3ButtonsHolder.empP1_3");
        empP1_2 = CameraControls.registerElement ("p3ButtonsHolder.empP1_2");
        empP1_1 = CameraControls.registerElement ("p3ButtonsHolder.empP1_1");
        empP1_14 = CameraControls.registerElement ("p3ButtonsHolder.empP1_14");
        empP1_17 = CameraControls.registerElement ("p3ButtonsHolder.empP1_17");
        empP1_16 = CameraControls.registerElement ("p3ButtonsHolder.empP1_16");
        empP1_23 = CameraControls.registerElement ("p3ButtonsHolder.empP1_23");
        empP1_18 = CameraControls.registerElement ("p3ButtonsHolder.empP1_18");
        empP1_15 = CameraControls.registerElement ("p3ButtonsHolder.empP1_15");
        empP1_22 = CameraControls.registerElement ("p3ButtonsHolder.empP1_22");
        empP1_20 = CameraControls.registerElement ("p3ButtonsHolder.empP1_20");
        empP1_11 = CameraControls.registerElement ("p3ButtonsHolder.empP1_11");
        empP1_12 = CameraControls.registerElement ("p3ButtonsHolder.empP1_12");
        empP1_13 = CameraControls.registerElement ("p3ButtonsHolder.empP1_13");
        empP1_8 = CameraControls.registerElement ("p3ButtonsHolder.empP1_8");
        empP1_7 = CameraControls.registerElement ("p3ButtonsHolder.empP1_7");
        empP1_6 = CameraControls.registerElement ("p3ButtonsHolder.empP1_6");
        empP1_5 = CameraControls.registerElement ("p3ButtonsHolder.empP1_5");
        p2b4 = CameraControls.registerElement ("p3ButtonsHolder.p2b4");
        p2b4_h1 = CameraControls.registerElement ("p3ButtonsHolder.p2b4.p2b4_h1");
        p2b3 = CameraControls.registerElement ("p3ButtonsHolder.p2b3");
        p2b3_h1 = CameraControls.registerElement ("p3ButtonsHolder.p2b3.p2b3_h1");
        p2b3_h2 = CameraControls.registerElement ("p3ButtonsHolder.p2b3.p2b3_h2");
        p2b2 = CameraControls.registerElement ("p3ButtonsHolder.p2b2");
        p2b2_h1 = CameraControls.registerElement ("p3ButtonsHolder.p2b2.p2b2_h1");
        p2b1 = CameraControls.registerElement ("p3ButtonsHolder.p2b1");
        p2b1_h1 = CameraControls.registerElement ("p3ButtonsHolder.p2b1.p2b1_h1");
        // p2b1_h3 is registered before p2b1_h2, but p2b1_hList lists h1, h2, h3, so index 2 is
        // p2b1_h3.
        p2b1_h3 = CameraControls.registerElement ("p3ButtonsHolder.p2b1.p2b1_h3");
        p2b1_h2 = CameraControls.registerElement ("p3ButtonsHolder.p2b1.p2b1_h2");
        p2b8 = CameraControls.registerElement ("p3ButtonsHolder.p2b8");
        p2b8_h1 = CameraControls.registerElement ("p3ButtonsHolder.p2b8.p2b8_h1");
        p2b9 = CameraControls.registerElement ("p3ButtonsHolder.p2b9");
        p2b9_h1 = CameraControls.registerElement ("p3ButtonsHolder.p2b9.p2b9_h1");
        p2b5 = CameraControls.registerElement ("p3ButtonsHolder.p2b5");
        p2b5_h1 = CameraControls.registerElement ("p3ButtonsHolder.p2b5.p2b5_h1");
        p2b7 = CameraControls.registerElement ("p3ButtonsHolder.p2b7");
        p2b7_h1 = CameraControls.registerElement ("p3ButtonsHolder.p2b7.p2b7_h1");
        p2b7_h2 = CameraControls.registerElement ("p3ButtonsHolder.p2b7.p2b7_h2");
        p2b6 = CameraControls.registerElement ("p3ButtonsHolder.p2b6");
        p2b6_h1 = CameraControls.registerElement ("p3ButtonsHolder.p2b6.p2b6_h1");
        // The path has no holder prefix, unlike p2Reset and p3Reset.
        p1Reset = CameraControls.registerElement ("p1Reset");
        note2Rock = CameraControls.registerElement ("note2Rock");
        // po7 is registered as a holder before its three pot7_ children, which are then passed in
        // the order 3, 2, 1.
        po7 = CameraControls.registerElement ("po7");
        pot7_3 = CameraControls.registerElement ("po7.pot7_3");
        pot7_2 = CameraControls.registerElement ("po7.pot7_2");
        pot7_1 = CameraControls.registerElement ("po7.pot7_1");
        camPuzzle3Action = CameraControls.registerElement ("camPuzzle3Action");
        camPuzzle3_3 = CameraControls.registerElement ("camPuzzle3_3");
        camPuzzle3_2 = CameraControls.registerElement ("camPuzzle3_2");
        puzzle3_3Zoom = CameraControls.registerElement ("puzzle3_3Zoom");
        puzzle3_2Zoom = CameraControls.registerElement ("puzzle3_2Zoom");
        camPuzzle3Choose = CameraControls.registerElement ("camPuzzle3Choose");
        // p3Holder_2 is registered before p3Holder_1. Nothing in this method depends on that
        // order, because each child path names its own holder.
        p3Holder_2 = CameraControls.registerElement ("p3Holder_2");
        p3Ring3 = CameraControls.registerElement ("p3Holder_2.p3Ring3");
        p3Ring4 = CameraControls.registerElement ("p3Holder_2.p3Ring4");
        p3Holder_1 = CameraControls.registerElement ("p3Holder_1");
        // All eight p3 lasers and the first two p3 rings are children of p3Holder_1.
        // empP3LaserList then lists them from 1 to 8 regardless of the order of these calls.
        empP3Laser4 = CameraControls.registerElement ("p3Holder_1.empP3Laser4");
        empP3Laser5 = CameraControls.registerElement ("p3Holder_1.empP3Laser5");
        empP3Laser3 = CameraControls.registerElement ("p3Holder_1.empP3Laser3");
        empP3Laser1 = CameraControls.registerElement ("p3Holder_1.empP3Laser1");
        p3Ring2 = CameraControls.registerElement ("p3Holder_1.p3Ring2");
        p3Ring1 = CameraControls.registerElement ("p3Holder_1.p3Ring1");
        empP3Laser2 = CameraControls.registerElement ("p3Holder_1.empP3Laser2");
        empP3Laser6 = CameraControls.registerElement ("p3Holder_1.empP3Laser6");
        empP3Laser8 = CameraControls.registerElement ("p3Holder_1.empP3Laser8");
        empP3Laser7 = CameraControls.registerElement ("p3Holder_1.empP3Laser7");
        p3Holder_3 = CameraControls.registerElement ("p3Holder_3");
        p3Ring5 = CameraControls.registerElement ("p3Holder_3.p3Ring5");
        p3Ring6 = CameraControls.registerElement ("p3Holder_3.p3Ring6");
        p2GoToZoom = CameraControls.registerElement ("p2GoToZoom");
        p2RightZoom = CameraControls.registerElement ("p2RightZoom");
        camPuzzle2Action = CameraControls.registerElement ("camPuzzle2Action");
        camPuzzle2_2 = CameraControls.registerElement ("camPuzzle2_2");
        // Only the name "p2Holder_2" is registered. No child path here begins with it.
        p2Holder_2 = CameraControls.registerElement ("p2Holder_2");
        p2Holder_1 = CameraControls.registerElement ("p2Holder_1");
        empP2Laser5 = CameraControls.registerElement ("p2Holder_1.empP2Laser5");
        empP2Laser6 = CameraControls.registerElement ("p2Holder_1.empP2Laser6");
        empP2Laser4 = CameraControls.registerElement ("p2Holder_1.empP2Laser4");
        p2Ring4 = CameraControls.registerElement ("p2Holder_1.p2Ring4");
        p2Ring3 = CameraControls.registerElement ("p2Holder_1.p2Ring3");
        empP2Laser2 = CameraControls.registerElement ("p2Holder_1.empP2Laser2");
        p2Ring1 = CameraControls.registerElement ("p2Holder_1.p2Ring1");
        p2Ring2 = CameraControls.registerElement ("p2Holder_1.p2Ring2");
        empP2Laser1 = CameraControls.registerElement ("p2Holder_1.empP2Laser1");
        empP2Laser3 = CameraControls.registerElement ("p2Holder_1.empP2Laser3");
        // empRings2Wall shares p2Holder_1 with the p2 rings and lasers but is not added to any
        // array below.
        empRings2Wall = CameraControls.registerElement ("p2Holder_1.empRings2Wall");
        RightPanelZoom = CameraControls.registerElement ("RightPanelZoom");
        templePanelZoom = CameraControls.registerElement ("templePanelZoom");
        camPuzzle1Action = CameraControls.registerElement ("camPuzzle1Action");
        bridgeCrossZoom = CameraControls.registerElement ("bridgeCrossZoom");
        camPkey = CameraControls.registerElement ("camPkey");
        leverRings2 = CameraControls.registerElement ("leverRings2");
        camPortal = CameraControls.registerElement ("camPortal");
        portalZoom = CameraControls.registerElement ("portalZoom");
        camLaddersTop = CameraControls.registerElement ("camLaddersTop");
        camLaddersVia1 = CameraControls.registerElement ("camLaddersVia1");
        goUpZoom = CameraControls.registerElement ("goUpZoom");
        camTowerDoor = CameraControls.registerElement ("camTowerDoor");
        towerZoom = CameraControls.registerElement ("towerZoom");
        doorTower = CameraControls.registerElement ("doorTower");
        puzzle3_1Zoom = CameraControls.registerElement ("puzzle3_1Zoom");
        camPuzzle3_1 = CameraControls.registerElement ("camPuzzle3_1");
        camAcrossBridge2 = CameraControls.registerElement ("camAcrossBridge2");
        acrossBridge2Zoom = CameraControls.registerElement ("acrossBridge2Zoom");
        camp2Via = CameraControls.registerElement ("camp2Via");
        p2LeftZoom = CameraControls.registerElement ("p2LeftZoom");
        // Plane is registered by a top-level name and, like Cube below, is not added to any array.
        Plane = CameraControls.registerElement ("Plane");
        camKey2 = CameraControls.registerElement ("camKey2");
        camStartVia = CameraControls.registerElement ("camStartVia");
        templeDoorInsideZoom = CameraControls.registerElement ("templeDoorInsideZoom");
        camTempleInsideDoor = CameraControls.registerElement ("camTempleInsideDoor");
        camPuzzle2_1 = CameraControls.registerElement ("camPuzzle2_1");
        doorTempleIn = CameraControls.registerElement ("doorTempleIn");
        windowsZoom = CameraControls.registerElement ("windowsZoom");
        camWindowsPuzzle = CameraControls.registerElement ("camWindowsPuzzle");
        temple1InsideZoom = CameraControls.registerElement ("temple1InsideZoom");
        camTempleInside = CameraControls.registerElement ("camTempleInside");
        camTempleFront = CameraControls.registerElement ("camTempleFront");
        camAcrossBridge1 = CameraControls.registerElement ("camAcrossBridge1");
        bridge1Zoom = CameraControls.registerElement ("bridge1Zoom");
        laser1Zoom = CameraControls.registerElement ("laser1Zoom");
        startZoom = CameraControls.registerElement ("startZoom");
        camBridge1 = CameraControls.registerElement ("camBridge1");
        camMain = CameraControls.registerElement ("camMain");
        camPuzzle1 = CameraControls.registerElement ("camPuzzle1");
        p1Holder = CameraControls.registerElement ("p1Holder");
        // empLaser1Static2 is the only element of empLaser1StaticList. Its path is under p1Holder,
        // beside the p1 rings and lasers.
        empLaser1Static2 = CameraControls.registerElement ("p1Holder.empLaser1Static2");
        empP1Laser4 = CameraControls.registerElement ("p1Holder.empP1Laser4");
        empP1Laser1 = CameraControls.registerElement ("p1Holder.empP1Laser1");
        p1Ring2 = CameraControls.registerElement ("p1Holder.p1Ring2");
        p1Ring1 = CameraControls.registerElement ("p1Holder.p1Ring1");
        empP1Laser2 = CameraControls.registerElement ("p1Holder.empP1Laser2");
        Cube = CameraControls.registerElement ("Cube");
        bridge2 = CameraControls.registerElement ("bridge2");
        bridge1 = CameraControls.registerElement ("bridge1");
        portalHolder = CameraControls.registerElement ("portalHolder");
        camThroughPortal = CameraControls.registerElement ("camThroughPortal");
        portalKeyPlace = CameraControls.registerElement ("portalKeyPlace");
        item_PortalKey = CameraControls.registerElement ("item_PortalKey");
        camChoose1 = CameraControls.registerElement ("camChoose1");
        doorLeft = CameraControls.registerElement ("doorLeft");
        // Each pot holder is registered before its children. pot6 has four children and pot1, pot3
        // and pot5 have three each, which gives the lengths of their lists.
        pot1 = CameraControls.registerElement ("pot1");
        pot1_1 = CameraControls.registerElement ("pot1.pot1_1");
        pot1_2 = CameraControls.registerElement ("pot1.pot1_2");
        pot1_3 = CameraControls.registerElement ("pot1.pot1_3");
        pot3 = CameraControls.registerElement ("pot3");
        pot3_1 = CameraControls.registerElement ("pot3.pot3_1");
        pot3_2 = CameraControls.registerElement ("pot3.pot3_2");
        pot3_3 = CameraControls.registerElement ("pot3.pot3_3");
        pot5 = CameraControls.registerElement ("pot5");
        pot5_1 = CameraControls.registerElement ("pot5.pot5_1");
        pot5_2 = CameraControls.registerElement ("pot5.pot5_2");
        pot5_3 = CameraControls.registerElement ("pot5.pot5_3");
        pot6 = CameraControls.registerElement ("pot6");
        pot6_1 = CameraControls.registerElement ("pot6.pot6_1");
        pot6_2 = CameraControls.registerElement ("pot6.pot6_2");
        pot6_3 = CameraControls.registerElement ("pot6.pot6_3");
        pot6_4 = CameraControls.registerElement ("pot6.pot6_4");
        portalGate = CameraControls.registerElement ("portalGate");
        // The last two single registrations are both children of portalGate.
        portalKeyPlaced = CameraControls.registerElement ("portalGate.portalKeyPlaced");
        zadnji = CameraControls.registerElement ("portalGate.zadnji");
        note1 = CameraControls.registerElement ("note1");
        // From here each array is built from the field values as they are now, so these lines must
        // stay after all the registerElement calls. An array built earlier would hold the values
        // left from a previous run, or null on the first run. Reassigning a field later would not
        // update an array that was already built.
        p2b4_hList = new Element[]{p2b4_h1};
        p3b5_hList = new Element[]{p3b5_h1, p3b5_h2};
        p2b9_hList = new Element[]{p2b9_h1};
        p2b3_hList = new Element[]{p2b3_h1, p2b3_h2};
        // This array holds one element, so a loop over camPuzzleList runs once. The same is true
        // of every other single-entry array below.
        camPuzzleList = new Element[]{camPuzzle1};
        p2b8_moverList = new Element[]{p2b8_mover1};
        p1b1_moverList = new Element[]{p1b1_mover1};
        // Index i holds p2Ring(i+1), for example index 3 is p2Ring4. This order holds even though
        // the rings were registered as 4, 3, 2, 1.
        p2RingList = new Element[]{p2Ring1, p2Ring2, p2Ring3, p2Ring4};
        p2b2_moverList = new Element[]{p2b2_mover1};
        p2Holder_List = new Element[]{p2Holder_1, p2Holder_2};
        // Three entries, with index 2 holding empP1Laser4. Code that finds a laser by its number
        // cannot use number minus one as the index here.
        empP1LaserList = new Element[]{empP1Laser1, empP1Laser2, empP1Laser4};
        p1b4_moverList = new Element[]{p1b4_mover1};
        empP2LaserList = new Element[]{empP2Laser1, empP2Laser2, empP2Laser3, empP2Laser4, empP2Laser5, empP2Laser6};
        pot1_List = new Element[]{pot1_1, pot1_2, pot1_3};
        camBridgeList = new Element[]{camBridge1};
        p1b3_moverList = new Element[]{p1b3_mover1};
        p1b1_hList = new Element[]{p1b1_h1};
        p3b4_moverList = new Element[]{p3b4_mover1};
        p2b5_hList = new Element[]{p2b5_h1};
        p2b8_hList = new Element[]{p2b8_h1};
        // Twenty-five entries with index i holding empP1_(i+1), for example index 20 is empP1_21
        // and index 24 is empP1_25. All of them come from paths under p3ButtonsHolder.
        empP1_List = new Element[]{empP1_1, empP1_2, empP1_3, empP1_4, empP1_5, empP1_6, empP1_7, empP1_8, empP1_9, empP1_10, empP1_11, empP1_12, empP1_13, empP1_14, empP1_15, empP1_16, empP1_17, empP1_18, empP1_19, empP1_20, empP1_21, empP1_22, empP1_23, empP1_24, empP1_25};
        p3b2_moverList = new Element[]{p3b2_mover1};
        p1RingList = new Element[]{p1Ring1, p1Ring2};
        pot6_List = new Element[]{pot6_1, pot6_2, pot6_3, pot6_4};
        p1b2_hList = new Element[]{p1b2_h1};
        // Nine buttons in numeric order, so p2bList[0] is p2b1 and p2bList[8] is p2b9. Each
        // button's movers and h elements are kept in separate per-button arrays, not in this one.
        p2bList = new Element[]{p2b1, p2b2, p2b3, p2b4, p2b5, p2b6, p2b7, p2b8, p2b9};
        p2b4_moverList = new Element[]{p2b4_mover1};
        pot3_List = new Element[]{pot3_1, pot3_2, pot3_3};
        p3b2_hList = new Element[]{p3b2_h1};
        // Movers 1 to 3 in numeric order, the reverse of their registration order.
        p2b1_moverList = new Element[]{p2b1_mover1, p2b1_mover2, p2b1_mover3};
        p3b1_hList = new Element[]{p3b1_h1, p3b1_h2};
        camPuzzle2_List = new Element[]{camPuzzle2_1, camPuzzle2_2};
        camLaddersViaList = new Element[]{camLaddersVia1};
        p2b2_hList = new Element[]{p2b2_h1};
        empLaser1StaticList = new Element[]{empLaser1Static2};
        // Fourteen entries with index i holding empP3_(i+1). The markers come from paths under
        // p1ButtonsHolder.
        empP3_List = new Element[]{empP3_1, empP3_2, empP3_3, empP3_4, empP3_5, empP3_6, empP3_7, empP3_8, empP3_9, empP3_10, empP3_11, empP3_12, empP3_13, empP3_14};
        p3b4_hList = new Element[]{p3b4_h1};
        camKeyList = new Element[]{camKey2};
        // Eight entries with index i holding empP2_(i+1). The markers come from paths under
        // p2ButtonsHolder.
        empP2_List = new Element[]{empP2_1, empP2_2, empP2_3, empP2_4, empP2_5, empP2_6, empP2_7, empP2_8};
        p3b5_moverList = new Element[]{p3b5_mover1, p3b5_mover2};
        p2b7_hList = new Element[]{p2b7_h1, p2b7_h2};
        // Eight lasers in numeric order, all of them children of p3Holder_1.
        empP3LaserList = new Element[]{empP3Laser1, empP3Laser2, empP3Laser3, empP3Laser4, empP3Laser5, empP3Laser6, empP3Laser7, empP3Laser8};
        pot5_List = new Element[]{pot5_1, pot5_2, pot5_3};
        p2b6_hList = new Element[]{p2b6_h1};
        p2b1_hList = new Element[]{p2b1_h1, p2b1_h2, p2b1_h3};
        // Four buttons with index i holding p1b(i+1). Their h elements are in p1b1_hList,
        // p1b2_hList, p1b3_hList and p1b14hList.
        p1bList = new Element[]{p1b1, p1b2, p1b3, p1b4};
        // Three holders in numeric order. p3Holder_1 is at index 0 even though it was registered
        // after p3Holder_2.
        p3Holder_List = new Element[]{p3Holder_1, p3Holder_2, p3Holder_3};
        p2b7_moverList = new Element[]{p2b7_mover1, p2b7_mover2};
        noteList = new Element[]{note1, note2, note3};
        camChooseList = new Element[]{camChoose1};
        pot7_List = new Element[]{pot7_1, pot7_2, pot7_3};
        leverRingsList = new Element[]{leverRings2};
        p3b3_moverList = new Element[]{p3b3_mover1};
        p1b14hList = new Element[]{p1b14h1};
        p2b6_moverList = new Element[]{p2b6_mover1};
        p3bList = new Element[]{p3b1, p3b2, p3b3, p3b4, p3b5};
        p1b3_hList = new Element[]{p1b3_h1};
        bridgeList = new Element[]{bridge1, bridge2};
        // Holds only the po7 holder, while its three children are in pot7_List.
        poList = new Element[]{po7};
        p3b1_moverList = new Element[]{p3b1_mover1, p3b1_mover2};
        // Six rings gathered from three holders. Indexes 0 and 1 come from p3Holder_1, 2 and 3
        // from p3Holder_2, and 4 and 5 from p3Holder_3.
        p3RingList = new Element[]{p3Ring1, p3Ring2, p3Ring3, p3Ring4, p3Ring5, p3Ring6};
        p2b3_moverList = new Element[]{p2b3_mover1, p2b3_mover2};
        p2b9_moverList = new Element[]{p2b9_mover1};
        // Three camera spots in numeric order. camPuzzle3_1 is at index 0 even though it was
        // registered after camPuzzle3_2 and camPuzzle3_3.
        camPuzzle3_List = new Element[]{camPuzzle3_1, camPuzzle3_2, camPuzzle3_3};
        p1b2_moverList = new Element[]{p1b2_mover1};
        p2b5_moverList = new Element[]{p2b5_mover1};
        // Four pot holders with index 2 holding pot5 and index 3 holding pot6, so a pot's number
        // is not its index plus one. po7 is not in this array.
        potList = new Element[]{pot1, pot3, pot5, pot6};
        p3b3_hList = new Element[]{p3b3_h1};
        // Two camera spots with index 0 holding camAcrossBridge1 and index 1 holding
        // camAcrossBridge2. This is the last array built, and no array built earlier reads another
        // array.
        camAcrossBridgeList = new Element[]{camAcrossBridge1, camAcrossBridge2};
    }
}
