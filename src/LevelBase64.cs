/*
 * Holds one static Element per named object of a level, filled by initLevel through
 * CameraControls.registerElement, plus arrays that group related elements for index-based access.
 * Every field keeps its default until initLevel runs, so it has to be called before any code reads
 * them. Elements are registered first and the arrays built last, because each array reads the
 * fields as they stand when it is created. Names with dots register an element under a chain of
 * names, such as a button under its holder under a door.
 */
using UnityEngine;

/// <summary>
/// Adds only static members to LevelBase, so the values are shared by all code that reads
/// LevelBase64 and no instance is needed.
/// </summary>
public class LevelBase64 : LevelBase
{
    // zooms
    public static Element flyZoom2;
    public static Element camMiddleGo;
    public static Element continueZoom, flyZoom, startsZoom, startZoom2;

    // cameras
    public static Element camMain2;
    public static Element camPortalInside;
    public static Element NurbsPath;
    public static Element camMain, camPortal, gateCrossZoom;

    // Main building elements
    public static Element doorEntrance;
    /// <summary>
    /// Every p2 field is registered under the path prefix doorEntrance.p2Holder, while the field
    /// keeps only the last part of the name.
    /// </summary>
    public static Element p2Holder, p2Button1, p2Button2, p2Button3;
    /// <summary>
    /// The sixteen empMoverP2 fields are declared and registered in text order (1, 10, 11, ..., 2,
    /// ...), but empMoverP2_List puts them back in numeric order.
    /// </summary>
    public static Element p2Button4, empMoverP2_1, empMoverP2_10, empMoverP2_11, empMoverP2_12;
    public static Element empMoverP2_13, empMoverP2_14, empMoverP2_15, empMoverP2_16, empMoverP2_2;
    public static Element empMoverP2_3, empMoverP2_4, empMoverP2_5, empMoverP2_6, empMoverP2_7;
    public static Element empMoverP2_8, empMoverP2_9, p2Mover1, p2Mover2;

    // Puzzle  (Cube)
    public static Element Cube;

    // Note 2
    public static Element note2Rock;

    // Portal elements
    public static Element startZoom, portalGate, zadnji;

    // portal elements
    public static Element bottom1ReverseZoom, camDoorRight, camLadders2Bot, camLadders2Top;
    public static Element camLadders2Via, camLaddersBottom, camLaddersTop, camLaddersTurn;
    public static Element camMiddleVia, camP1Action;
    public static Element camPuzzleOne, camTopBridge, camTower1BottomReverse;
    public static Element doorFrontRight, empRoomLDoor, roomLDoor, handle, empRoomRDoor, roomRDoor;
    public static Element Empty, goInHouseZoom, goInStartLeftZoom;
    public static Element camUpReverse, camUpReverse2;

    // elevator elements
    public static Element holderElevator, camInElevator, elevator, leverElevator;
    /// <summary>
    /// camTowerReverse1 sits with the elevator fields but is registered by its plain name, with no
    /// holderElevator prefix.
    /// </summary>
    public static Element camTowerReverse1;


    // houses elements
    public static Element house1, doorMech, doorMechL, doorMechR, doorMechLMove, doorMechRMove;
    public static Element house2, doorHouseR;
    public static Element keyHolder, keyHolder2, keyOutTake;
    public static Element note2;
    public static Element pot6, pot6_1, pot6_2, pot6_3, pot6_4;
    public static Element sRZoom1;
    public static Element startRightOutZoom, topGoDownZoom, upReverse1Zoom;



    // list
    public static Element[] empMoverP2_List;
    /// <summary>
    /// Several arrays hold a single element, so index 0 is their only valid index.
    /// </summary>
    public static Element[] keyHolderList;
    public static Element[] camTowerReverseList;
    public static Element[] p2ButtonList;
    public static Element[] p2MoverList;
    public static Element[] houseList;
    public static Element[] sRZoomList;
    public static Element[] pot6_List;
    public static Element[] startZoomList;
    public static Element[] flyZoomList;
    public static Element[] noteList;
    public static Element[] camMainList;
    public static Element[] potList;
    public static Element[] camUpReverseList;

    /// <summary>
    /// Registers every name and then builds the arrays. Calling it again runs registerElement for
    /// every name once more and reassigns every field and array from those calls.
    /// </summary>
    public static void initLevel()
    {
        // Each dotted name is registered after the names its prefix lists, such as doorEntrance
        // before doorEntrance.p2Holder and both before the p2 buttons.
        flyZoom2 = CameraControls.registerElement("flyZoom2");
        camMiddleGo = CameraControls.registerElement("camMiddleGo");
        continueZoom = CameraControls.registerElement("continueZoom");
        flyZoom = CameraControls.registerElement("flyZoom");
        startsZoom = CameraControls.registerElement("startsZoom");
        startZoom2 = CameraControls.registerElement("startZoom2");
        camMain2 = CameraControls.registerElement("camMain2");
        camPortalInside = CameraControls.registerElement("camPortalInside");
        NurbsPath = CameraControls.registerElement("NurbsPath");
        camMain = CameraControls.registerElement("camMain");
        camPortal = CameraControls.registerElement("camPortal");
        gateCrossZoom = CameraControls.registerElement("gateCrossZoom");
        doorEntrance = CameraControls.registerElement("doorEntrance");
        p2Holder = CameraControls.registerElement("doorEntrance.p2Holder");
        p2Button1 = CameraControls.registerElement("doorEntrance.p2Holder.p2Button1");
        p2Button2 = CameraControls.registerElement("doorEntrance.p2Holder.p2Button2");
        p2Button3 = CameraControls.registerElement("doorEntrance.p2Holder.p2Button3");
        p2Button4 = CameraControls.registerElement("doorEntrance.p2Holder.p2Button4");
        empMoverP2_1 = CameraControls.registerElement("doorEntrance.p2Holder.empMoverP2_1");
        empMoverP2_10 = CameraControls.registerElement("doorEntrance.p2Holder.empMoverP2_10");
        empMoverP2_11 = CameraControls.registerElement("doorEntrance.p2Holder.empMoverP2_11");
        empMoverP2_12 = CameraControls.registerElement("doorEntrance.p2Holder.empMoverP2_12");
        empMoverP2_13 = CameraControls.registerElement("doorEntrance.p2Holder.empMoverP2_13");
        empMoverP2_14 = CameraControls.registerElement("doorEntrance.p2Holder.empMoverP2_14");
        empMoverP2_15 = CameraControls.registerElement("doorEntrance.p2Holder.empMoverP2_15");
        empMoverP2_16 = CameraControls.registerElement("doorEntrance.p2Holder.empMoverP2_16");
        empMoverP2_2 = CameraControls.registerElement("doorEntrance.p2Holder.empMoverP2_2");
        empMoverP2_3 = CameraControls.registerElement("doorEntrance.p2Holder.empMoverP2_3");
        empMoverP2_4 = CameraControls.registerElement("doorEntrance.p2Holder.empMoverP2_4");
        empMoverP2_5 = CameraControls.registerElement("doorEntrance.p2Holder.empMoverP2_5");
        empMoverP2_6 = CameraControls.registerElement("doorEntrance.p2Holder.empMoverP2_6");
        empMoverP2_7 = CameraControls.registerElement("doorEntrance.p2Holder.empMoverP2_7");
        empMoverP2_8 = CameraControls.registerElement("doorEntrance.p2Holder.empMoverP2_8");
        empMoverP2_9 = CameraControls.registerElement("doorEntrance.p2Holder.empMoverP2_9");
        p2Mover1 = CameraControls.registerElement("doorEntrance.p2Holder.p2Mover1");
        p2Mover2 = CameraControls.registerElement("doorEntrance.p2Holder.p2Mover2");
        Cube = CameraControls.registerElement("Cube");
        note2Rock = CameraControls.registerElement("note2Rock");
        startZoom = CameraControls.registerElement("startZoom");
        portalGate = CameraControls.registerElement("portalGate");
        // zadnji is registered under portalGate and keeps its name as it stands.
        zadnji = CameraControls.registerElement("portalGate.zadnji");
        bottom1ReverseZoom = CameraControls.registerElement("bottom1ReverseZoom");
        camDoorRight = CameraControls.registerElement("camDoorRight");
        camLadders2Bot = CameraControls.registerElement("camLadders2Bot");
        camLadders2Top = CameraControls.registerElement("camLadders2Top");
        camLadders2Via = CameraControls.registerElement("camLadders2Via");
        camLaddersBottom = CameraControls.registerElement("camLaddersBottom");
        camLaddersTop = CameraControls.registerElement("camLaddersTop");
        camLaddersTurn = CameraControls.registerElement("camLaddersTurn");
        camMiddleVia = CameraControls.registerElement("camMiddleVia");
        camP1Action = CameraControls.registerElement("camP1Action");
        camPuzzleOne = CameraControls.registerElement("camPuzzleOne");
        camTopBridge = CameraControls.registerElement("camTopBridge");
        camTower1BottomReverse = CameraControls.registerElement("camTower1BottomReverse");
        camTowerReverse1 = CameraControls.registerElement("camTowerReverse1");
        camUpReverse = CameraControls.registerElement("camUpReverse");
        camUpReverse2 = CameraControls.registerElement("camUpReverse2");
        doorFrontRight = CameraControls.registerElement("doorFrontRight");
        empRoomLDoor = CameraControls.registerElement("empRoomLDoor");
        roomLDoor = CameraControls.registerElement("empRoomLDoor.roomLDoor");
        // handle is three levels deep: empRoomLDoor, then roomLDoor, then handle.
        handle = CameraControls.registerElement("empRoomLDoor.roomLDoor.handle");
        empRoomRDoor = CameraControls.registerElement("empRoomRDoor");
        roomRDoor = CameraControls.registerElement("empRoomRDoor.roomRDoor");
        Empty = CameraControls.registerElement("Empty");
        goInHouseZoom = CameraControls.registerElement("goInHouseZoom");
        goInStartLeftZoom = CameraControls.registerElement("goInStartLeftZoom");
        holderElevator = CameraControls.registerElement("holderElevator");
        // camInElevator and elevator are siblings under holderElevator, and leverElevator sits one
        // level below elevator.
        camInElevator = CameraControls.registerElement("holderElevator.camInElevator");
        elevator = CameraControls.registerElement("holderElevator.elevator");
        leverElevator = CameraControls.registerElement("holderElevator.elevator.leverElevator");
        house1 = CameraControls.registerElement("house1");
        doorMech = CameraControls.registerElement("doorMech");
        doorMechL = CameraControls.registerElement("doorMech.doorMechL");
        doorMechR = CameraControls.registerElement("doorMech.doorMechR");
        // doorMechLMove and doorMechRMove are registered at top level, not under doorMech like
        // doorMechL and doorMechR.
        doorMechLMove = CameraControls.registerElement("doorMechLMove");
        doorMechRMove = CameraControls.registerElement("doorMechRMove");
        house2 = CameraControls.registerElement("house2");
        doorHouseR = CameraControls.registerElement("doorHouseR");
        keyHolder = CameraControls.registerElement("keyHolder");
        keyHolder2 = CameraControls.registerElement("keyHolder2");
        keyOutTake = CameraControls.registerElement("keyOutTake");
        note2 = CameraControls.registerElement("note2");
        pot6 = CameraControls.registerElement("pot6");
        // The four pot6_ children are registered under pot6. pot6_List groups the children, while
        // potList holds pot6 itself.
        pot6_1 = CameraControls.registerElement("pot6.pot6_1");
        pot6_2 = CameraControls.registerElement("pot6.pot6_2");
        pot6_3 = CameraControls.registerElement("pot6.pot6_3");
        pot6_4 = CameraControls.registerElement("pot6.pot6_4");
        sRZoom1 = CameraControls.registerElement("sRZoom1");
        startRightOutZoom = CameraControls.registerElement("startRightOutZoom");
        topGoDownZoom = CameraControls.registerElement("topGoDownZoom");
        upReverse1Zoom = CameraControls.registerElement("upReverse1Zoom");

        // Built in numeric order, so index k holds empMoverP2_(k+1). Index 0 is empMoverP2_1 and
        // index 9 is empMoverP2_10, unlike the declaration order, where _10 follows _1.
        empMoverP2_List = new[] {empMoverP2_1, empMoverP2_2, empMoverP2_3, empMoverP2_4,
            empMoverP2_5, empMoverP2_6, empMoverP2_7, empMoverP2_8,
            empMoverP2_9, empMoverP2_10, empMoverP2_11, empMoverP2_12,
            empMoverP2_13, empMoverP2_14, empMoverP2_15, empMoverP2_16};

        // Holds keyHolder2 only; keyHolder is registered above but is not part of this array.
        keyHolderList = new[] { keyHolder2 };
        camTowerReverseList = new[] { camTowerReverse1 };
        // p2ButtonList holds p2Button1 to p2Button4 at indices 0 to 3, and p2MoverList holds
        // p2Mover1 and p2Mover2 at 0 and 1.
        p2ButtonList = new[] { p2Button1, p2Button2, p2Button3, p2Button4 };
        p2MoverList = new[] { p2Mover1, p2Mover2 };
        houseList = new[] { house1, house2 };
        sRZoomList = new[] { sRZoom1 };
        pot6_List = new[] { pot6_1, pot6_2, pot6_3, pot6_4 };
        // startZoomList, flyZoomList, camMainList and camUpReverseList each hold only the element
        // with suffix 2, not its unsuffixed counterpart, which stays reachable through its own
        // field.
        startZoomList = new[] { startZoom2 };
        flyZoomList = new[] { flyZoom2 };
        noteList = new[] { note2 };
        camMainList = new[] { camMain2 };
        potList = new[] { pot6 };
        camUpReverseList = new[] { camUpReverse2 };
    }
}
