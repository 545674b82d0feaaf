/*
 * Gives each of the level's scene elements a static field, then groups numbered ones into arrays.
 * initLevel runs in two phases. First it assigns every single field from
 * CameraControls.registerElement, passing a dot-separated path. For each nested path, the part
 * before the last dot is a path registered earlier in the method. Only after that does it build
 * the arrays from those fields. All state is static and shared by any code that reads LevelBase49,
 * so the fields and arrays hold their default values until initLevel has run.
 */
using UnityEngine;

/// <summary>
/// LevelBase49 derives from LevelBase but declares only static members, so nothing shown here needs
/// an instance. Other code reaches the level's elements through the class name, after initLevel has
/// filled them.
/// </summary>
public class LevelBase49 : LevelBase {


    /// <summary>
    /// Each field below is assigned exactly once in initLevel. The path string ends in a segment
    /// spelled exactly like the field name, and nested elements put their parents' segments in
    /// front of it. No field is written anywhere else in the shown code.
    /// </summary>
    static public Element camButtonsLeftZoom;
    static public Element buttonsLeftZoom;
    static public Element camButtonsRightZoom;
    static public Element buttonsRightZoom;
    static public Element note3Hider;
    static public Element note3;
    static public Element camAnimationStart;
    static public Element note2;
    /// <summary>
    /// pot11 is the parent path of pot11_1, pot11_2 and pot11_3. The three children go into
    /// pot11_List, while pot11 itself goes into potList. The same parent-and-children split is used
    /// for pot3, pot6, pot05, pot06, pot07 and pot2.
    /// </summary>
    static public Element pot11;
    static public Element pot11_3;
    static public Element pot11_2;
    static public Element pot11_1;
    static public Element blockerColumn;
    /// <summary>
    /// emplidPuzzle2 is the top of a four-level chain. lidPuzzle2 sits under it, lid2Lever under
    /// that, and lid2LeverZoom under the lever. emplidPuzzle1 has the same shape. Only the two top
    /// levels of each chain are grouped, into emplidPuzzleList and lidPuzzleList.
    /// </summary>
    static public Element emplidPuzzle2;
    static public Element lidPuzzle2;
    static public Element lid2Lever;
    static public Element lid2LeverZoom;
    /// <summary>
    /// portalColumn is the parent path of portalDownerPlaced, pot3, pot6 and portalGate. portalGate
    /// in turn parents portalKeyPlaced, zadnji and portalKeyPlace. So pot3 and pot6 are nested
    /// here, even though the other pots in potList are registered at top level.
    /// </summary>
    static public Element portalColumn;
    static public Element portalDownerPlaced;
    static public Element pot3;
    static public Element pot3_1;
    static public Element pot3_2;
    static public Element pot3_3;
    static public Element pot6;
    static public Element pot6_1;
    static public Element pot6_2;
    static public Element pot6_3;
    static public Element pot6_4;
    static public Element portalGate;
    static public Element portalKeyPlaced;
    static public Element zadnji;
    static public Element portalKeyPlace;
    static public Element emplidPuzzle1;
    static public Element lidPuzzle1;
    static public Element lid1Lever;
    static public Element lid1LeverZoom;
    static public Element item_PortalDowner;
    static public Element portalDownerPlace;
    /// <summary>
    /// doorStart parents ButtonGrid2, which parents the nine p0b buttons. The p0 buttons therefore
    /// belong to grid 2, not grid 1.
    /// </summary>
    static public Element doorStart;
    static public Element ButtonGrid2;
    static public Element p0b1;
    static public Element p0b2;
    static public Element p0b3;
    static public Element p0b6;
    static public Element p0b5;
    static public Element p0b4;
    static public Element p0b7;
    static public Element p0b8;
    static public Element p0b9;
    /// <summary>
    /// buttonPuzzle1Holder parents ButtonGrid1, which parents the nine p1b buttons. Together with
    /// doorStart this gives two holder-grid-button chains of equal size.
    /// </summary>
    static public Element buttonPuzzle1Holder;
    static public Element ButtonGrid1;
    static public Element p1b9;
    static public Element p1b8;
    static public Element p1b7;
    static public Element p1b4;
    static public Element p1b5;
    static public Element p1b6;
    static public Element p1b3;
    static public Element p1b2;
    static public Element p1b1;
    static public Element doorStartZoom;
    static public Element camPortalInside;
    static public Element camPortalClose;
    static public Element portalZoom;
    static public Element camLeftLeftAction;
    static public Element overLeftZoom;
    /// <summary>
    /// KeyThrone is the parent path of doorKeyLeft. doorKeyLeft is not placed in doorKeyList; only
    /// doorKey1 is.
    /// </summary>
    static public Element KeyThrone;
    static public Element doorKeyLeft;
    static public Element camLeftTop;
    static public Element camLeftInsideVia2;
    static public Element camLeftInsideVia1;
    static public Element tLeftTopZoom;
    static public Element tLeftPuzzleLeftZoom;
    static public Element tLeftPuzzleRightZoom;
    static public Element tLeftColumnRightZoom;
    static public Element tLeftColumnLeftZoom;
    static public Element empCamColumnRight;
    static public Element camColumnRight;
    static public Element camColumnRightAction;
    /// <summary>
    /// columnRight is the direct parent of all sixteen columnb fields. columnbList groups those
    /// sixteen, but columnRight itself is in no array.
    /// </summary>
    static public Element columnRight;
    static public Element columnb13;
    static public Element columnb14;
    static public Element columnb16;
    static public Element columnb15;
    static public Element columnb11;
    static public Element columnb12;
    static public Element columnb10;
    static public Element columnb9;
    static public Element columnb5;
    static public Element columnb6;
    static public Element columnb8;
    static public Element columnb7;
    static public Element columnb3;
    static public Element columnb4;
    static public Element columnb2;
    static public Element columnb1;
    static public Element camRightRight;
    static public Element empCamColumnLeft;
    static public Element camColumnLeft;
    static public Element camLeftLeft;
    /// <summary>
    /// buttonPanel3 directly parents the sixteen pTLb buttons. It is also the only entry of
    /// buttonPanelList.
    /// </summary>
    static public Element buttonPanel3;
    static public Element pTLb1;
    static public Element pTLb2;
    static public Element pTLb3;
    static public Element pTLb4;
    static public Element pTLb8;
    static public Element pTLb7;
    static public Element pTLb6;
    static public Element pTLb5;
    static public Element pTLb9;
    static public Element pTLb10;
    static public Element pTLb11;
    static public Element pTLb12;
    static public Element pTLb16;
    static public Element pTLb15;
    static public Element pTLb14;
    static public Element pTLb13;
    static public Element cellingLeft;
    static public Element camLeftTopVia1;
    static public Element camLeftTopVia2;
    static public Element camLeftInside;
    static public Element templeLeftUpZoom;
    static public Element camLeftVia;
    static public Element camDoorLeft;
    static public Element camLeft;
    static public Element canCellingAction2;
    static public Element doorKey1;
    static public Element camRightInsideVia1;
    static public Element camRightInsideVia2;
    static public Element camRightTop;
    /// <summary>
    /// rotPuzzle3Holder is the direct parent of nine movers, nine emp entries and twelve rotators.
    /// Those go into moverRP3_List, empRP3_List and rotatorRP3_List; the holder itself stays out of
    /// every array.
    /// </summary>
    static public Element rotPuzzle3Holder;
    static public Element moverRP3_7;
    static public Element moverRP3_8;
    static public Element moverRP3_9;
    static public Element empRP3_7;
    static public Element empRP3_8;
    static public Element empRP3_9;
    static public Element empRP3_6;
    static public Element empRP3_5;
    static public Element empRP3_4;
    static public Element moverRP3_6;
    static public Element moverRP3_5;
    static public Element moverRP3_4;
    static public Element moverRP3_1;
    static public Element moverRP3_2;
    static public Element moverRP3_3;
    static public Element empRP3_1;
    static public Element empRP3_2;
    static public Element empRP3_3;
    static public Element rotatorRP3_5;
    static public Element rotatorRP3_9;
    static public Element rotatorRP3_4;
    static public Element rotatorRP3_10;
    static public Element rotatorRP3_2;
    static public Element rotatorRP3_1;
    static public Element rotatorRP3_3;
    static public Element rotatorRP3_8;
    static public Element rotatorRP3_11;
    static public Element rotatorRP3_12;
    static public Element rotatorRP3_7;
    static public Element rotatorRP3_6;
    static public Element canCellingAction1;
    static public Element camRightInsideAction;
    static public Element rightPuzzleHider;
    static public Element leftPuzzleHider;
    static public Element tRightInsideUpZoom;
    static public Element tRightInsideRZoom;
    static public Element tRightInsideLZoom;
    static public Element camRightInsideP2;
    static public Element camRightInsideP1;
    /// <summary>
    /// rotPuzzle2Holder directly parents four emp entries, four rotators and four movers, each set
    /// grouped into its own four-entry array.
    /// </summary>
    static public Element rotPuzzle2Holder;
    static public Element empRP2_4;
    static public Element empRP2_3;
    static public Element rotatorRP2_4;
    static public Element rotatorRP2_2;
    static public Element moverRP2_2;
    static public Element moverRP2_3;
    static public Element moverRP2_1;
    static public Element moverRP2_4;
    static public Element empRP2_1;
    static public Element empRP2_2;
    static public Element rotatorRP2_1;
    static public Element rotatorRP2_3;
    /// <summary>
    /// rotPuzzle1Holder directly parents three movers, three emp entries and two rotators. The
    /// rotator array for this puzzle therefore has one entry fewer than its mover and emp arrays.
    /// </summary>
    static public Element rotPuzzle1Holder;
    static public Element moverRP1_2;
    static public Element empRP1_3;
    static public Element empRP1_2;
    static public Element empRP1_1;
    static public Element moverRP1_3;
    static public Element moverRP1_1;
    static public Element rotatorRP1_2;
    static public Element rotatorRP1_1;
    static public Element camRightInside;
    static public Element camRightTopVia2;
    static public Element camRightTopVia1;
    static public Element templeRightUpZoom;
    /// <summary>
    /// Each of the four bigDoor fields parents exactly one leveBigD field with the same side letter
    /// and number, for example bigDoorLeft2 over leveBigDL2. The door arrays and lever arrays are
    /// built in matching number order.
    /// </summary>
    static public Element bigDoorLeft1;
    static public Element leveBigDL1;
    static public Element bigDoorLeft2;
    static public Element leveBigDL2;
    static public Element bigDoorRight2;
    static public Element leveBigDR2;
    static public Element overRightZoom;
    static public Element bigDoorRight1;
    static public Element leveBigDR1;
    static public Element leverPuzzleLeft;
    static public Element camRightVia;
    static public Element camDoorRight;
    static public Element camRight;
    /// <summary>
    /// buttonPuzzle2Holder directly parents the sixteen p2b buttons, with no grid element between
    /// them. The nine-button sets, by contrast, each sit under a ButtonGrid element.
    /// </summary>
    static public Element buttonPuzzle2Holder;
    static public Element p2b13;
    static public Element p2b14;
    static public Element p2b15;
    static public Element p2b16;
    static public Element p2b12;
    static public Element p2b11;
    static public Element p2b10;
    static public Element p2b9;
    static public Element p2b5;
    static public Element p2b6;
    static public Element p2b7;
    static public Element p2b8;
    static public Element p2b4;
    static public Element p2b3;
    static public Element p2b2;
    static public Element p2b1;
    static public Element centerRightZoom;
    static public Element centerLeftZoom;
    static public Element portalKeysZoom;
    static public Element camPortal;
    static public Element camSquare;
    static public Element camStairsVia2;
    static public Element startTopZoom;
    static public Element bridgeLeft;
    static public Element cellingRight;
    static public Element bridgeRight;
    static public Element camDoor1;
    static public Element camStairsVia1;
    /// <summary>
    /// Plane, Cylinder, Cube and Text are registered under bare top-level paths and are not added
    /// to any array, so they are reached only through these fields.
    /// </summary>
    static public Element Plane;
    static public Element Cylinder;
    static public Element Cube;
    static public Element Text;
    static public Element item_PortalKey;
    static public Element pot05;
    static public Element pot05_1;
    static public Element pot05_2;
    static public Element pot05_3;
    static public Element pot06;
    static public Element pot06_1;
    static public Element pot06_2;
    static public Element pot06_3;
    static public Element pot07;
    static public Element pot07_1;
    static public Element pot07_2;
    static public Element pot07_3;
    static public Element pot2;
    static public Element pot2_1;
    static public Element pot2_2;
    static public Element pot2_3;
    static public Element note1;


    /// <summary>
    /// Each array is allocated anew on every initLevel call, with a fixed length equal to the
    /// number of fields listed. Every array orders its members by ascending number, so index 0
    /// always holds the lowest-numbered member.
    /// </summary>
    static public Element[] pot11_List;
    static public Element[] rotatorRP3_List;
    static public Element[] moverRP1_List;
    static public Element[] pTLbList;
    static public Element[] pot07_List;
    static public Element[] leveBigDLList;
    static public Element[] noteList;
    static public Element[] doorKeyList;
    static public Element[] empRP3_List;
    static public Element[] p1bList;
    static public Element[] bigDoorRightList;
    static public Element[] potList;
    static public Element[] bigDoorLeftList;
    static public Element[] pot6_List;
    static public Element[] emplidPuzzleList;
    static public Element[] camStairsViaList;
    static public Element[] empRP2_List;
    static public Element[] pot2_List;
    static public Element[] buttonPanelList;
    static public Element[] empRP1_List;
    static public Element[] rotatorRP1_List;
    static public Element[] pot05_List;
    static public Element[] lidPuzzleList;
    static public Element[] ButtonGridList;
    static public Element[] canCellingActionList;
    static public Element[] columnbList;
    static public Element[] camDoorList;
    static public Element[] moverRP3_List;
    static public Element[] camLeftInsideViaList;
    static public Element[] leveBigDRList;
    static public Element[] camRightInsidePList;
    static public Element[] camLeftTopViaList;
    static public Element[] pot06_List;
    static public Element[] rotatorRP2_List;
    static public Element[] pot3_List;
    static public Element[] camRightInsideViaList;
    static public Element[] camRightTopViaList;
    static public Element[] p2bList;
    static public Element[] moverRP2_List;
    static public Element[] p0bList;

    /// <summary>
    /// Registers every element first and builds the arrays second. Because every nested path's
    /// parent appears on an earlier line, the registrations run parents before children. A second
    /// call reassigns every field and allocates fresh arrays. Code that kept a reference to an
    /// earlier array keeps that old array and its old entries.
    /// </summary>
    public static void initLevel() {


  // Registration starts with top-level cameras and zoom points. The order here follows no grouping
  // rule, so a new element can be added at any point, as long as its parent path is registered
  // above it.
  camButtonsLeftZoom = CameraControls.registerElement("camButtonsLeftZoom");
  buttonsLeftZoom = CameraControls.registerElement("buttonsLeftZoom");
  camButtonsRightZoom = CameraControls.registerElement("camButtonsRightZoom");
  buttonsRightZoom = CameraControls.registerElement("buttonsRightZoom");
  note3Hider = CameraControls.registerElement("note3Hider");
  note3 = CameraControls.registerElement("note3");
  camAnimationStart = CameraControls.registerElement("camAnimationStart");
  note2 = CameraControls.registerElement("note2");
  pot11 = CameraControls.registerElement("pot11");
  // The pot11 children are registered in the order 3, 2, 1. pot11_List later lists them 1, 2, 3,
  // so pot11_List[0] is pot11_1 whatever order these lines are in.
  pot11_3 = CameraControls.registerElement("pot11.pot11_3");
  pot11_2 = CameraControls.registerElement("pot11.pot11_2");
  pot11_1 = CameraControls.registerElement("pot11.pot11_1");
  blockerColumn = CameraControls.registerElement("blockerColumn");
  emplidPuzzle2 = CameraControls.registerElement("emplidPuzzle2");
  lidPuzzle2 = CameraControls.registerElement("emplidPuzzle2.lidPuzzle2");
  // This path has three dots, so it sits three levels below emplidPuzzle2. The intermediate paths
  // emplidPuzzle2.lidPuzzle2 and emplidPuzzle2.lidPuzzle2.lid2Lever are each registered on the
  // line before the deeper one.
  lid2Lever = CameraControls.registerElement("emplidPuzzle2.lidPuzzle2.lid2Lever");
  lid2LeverZoom = CameraControls.registerElement("emplidPuzzle2.lidPuzzle2.lid2Lever.lid2LeverZoom");
  portalColumn = CameraControls.registerElement("portalColumn");
  portalDownerPlaced = CameraControls.registerElement("portalColumn.portalDownerPlaced");
  pot3 = CameraControls.registerElement("portalColumn.pot3");
  pot3_1 = CameraControls.registerElement("portalColumn.pot3.pot3_1");
  pot3_2 = CameraControls.registerElement("portalColumn.pot3.pot3_2");
  pot3_3 = CameraControls.registerElement("portalColumn.pot3.pot3_3");
  pot6 = CameraControls.registerElement("portalColumn.pot6");
  pot6_1 = CameraControls.registerElement("portalColumn.pot6.pot6_1");
  pot6_2 = CameraControls.registerElement("portalColumn.pot6.pot6_2");
  pot6_3 = CameraControls.registerElement("portalColumn.pot6.pot6_3");
  pot6_4 = CameraControls.registerElement("portalColumn.pot6.pot6_4");
  portalGate = CameraControls.registerElement("portalColumn.portalGate");
  // portalKeyPlaced, zadnji and portalKeyPlace all share the portalColumn.portalGate prefix
  // registered just above. They are kept in single fields and not grouped into any array.
  portalKeyPlaced = CameraControls.registerElement("portalColumn.portalGate.portalKeyPlaced");
  zadnji = CameraControls.registerElement("portalColumn.portalGate.zadnji");
  portalKeyPlace = CameraControls.registerElement("portalColumn.portalGate.portalKeyPlace");
  emplidPuzzle1 = CameraControls.registerElement("emplidPuzzle1");
  lidPuzzle1 = CameraControls.registerElement("emplidPuzzle1.lidPuzzle1");
  lid1Lever = CameraControls.registerElement("emplidPuzzle1.lidPuzzle1.lid1Lever");
  lid1LeverZoom = CameraControls.registerElement("emplidPuzzle1.lidPuzzle1.lid1Lever.lid1LeverZoom");
  item_PortalDowner = CameraControls.registerElement("item_PortalDowner");
  portalDownerPlace = CameraControls.registerElement("portalDownerPlace");
  doorStart = CameraControls.registerElement("doorStart");
  ButtonGrid2 = CameraControls.registerElement("doorStart.ButtonGrid2");
  // The p0b buttons are registered in the order 1, 2, 3, 6, 5, 4, 7, 8, 9, that is, in groups of
  // three with the middle group reversed. p0bList restores plain numeric order.
  p0b1 = CameraControls.registerElement("doorStart.ButtonGrid2.p0b1");
  p0b2 = CameraControls.registerElement("doorStart.ButtonGrid2.p0b2");
  p0b3 = CameraControls.registerElement("doorStart.ButtonGrid2.p0b3");
  p0b6 = CameraControls.registerElement("doorStart.ButtonGrid2.p0b6");
  p0b5 = CameraControls.registerElement("doorStart.ButtonGrid2.p0b5");
  p0b4 = CameraControls.registerElement("doorStart.ButtonGrid2.p0b4");
  p0b7 = CameraControls.registerElement("doorStart.ButtonGrid2.p0b7");
  p0b8 = CameraControls.registerElement("doorStart.ButtonGrid2.p0b8");
  p0b9 = CameraControls.registerElement("doorStart.ButtonGrid2.p0b9");
  buttonPuzzle1Holder = CameraControls.registerElement("buttonPuzzle1Holder");
  ButtonGrid1 = CameraControls.registerElement("buttonPuzzle1Holder.ButtonGrid1");
  // The p1b buttons are registered fully reversed within groups of three: 9, 8, 7, then 4, 5, 6,
  // then 3, 2, 1. p1bList nevertheless starts with p1b1 at index 0.
  p1b9 = CameraControls.registerElement("buttonPuzzle1Holder.ButtonGrid1.p1b9");
  p1b8 = CameraControls.registerElement("buttonPuzzle1Holder.ButtonGrid1.p1b8");
  p1b7 = CameraControls.registerElement("buttonPuzzle1Holder.ButtonGrid1.p1b7");
  p1b4 = CameraControls.registerElement("buttonPuzzle1Holder.ButtonGrid1.p1b4");
  p1b5 = CameraControls.registerElement("buttonPuzzle1Holder.ButtonGrid1.p1b5");
  p1b6 = CameraControls.registerElement("buttonPuzzle1Holder.ButtonGrid1.p1b6");
  p1b3 = CameraControls.registerElement("buttonPuzzle1Holder.ButtonGrid1.p1b3");
  p1b2 = CameraControls.registerElement("buttonPuzzle1Holder.ButtonGrid1.p1b2");
  p1b1 = CameraControls.registerElement("buttonPuzzle1Holder.ButtonGrid1.p1b1");
  doorStartZoom = CameraControls.registerElement("doorStartZoom");
  camPortalInside = CameraControls.registerElement("camPortalInside");
  camPortalClose = CameraControls.registerElement("camPortalClose");
  portalZoom = CameraControls.registerElement("portalZoom");
  camLeftLeftAction = CameraControls.registerElement("camLeftLeftAction");
  overLeftZoom = CameraControls.registerElement("overLeftZoom");
  KeyThrone = CameraControls.registerElement("KeyThrone");
  doorKeyLeft = CameraControls.registerElement("KeyThrone.doorKeyLeft");
  camLeftTop = CameraControls.registerElement("camLeftTop");
  camLeftInsideVia2 = CameraControls.registerElement("camLeftInsideVia2");
  camLeftInsideVia1 = CameraControls.registerElement("camLeftInsideVia1");
  tLeftTopZoom = CameraControls.registerElement("tLeftTopZoom");
  tLeftPuzzleLeftZoom = CameraControls.registerElement("tLeftPuzzleLeftZoom");
  tLeftPuzzleRightZoom = CameraControls.registerElement("tLeftPuzzleRightZoom");
  tLeftColumnRightZoom = CameraControls.registerElement("tLeftColumnRightZoom");
  tLeftColumnLeftZoom = CameraControls.registerElement("tLeftColumnLeftZoom");
  empCamColumnRight = CameraControls.registerElement("empCamColumnRight");
  // camColumnRight is nested under empCamColumnRight, and camColumnLeft below it follows the same
  // pattern under empCamColumnLeft. Neither camera is added to an array.
  camColumnRight = CameraControls.registerElement("empCamColumnRight.camColumnRight");
  camColumnRightAction = CameraControls.registerElement("camColumnRightAction");
  columnRight = CameraControls.registerElement("columnRight");
  // The columnb children are registered as 13, 14, 16, 15, 11, 12, 10, 9, 5, 6, 8, 7, 3, 4, 2, 1.
  // columnbList ignores this order and holds columnb1 through columnb16 by number.
  columnb13 = CameraControls.registerElement("columnRight.columnb13");
  columnb14 = CameraControls.registerElement("columnRight.columnb14");
  columnb16 = CameraControls.registerElement("columnRight.columnb16");
  columnb15 = CameraControls.registerElement("columnRight.columnb15");
  columnb11 = CameraControls.registerElement("columnRight.columnb11");
  columnb12 = CameraControls.registerElement("columnRight.columnb12");
  columnb10 = CameraControls.registerElement("columnRight.columnb10");
  columnb9 = CameraControls.registerElement("columnRight.columnb9");
  columnb5 = CameraControls.registerElement("columnRight.columnb5");
  columnb6 = CameraControls.registerElement("columnRight.columnb6");
  columnb8 = CameraControls.registerElement("columnRight.columnb8");
  columnb7 = CameraControls.registerElement("columnRight.columnb7");
  columnb3 = CameraControls.registerElement("columnRight.columnb3");
  columnb4 = CameraControls.registerElement("columnRight.columnb4");
  columnb2 = CameraControls.registerElement("columnRight.columnb2");
  columnb1 = CameraControls.registerElement("columnRight.columnb1");
  camRightRight = CameraControls.registerElement("camRightRight");
  empCamColumnLeft = CameraControls.registerElement("empCamColumnLeft");
  camColumnLeft = CameraControls.registerElement("empCamColumnLeft.camColumnLeft");
  camLeftLeft = CameraControls.registerElement("camLeftLeft");
  buttonPanel3 = CameraControls.registerElement("buttonPanel3");
  // The pTLb buttons go in groups of four: 1 to 4 forward, then 8 down to 5, then 9 to 12 forward,
  // then 16 down to 13. pTLbList lists all sixteen in plain numeric order.
  pTLb1 = CameraControls.registerElement("buttonPanel3.pTLb1");
  pTLb2 = CameraControls.registerElement("buttonPanel3.pTLb2");
  pTLb3 = CameraControls.registerElement("buttonPanel3.pTLb3");
  pTLb4 = CameraControls.registerElement("buttonPanel3.pTLb4");
  pTLb8 = CameraControls.registerElement("buttonPanel3.pTLb8");
  pTLb7 = CameraControls.registerElement("buttonPanel3.pTLb7");
  pTLb6 = CameraControls.registerElement("buttonPanel3.pTLb6");
  pTLb5 = CameraControls.registerElement("buttonPanel3.pTLb5");
  pTLb9 = CameraControls.registerElement("buttonPanel3.pTLb9");
  pTLb10 = CameraControls.registerElement("buttonPanel3.pTLb10");
  pTLb11 = CameraControls.registerElement("buttonPanel3.pTLb11");
  pTLb12 = CameraControls.registerElement("buttonPanel3.pTLb12");
  pTLb16 = CameraControls.registerElement("buttonPanel3.pTLb16");
  pTLb15 = CameraControls.registerElement("buttonPanel3.pTLb15");
  pTLb14 = CameraControls.registerElement("buttonPanel3.pTLb14");
  pTLb13 = CameraControls.registerElement("buttonPanel3.pTLb13");
  cellingLeft = CameraControls.registerElement("cellingLeft");
  camLeftTopVia1 = CameraControls.registerElement("camLeftTopVia1");
  camLeftTopVia2 = CameraControls.registerElement("camLeftTopVia2");
  camLeftInside = CameraControls.registerElement("camLeftInside");
  templeLeftUpZoom = CameraControls.registerElement("templeLeftUpZoom");
  camLeftVia = CameraControls.registerElement("camLeftVia");
  camDoorLeft = CameraControls.registerElement("camDoorLeft");
  camLeft = CameraControls.registerElement("camLeft");
  canCellingAction2 = CameraControls.registerElement("canCellingAction2");
  // doorKey1 is registered at top level, unlike doorKeyLeft, which sits under KeyThrone. doorKey1
  // is the only field that ends up in doorKeyList.
  doorKey1 = CameraControls.registerElement("doorKey1");
  camRightInsideVia1 = CameraControls.registerElement("camRightInsideVia1");
  camRightInsideVia2 = CameraControls.registerElement("camRightInsideVia2");
  camRightTop = CameraControls.registerElement("camRightTop");
  rotPuzzle3Holder = CameraControls.registerElement("rotPuzzle3Holder");
  // The rotPuzzle3 movers are registered 7, 8, 9, then 6, 5, 4, then 1, 2, 3. The emp entries
  // interleave in a similar grouped order. moverRP3_List and empRP3_List both come out sorted from
  // 1 to 9.
  moverRP3_7 = CameraControls.registerElement("rotPuzzle3Holder.moverRP3_7");
  moverRP3_8 = CameraControls.registerElement("rotPuzzle3Holder.moverRP3_8");
  moverRP3_9 = CameraControls.registerElement("rotPuzzle3Holder.moverRP3_9");
  empRP3_7 = CameraControls.registerElement("rotPuzzle3Holder.empRP3_7");
  empRP3_8 = CameraControls.registerElement("rotPuzzle3Holder.empRP3_8");
  empRP3_9 = CameraControls.registerElement("rotPuzzle3Holder.empRP3_9");
  empRP3_6 = CameraControls.registerElement("rotPuzzle3Holder.empRP3_6");
  empRP3_5 = CameraControls.registerElement("rotPuzzle3Holder.empRP3_5");
  empRP3_4 = CameraControls.registerElement("rotPuzzle3Holder.empRP3_4");
  moverRP3_6 = CameraControls.registerElement("rotPuzzle3Holder.moverRP3_6");
  moverRP3_5 = CameraControls.registerElement("rotPuzzle3Holder.moverRP3_5");
  moverRP3_4 = CameraControls.registerElement("rotPuzzle3Holder.moverRP3_4");
  moverRP3_1 = CameraControls.registerElement("rotPuzzle3Holder.moverRP3_1");
  moverRP3_2 = CameraControls.registerElement("rotPuzzle3Holder.moverRP3_2");
  moverRP3_3 = CameraControls.registerElement("rotPuzzle3Holder.moverRP3_3");
  empRP3_1 = CameraControls.registerElement("rotPuzzle3Holder.empRP3_1");
  empRP3_2 = CameraControls.registerElement("rotPuzzle3Holder.empRP3_2");
  empRP3_3 = CameraControls.registerElement("rotPuzzle3Holder.empRP3_3");
  // The twelve rotators are registered in the order 5, 9, 4, 10, 2, 1, 3, 8, 11, 12, 7, 6. In
  // rotatorRP3_List, index n holds rotatorRP3_(n+1), so for example index 9 is rotatorRP3_10.
  rotatorRP3_5 = CameraControls.registerElement("rotPuzzle3Holder.rotatorRP3_5");
  rotatorRP3_9 = CameraControls.registerElement("rotPuzzle3Holder.rotatorRP3_9");
  rotatorRP3_4 = CameraControls.registerElement("rotPuzzle3Holder.rotatorRP3_4");
  rotatorRP3_10 = CameraControls.registerElement("rotPuzzle3Holder.rotatorRP3_10");
  rotatorRP3_2 = CameraControls.registerElement("rotPuzzle3Holder.rotatorRP3_2");
  rotatorRP3_1 = CameraControls.registerElement("rotPuzzle3Holder.rotatorRP3_1");
  rotatorRP3_3 = CameraControls.registerElement("rotPuzzle3Holder.rotatorRP3_3");
  rotatorRP3_8 = CameraControls.registerElement("rotPuzzle3Holder.rotatorRP3_8");
  rotatorRP3_11 = CameraControls.registerElement("rotPuzzle3Holder.rotatorRP3_11");
  rotatorRP3_12 = CameraControls.registerElement("rotPuzzle3Holder.rotatorRP3_12");
  rotatorRP3_7 = CameraControls.registerElement("rotPuzzle3Holder.rotatorRP3_7");
  rotatorRP3_6 = CameraControls.registerElement("rotPuzzle3Holder.rotatorRP3_6");
  canCellingAction1 = CameraControls.registerElement("canCellingAction1");
  camRightInsideAction = CameraControls.registerElement("camRightInsideAction");
  rightPuzzleHider = CameraControls.registerElement("rightPuzzleHider");
  leftPuzzleHider = CameraControls.registerElement("leftPuzzleHider");
  tRightInsideUpZoom = CameraControls.registerElement("tRightInsideUpZoom");
  tRightInsideRZoom = CameraControls.registerElement("tRightInsideRZoom");
  tRightInsideLZoom = CameraControls.registerElement("tRightInsideLZoom");
  camRightInsideP2 = CameraControls.registerElement("camRightInsideP2");
  camRightInsideP1 = CameraControls.registerElement("camRightInsideP1");
  rotPuzzle2Holder = CameraControls.registerElement("rotPuzzle2Holder");
  // The rotPuzzle2 entries are registered mixed across emp, rotator and mover. Each of
  // empRP2_List, rotatorRP2_List and moverRP2_List is later built in order 1 to 4.
  empRP2_4 = CameraControls.registerElement("rotPuzzle2Holder.empRP2_4");
  empRP2_3 = CameraControls.registerElement("rotPuzzle2Holder.empRP2_3");
  rotatorRP2_4 = CameraControls.registerElement("rotPuzzle2Holder.rotatorRP2_4");
  rotatorRP2_2 = CameraControls.registerElement("rotPuzzle2Holder.rotatorRP2_2");
  moverRP2_2 = CameraControls.registerElement("rotPuzzle2Holder.moverRP2_2");
  moverRP2_3 = CameraControls.registerElement("rotPuzzle2Holder.moverRP2_3");
  moverRP2_1 = CameraControls.registerElement("rotPuzzle2Holder.moverRP2_1");
  moverRP2_4 = CameraControls.registerElement("rotPuzzle2Holder.moverRP2_4");
  empRP2_1 = CameraControls.registerElement("rotPuzzle2Holder.empRP2_1");
  empRP2_2 = CameraControls.registerElement("rotPuzzle2Holder.empRP2_2");
  rotatorRP2_1 = CameraControls.registerElement("rotPuzzle2Holder.rotatorRP2_1");
  rotatorRP2_3 = CameraControls.registerElement("rotPuzzle2Holder.rotatorRP2_3");
  rotPuzzle1Holder = CameraControls.registerElement("rotPuzzle1Holder");
  // The rotPuzzle1 entries are registered with movers and emp entries interleaved and the rotators
  // in order 2, 1. The three arrays for this puzzle are built in numeric order like the others.
  moverRP1_2 = CameraControls.registerElement("rotPuzzle1Holder.moverRP1_2");
  empRP1_3 = CameraControls.registerElement("rotPuzzle1Holder.empRP1_3");
  empRP1_2 = CameraControls.registerElement("rotPuzzle1Holder.empRP1_2");
  empRP1_1 = CameraControls.registerElement("rotPuzzle1Holder.empRP1_1");
  moverRP1_3 = CameraControls.registerElement("rotPuzzle1Holder.moverRP1_3");
  moverRP1_1 = CameraControls.registerElement("rotPuzzle1Holder.moverRP1_1");
  rotatorRP1_2 = CameraControls.registerElement("rotPuzzle1Holder.rotatorRP1_2");
  rotatorRP1_1 = CameraControls.registerElement("rotPuzzle1Holder.rotatorRP1_1");
  camRightInside = CameraControls.registerElement("camRightInside");
  camRightTopVia2 = CameraControls.registerElement("camRightTopVia2");
  camRightTopVia1 = CameraControls.registerElement("camRightTopVia1");
  templeRightUpZoom = CameraControls.registerElement("templeRightUpZoom");
  bigDoorLeft1 = CameraControls.registerElement("bigDoorLeft1");
  // Each lever path is its door's path plus one segment, so a lever is always registered on the
  // line right after its door.
  leveBigDL1 = CameraControls.registerElement("bigDoorLeft1.leveBigDL1");
  bigDoorLeft2 = CameraControls.registerElement("bigDoorLeft2");
  leveBigDL2 = CameraControls.registerElement("bigDoorLeft2.leveBigDL2");
  bigDoorRight2 = CameraControls.registerElement("bigDoorRight2");
  leveBigDR2 = CameraControls.registerElement("bigDoorRight2.leveBigDR2");
  overRightZoom = CameraControls.registerElement("overRightZoom");
  bigDoorRight1 = CameraControls.registerElement("bigDoorRight1");
  leveBigDR1 = CameraControls.registerElement("bigDoorRight1.leveBigDR1");
  leverPuzzleLeft = CameraControls.registerElement("leverPuzzleLeft");
  camRightVia = CameraControls.registerElement("camRightVia");
  camDoorRight = CameraControls.registerElement("camDoorRight");
  camRight = CameraControls.registerElement("camRight");
  buttonPuzzle2Holder = CameraControls.registerElement("buttonPuzzle2Holder");
  // The p2b buttons are registered in groups of four: 13 to 16 forward, 12 down to 9, 5 to 8
  // forward, then 4 down to 1. p2bList reorders them to 1 through 16.
  p2b13 = CameraControls.registerElement("buttonPuzzle2Holder.p2b13");
  p2b14 = CameraControls.registerElement("buttonPuzzle2Holder.p2b14");
  p2b15 = CameraControls.registerElement("buttonPuzzle2Holder.p2b15");
  p2b16 = CameraControls.registerElement("buttonPuzzle2Holder.p2b16");
  p2b12 = CameraControls.registerElement("buttonPuzzle2Holder.p2b12");
  p2b11 = CameraControls.registerElement("buttonPuzzle2Holder.p2b11");
  p2b10 = CameraControls.registerElement("buttonPuzzle2Holder.p2b10");
  p2b9 = CameraControls.registerElement("buttonPuzzle2Holder.p2b9");
  p2b5 = CameraControls.registerElement("buttonPuzzle2Holder.p2b5");
  p2b6 = CameraControls.registerElement("buttonPuzzle2Holder.p2b6");
  p2b7 = CameraControls.registerElement("buttonPuzzle2Holder.p2b7");
  p2b8 = CameraControls.registerElement("buttonPuzzle2Holder.p2b8");
  p2b4 = CameraControls.registerElement("buttonPuzzle2Holder.p2b4");
  p2b3 = CameraControls.registerElement("buttonPuzzle2Holder.p2b3");
  p2b2 = CameraControls.registerElement("buttonPuzzle2Holder.p2b2");
  p2b1 = CameraControls.registerElement("buttonPuzzle2Holder.p2b1");
  centerRightZoom = CameraControls.registerElement("centerRightZoom");
  centerLeftZoom = CameraControls.registerElement("centerLeftZoom");
  portalKeysZoom = CameraControls.registerElement("portalKeysZoom");
  camPortal = CameraControls.registerElement("camPortal");
  camSquare = CameraControls.registerElement("camSquare");
  camStairsVia2 = CameraControls.registerElement("camStairsVia2");
  startTopZoom = CameraControls.registerElement("startTopZoom");
  bridgeLeft = CameraControls.registerElement("bridgeLeft");
  cellingRight = CameraControls.registerElement("cellingRight");
  bridgeRight = CameraControls.registerElement("bridgeRight");
  camDoor1 = CameraControls.registerElement("camDoor1");
  camStairsVia1 = CameraControls.registerElement("camStairsVia1");
  Plane = CameraControls.registerElement("Plane");
  Cylinder = CameraControls.registerElement("Cylinder");
  Cube = CameraControls.registerElement("Cube");
  Text = CameraControls.registerElement("Text");
  item_PortalKey = CameraControls.registerElement("item_PortalKey");
  pot05 = CameraControls.registerElement("pot05");
  // The pot05, pot06, pot07 and pot2 groups each register their parent first and then three
  // children in order 1, 2, 3. For these groups registration order and array order already agree.
  pot05_1 = CameraControls.registerElement("pot05.pot05_1");
  pot05_2 = CameraControls.registerElement("pot05.pot05_2");
  pot05_3 = CameraControls.registerElement("pot05.pot05_3");
  pot06 = CameraControls.registerElement("pot06");
  pot06_1 = CameraControls.registerElement("pot06.pot06_1");
  pot06_2 = CameraControls.registerElement("pot06.pot06_2");
  pot06_3 = CameraControls.registerElement("pot06.pot06_3");
  pot07 = CameraControls.registerElement("pot07");
  pot07_1 = CameraControls.registerElement("pot07.pot07_1");
  pot07_2 = CameraControls.registerElement("pot07.pot07_2");
  pot07_3 = CameraControls.registerElement("pot07.pot07_3");
  pot2 = CameraControls.registerElement("pot2");
  pot2_1 = CameraControls.registerElement("pot2.pot2_1");
  pot2_2 = CameraControls.registerElement("pot2.pot2_2");
  pot2_3 = CameraControls.registerElement("pot2.pot2_3");
  note1 = CameraControls.registerElement("note1");

  // Array building must stay after every registerElement line. Each array literal copies the
  // current field values into its slots. If this block ran first, every slot would hold Element's
  // default value, and reassigning the field afterwards would not change the slot.
  pot11_List = new Element[]{pot11_1,pot11_2,pot11_3};
  // Twelve entries, in rotatorRP3_1 to rotatorRP3_12 order. Code indexing this array sees
  // rotatorRP3_1 at index 0 and rotatorRP3_12 at index 11.
  rotatorRP3_List = new Element[]{rotatorRP3_1,rotatorRP3_2,rotatorRP3_3,rotatorRP3_4,rotatorRP3_5,rotatorRP3_6,rotatorRP3_7,rotatorRP3_8,rotatorRP3_9,rotatorRP3_10,rotatorRP3_11,rotatorRP3_12};
  moverRP1_List = new Element[]{moverRP1_1,moverRP1_2,moverRP1_3};
  pTLbList = new Element[]{pTLb1,pTLb2,pTLb3,pTLb4,pTLb5,pTLb6,pTLb7,pTLb8,pTLb9,pTLb10,pTLb11,pTLb12,pTLb13,pTLb14,pTLb15,pTLb16};
  pot07_List = new Element[]{pot07_1,pot07_2,pot07_3};
  // leveBigDLList[i] is the child of bigDoorLeftList[i] for both indices, and the same pairing
  // holds between leveBigDRList and bigDoorRightList. Reordering one array without the other would
  // break this pairing.
  leveBigDLList = new Element[]{leveBigDL1,leveBigDL2};
  // noteList holds note1, note2 and note3 in number order. note3Hider is not included, although it
  // is registered next to note3.
  noteList = new Element[]{note1,note2,note3};
  // A single-entry array: doorKeyList.Length is 1, and doorKeyList[0] is doorKey1.
  doorKeyList = new Element[]{doorKey1};
  empRP3_List = new Element[]{empRP3_1,empRP3_2,empRP3_3,empRP3_4,empRP3_5,empRP3_6,empRP3_7,empRP3_8,empRP3_9};
  p1bList = new Element[]{p1b1,p1b2,p1b3,p1b4,p1b5,p1b6,p1b7,p1b8,p1b9};
  bigDoorRightList = new Element[]{bigDoorRight1,bigDoorRight2};
  // Seven pots in ascending number: index 0 pot2, 1 pot3, 2 pot05, 3 pot6, 4 pot06, 5 pot07, 6
  // pot11. pot05 sorts between pot3 and pot6, and pot6 comes before pot06. pot3 and pot6 are the
  // two nested under portalColumn.
  potList = new Element[]{pot2,pot3,pot05,pot6,pot06,pot07,pot11};
  bigDoorLeftList = new Element[]{bigDoorLeft1,bigDoorLeft2};
  // pot6_List has four children, while every other pot child array has three, so code looping over
  // pot children needs each array's own Length.
  pot6_List = new Element[]{pot6_1,pot6_2,pot6_3,pot6_4};
  // emplidPuzzleList and lidPuzzleList line up by index. lidPuzzleList[0] is registered under
  // emplidPuzzleList[0], and lidPuzzleList[1] under emplidPuzzleList[1].
  emplidPuzzleList = new Element[]{emplidPuzzle1,emplidPuzzle2};
  camStairsViaList = new Element[]{camStairsVia1,camStairsVia2};
  empRP2_List = new Element[]{empRP2_1,empRP2_2,empRP2_3,empRP2_4};
  pot2_List = new Element[]{pot2_1,pot2_2,pot2_3};
  // buttonPanelList holds only buttonPanel3, so its one index is 0 even though the field is
  // numbered 3.
  buttonPanelList = new Element[]{buttonPanel3};
  empRP1_List = new Element[]{empRP1_1,empRP1_2,empRP1_3};
  rotatorRP1_List = new Element[]{rotatorRP1_1,rotatorRP1_2};
  pot05_List = new Element[]{pot05_1,pot05_2,pot05_3};
  lidPuzzleList = new Element[]{lidPuzzle1,lidPuzzle2};
  // ButtonGridList[0] is ButtonGrid1, the parent of the p1bList buttons. ButtonGridList[1] is
  // ButtonGrid2, the parent of the p0bList buttons under doorStart. So grid index and button-list
  // prefix do not match numerically.
  ButtonGridList = new Element[]{ButtonGrid1,ButtonGrid2};
  canCellingActionList = new Element[]{canCellingAction1,canCellingAction2};
  // Sixteen entries: columnbList[0] is columnb1 and columnbList[15] is columnb16, although
  // columnb13 was registered first.
  columnbList = new Element[]{columnb1,columnb2,columnb3,columnb4,columnb5,columnb6,columnb7,columnb8,columnb9,columnb10,columnb11,columnb12,columnb13,columnb14,columnb15,columnb16};
  // camDoorList contains only camDoor1. camDoorLeft and camDoorRight are registered but not added
  // here.
  camDoorList = new Element[]{camDoor1};
  moverRP3_List = new Element[]{moverRP3_1,moverRP3_2,moverRP3_3,moverRP3_4,moverRP3_5,moverRP3_6,moverRP3_7,moverRP3_8,moverRP3_9};
  camLeftInsideViaList = new Element[]{camLeftInsideVia1,camLeftInsideVia2};
  leveBigDRList = new Element[]{leveBigDR1,leveBigDR2};
  // The two camRightInsideP cameras are registered as P2 then P1, and this array puts P1 first.
  camRightInsidePList = new Element[]{camRightInsideP1,camRightInsideP2};
  camLeftTopViaList = new Element[]{camLeftTopVia1,camLeftTopVia2};
  pot06_List = new Element[]{pot06_1,pot06_2,pot06_3};
  rotatorRP2_List = new Element[]{rotatorRP2_1,rotatorRP2_2,rotatorRP2_3,rotatorRP2_4};
  pot3_List = new Element[]{pot3_1,pot3_2,pot3_3};
  camRightInsideViaList = new Element[]{camRightInsideVia1,camRightInsideVia2};
  camRightTopViaList = new Element[]{camRightTopVia1,camRightTopVia2};
  // Sixteen buttons with p2bList[n] equal to p2b(n+1). For example, index 12 is p2b13, the first
  // p2b button registered.
  p2bList = new Element[]{p2b1,p2b2,p2b3,p2b4,p2b5,p2b6,p2b7,p2b8,p2b9,p2b10,p2b11,p2b12,p2b13,p2b14,p2b15,p2b16};
  moverRP2_List = new Element[]{moverRP2_1,moverRP2_2,moverRP2_3,moverRP2_4};
  // Last array built. p0bList[5] is p0b6, even though p0b6 was the fourth p0b button registered.
  // p0bList and p1bList both have nine entries.
  p0bList = new Element[]{p0b1,p0b2,p0b3,p0b4,p0b5,p0b6,p0b7,p0b8,p0b9};
    }
}
